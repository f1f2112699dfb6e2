namespace CarScannerMaui.CarPlay;

/// <summary>
/// The dashboard setup the car shows: the layout, an identity for logs and the text shown when an
/// item has none of its own.
/// </summary>
public record CarPlayDashboardConfiguration(DashboardProfile DashboardProfile, string ConfigurationIdentity, string CarPlayTextSummaryDisplay);
