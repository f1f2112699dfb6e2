using UIKit;

namespace CarScannerMaui.PlatformAdapters;

public static class UMPConsentExtensions
{
	/// <summary>
	/// Shows the consent form over the window.
	/// </summary>
	public static void PresentUMPConsent(this UIWindow window) => UMP.UMPConsentManager.Instance.ShowConsentForm();
}
