namespace CarScannerMaui.Bluetooth2;

public delegate void BluetoothStateChangedDelegate(bool isOn);
