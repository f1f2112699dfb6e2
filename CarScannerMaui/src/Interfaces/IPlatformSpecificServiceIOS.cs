namespace CarScannerMaui.Interfaces;

/// <summary>
/// What the shared app asks of iOS only.
/// </summary>
public interface IPlatformSpecificServiceIOS
{
	bool IsiOSApplicationOnMac { get; }
	bool IgnoreSafeArea { set; }
	void StoreReceiptParser_LoadReceipt();
	void OpenSystemSettings();
	void LocalNetworkPermissionService_EasyWayRequest();
	void SetStatusBarStyle_DarkContent();
	void SetStatusBarStyle_LightContent();
	void InitAds();
	bool PopGestureEnabled { set; }
}
