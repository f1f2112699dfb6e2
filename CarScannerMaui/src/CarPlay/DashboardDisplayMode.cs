namespace CarScannerMaui.CarPlay;

/// <summary>
/// How a dashboard profile lays out its gauges.
/// </summary>
public enum DashboardDisplayMode
{
	Grid,
	List,
}
