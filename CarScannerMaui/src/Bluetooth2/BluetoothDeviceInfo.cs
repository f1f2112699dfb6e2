namespace CarScannerMaui.Bluetooth2;

/// <summary>
/// An adapter found by a scan; DataObject holds the platform's own device object.
/// </summary>
public class BluetoothDeviceInfo
{
	public string Name { get; set; }
	public string UUID { get; set; }
	public BluetoothDeviceState State { get; set; }
	public string SerialNumber { get; set; }
	public object DataObject { get; set; }
}
