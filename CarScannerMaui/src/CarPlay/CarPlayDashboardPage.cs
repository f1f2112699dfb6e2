namespace CarScannerMaui.CarPlay;

/// <summary>
/// A dashboard page as the car shows it: Refresh reads the page's values and makes one render item
/// of each; the item the driver picks becomes the selected one.
/// </summary>
public class CarPlayDashboardPage
{
	readonly Func<IReadOnlyList<PageElement>> readElements;
	readonly CarDashboardImageSize imageSize;
	int loggerEpoch;
	int? capturedEpoch;

	public CarPlayDashboardPage(int pageIndex, string titleText, CarPlayDashboardProfile profile,
		CarDashboardImageSize imageSize, Func<IReadOnlyList<PageElement>> readElements)
	{
		PageIndex = pageIndex;
		TitleText = titleText;
		Profile = profile;
		this.imageSize = imageSize;
		this.readElements = readElements;
	}

	public int PageIndex { get; }
	public string TitleText { get; }
	public CarPlayDashboardProfile Profile { get; }
	public IReadOnlyList<CarDashboardRenderItem> RenderItems { get; private set; } = [];
	public CarDashboardRenderItem? SelectedItem { get; private set; }
	public string? DetailTitleText => SelectedItem?.Gauge;

	public void Refresh()
	{
		RenderItems = readElements().Select(x => new CarDashboardRenderItem([x], imageSize)).ToList();
		loggerEpoch++;
	}

	/// <summary>
	/// Remembers the values now shown, so a detail asked for later can tell whether it is still current.
	/// </summary>
	public void CaptureRenderState() => capturedEpoch = loggerEpoch;

	public CarPlayDashboardDetailEvaluationResult ShowDashboardItem(CarDashboardRenderItem item)
	{
		SelectedItem = RenderItems.FirstOrDefault(x => x.SameContent(item));
		return new(SelectedItem != null, SelectedItem == null ? null : new(SelectedItem), TitleText, TitleText,
			capturedEpoch, loggerEpoch, new(loggerEpoch));
	}

	public bool PrepareCurrentDashboardItemRenderState(CarDashboardRenderItem item, out string failureReason)
	{
		failureReason = RenderItems.Any(x => x.SameContent(item)) ? string.Empty : $"{item.Gauge} is no longer on the page";
		return failureReason.Length == 0;
	}

	public ScannerValuesRenderSnapshot CreateScannerValuesRenderSnapshot(CarDashboardRenderItem item) =>
		new(item.Elements.Select(x => new ScannerValuesRenderSnapshot.Element(x.Type, x.GaugeMode, x.Key, x.Gauge, x.Units, x.ProcessedValue)).ToList());
}
