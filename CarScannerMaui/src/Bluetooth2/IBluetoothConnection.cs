using CarScannerMaui.OBD2;

namespace CarScannerMaui.Bluetooth2;

/// <summary>
/// A link to a Bluetooth adapter, opened by the adapter's serial number.
/// </summary>
public interface IBluetoothConnection
{
	int ConnectionTimeoutSeconds { set; }
	Task<bool> ConnectAsync(string serialNumber, PCLDebugStream debugStream = null);
	Task ConnectAsync();
}
