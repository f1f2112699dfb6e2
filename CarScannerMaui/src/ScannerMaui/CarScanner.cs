namespace ScannerMaui;

/// <summary>
/// Switches of the scanner's loops: reading values and running services.
/// </summary>
public static class CarScanner
{
	public static bool ReadSwitch { get; set; }

	public static bool ServicesSwitch { get; set; }
}
