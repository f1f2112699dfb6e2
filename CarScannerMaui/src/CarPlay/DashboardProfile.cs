namespace CarScannerMaui.CarPlay;

/// <summary>
/// A stored dashboard layout: its id and display mode.
/// </summary>
public record DashboardProfile(string StorageProfileId, DashboardDisplayMode DisplayMode);
