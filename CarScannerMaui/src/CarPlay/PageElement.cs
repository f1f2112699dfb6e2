namespace CarScannerMaui.CarPlay;

/// <summary>
/// One value of a dashboard page: the sensor (Key, Command), its label (Gauge), how it is shown and
/// its last processed value.
/// </summary>
public class PageElement
{
	public string Key { get; init; } = string.Empty;
	public string Command { get; init; } = string.Empty;
	public DashboardElementTypes Type { get; init; }
	public DashboardGaugeMode GaugeMode { get; init; }
	public string Gauge { get; init; } = string.Empty;
	public string Units { get; init; } = string.Empty;
	public string? ProcessedValue { get; init; }
	public bool IsValid { get; init; }
}
