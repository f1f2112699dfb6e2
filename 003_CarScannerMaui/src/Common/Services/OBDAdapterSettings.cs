namespace CarScannerMaui.Common.Services;

/// <summary>
/// Where the adapter is reached.
/// </summary>
public class OBDAdapterSettings
{
	public string Hostname { get; set; }

	public int ServicePort { get; set; }
}
