namespace CarScannerMaui.iOS.Services;

/// <summary>
/// The Bluetooth LE side of the app: which adapter the user chose.
/// </summary>
public class BLEService
{
	public static BLEService Instance { get; } = new();

	public string? SelectedBLEDeviceId { get; set; }
}
