namespace CarScannerMaui.Bluetooth2;

public enum BluetoothDeviceState
{
	NotPaired,
}
