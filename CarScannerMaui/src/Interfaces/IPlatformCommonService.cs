using CarScannerMaui.GPS;
using Plugin.BLE.Abstractions.Contracts;
using Sounds.FormsPlugin.Abstractions;

namespace CarScannerMaui.Interfaces;

/// <summary>
/// What the shared app asks of the platform.
/// </summary>
public interface IPlatformCommonService
{
	string AppVersion { get; }
	string AppBuild { get; }
	string DeviceID { get; }
	void HideKeyboard();
	void OpenPermissionsSettings();
	void QuitApp();
	ISoundManager SoundManager { get; }
	bool IsScreenForcedOn { get; }
	IBluetoothLE Ble { get; }
	bool IsAppResumed { get; }
	IGpsTrackingService GPSService { get; }
	void KeepScreenOn();
	void LetScreenOff();
	void HideStatusBar();
	void ShowStatusBar();
	Task<Stream> GetImageStreamAsync();
	void PlaySound(string soundName);
	void DisplayUMPConsentRequest();
	void RequestRating(bool forceOpenMarket);
}
