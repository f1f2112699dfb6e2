namespace CarScannerMaui.OBD;

/// <summary>
/// The link to a Bluetooth LE adapter, by device id. This host has no Bluetooth LE radio: a command
/// is only logged.
/// </summary>
public class BluetoothLowEnergyConnection(string deviceId) : IConnectionClient
{
	public string DeviceId { get; } = deviceId;

	public bool Connected { get; private set; } = true;

	public void Send(string command) => Handler.Instance.Log($"BLE {DeviceId} <- {command} (connected={Connected})");

	public void DisconnectClient() => Connected = false;
}
