namespace CarScannerMaui.Bluetooth2;

public delegate void BluetoothScanFinishedDelegate(List<BluetoothDeviceInfo> devices);
