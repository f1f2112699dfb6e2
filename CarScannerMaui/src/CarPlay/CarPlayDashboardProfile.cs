namespace CarScannerMaui.CarPlay;

/// <summary>
/// A dashboard page's setup: the configuration, the pages hidden in the car and how many values one
/// item holds.
/// </summary>
public record CarPlayDashboardProfile(CarPlayDashboardConfiguration Configuration, IReadOnlySet<int> HiddenIndices, int MaximumItemValues)
{
	public bool CanFit(IReadOnlyList<PageElement> elements) => elements.Count <= MaximumItemValues;
}
