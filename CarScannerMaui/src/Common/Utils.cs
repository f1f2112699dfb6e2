using Foundation;

namespace CarScannerMaui.Common;

public static class Utils
{
	/// <summary>
	/// Saves an app-wide option in the user defaults; false when they could not be written.
	/// </summary>
	public static bool SaveGlobalOption(string key, string value)
	{
		NSUserDefaults.StandardUserDefaults.SetString(value, key);
		return NSUserDefaults.StandardUserDefaults.Synchronize();
	}
}
