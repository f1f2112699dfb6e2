namespace CarScannerMaui.Bluetooth2;

public delegate void DeviceDiscoveredDelegate(IBluetooth2Device device);
