namespace CarScannerMaui.CarPlay;

/// <summary>
/// The size, in points, a dashboard image is drawn at.
/// </summary>
public readonly record struct CarDashboardImageSize(int Width, int Height);
