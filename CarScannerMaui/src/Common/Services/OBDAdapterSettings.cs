namespace CarScannerMaui.Common.Services;

/// <summary>
/// Where the adapter is reached, and which adapter the app connects to.
/// </summary>
public class OBDAdapterSettings
{
	public string Hostname { get; set; }

	public int ServicePort { get; set; }

	public string? Device { get; set; }
}
