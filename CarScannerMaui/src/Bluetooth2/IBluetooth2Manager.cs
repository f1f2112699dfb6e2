namespace CarScannerMaui.Bluetooth2;

/// <summary>
/// Lists the Bluetooth adapters and tells whether Bluetooth is on.
/// </summary>
public interface IBluetooth2Manager
{
	bool IsOn { get; }
	bool IsAvailable { get; }
	bool CanChangeState { get; }
	event DeviceDiscoveredDelegate OnDeviceDiscovered;
	event BluetoothStateChangedDelegate OnStateChanged;
	event BluetoothScanFinishedDelegate OnScanFinished;
	Task StartScanAsync();
	Task StopScanAsync();
	Task ChangeBluetoothSettingsAsync();
}
