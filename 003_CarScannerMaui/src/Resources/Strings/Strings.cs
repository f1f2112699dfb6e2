namespace CarScannerMaui.Resources.Strings;

/// <summary>
/// The app's texts.
/// </summary>
public static class Strings
{
}
