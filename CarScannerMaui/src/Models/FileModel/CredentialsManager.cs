using Foundation;

namespace CarScannerMaui.Models.FileModel;

public static class CredentialsManager
{
	/// <summary>
	/// The app's bundle identifier, which a verified receipt must name.
	/// </summary>
	public static string GetKey() => NSBundle.MainBundle.BundleIdentifier;
}
