namespace CarScannerMaui.CarPlay;

/// <summary>
/// The values of one dashboard item at one moment.
/// </summary>
public record ScannerValuesRenderSnapshot(IReadOnlyList<ScannerValuesRenderSnapshot.Element> Elements)
{
	public record Element(DashboardElementTypes Type, DashboardGaugeMode GaugeMode, string Key, string Label, string Units, string? Value);
}
