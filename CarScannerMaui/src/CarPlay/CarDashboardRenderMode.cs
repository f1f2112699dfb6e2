namespace CarScannerMaui.CarPlay;

/// <summary>
/// Where a dashboard image is shown: a grid cell, a card or the detail view.
/// </summary>
public enum CarDashboardRenderMode
{
	Compact,
	Card,
	Detail,
}
