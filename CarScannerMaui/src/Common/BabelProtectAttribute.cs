namespace CarScannerMaui.Common;

/// <summary>
/// Marks a class for the obfuscator's protection; it does nothing at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class BabelProtectAttribute : Attribute
{
}
