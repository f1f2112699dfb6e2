namespace CarScannerMaui;

/// <summary>
/// The app's settings.
/// </summary>
public static class Settings
{
	/// <summary>
	/// The user's own connection values; the defaults mean none are set.
	/// </summary>
	public static string CustomValues { get; set; } = DefaultCustomValues;

	public static string DefaultCustomValues => "";
}
