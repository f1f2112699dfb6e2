namespace CarScannerMaui.Controls;

/// <summary>
/// The app's entry, whose look the iOS entry handler sets.
/// </summary>
public class CustomEntry : Entry
{
}
