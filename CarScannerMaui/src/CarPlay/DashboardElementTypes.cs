namespace CarScannerMaui.CarPlay;

/// <summary>
/// How a dashboard element shows its value: as text or as a drawn gauge.
/// </summary>
public enum DashboardElementTypes
{
	Text,
	Graphical,
}
