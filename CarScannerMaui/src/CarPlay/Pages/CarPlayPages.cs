namespace CarScannerMaui.CarPlay.Pages;

/// <summary>
/// The pages the car shows.
/// </summary>
public enum CarPlayPages
{
	CarDashboard,
	Acceleration,
}
