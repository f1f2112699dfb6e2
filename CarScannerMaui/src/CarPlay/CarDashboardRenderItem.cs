using SkiaSharp;

namespace CarScannerMaui.CarPlay;

/// <summary>
/// One cell of a dashboard as the car draws it: its elements (the first one names the cell) and the
/// size of its image.
/// </summary>
public class CarDashboardRenderItem
{
	public CarDashboardRenderItem(IReadOnlyList<PageElement> elements, CarDashboardImageSize size)
	{
		Elements = elements;
		Width = size.Width;
		Height = size.Height;
	}

	public IReadOnlyList<PageElement> Elements { get; }
	public int Width { get; }
	public int Height { get; }
	public SKBitmap? BackgroundImage { get; init; }

	public PageElement? Element => Elements.FirstOrDefault();
	public string Id => string.Join("+", Elements.Select(x => x.Key));
	public string StableIdentityKey => Id;
	public DashboardElementTypes ElementType => Element?.Type ?? DashboardElementTypes.Text;
	public DashboardGaugeMode GaugeMode => Element?.GaugeMode ?? DashboardGaugeMode.Value;
	public string Gauge => Element?.Gauge ?? string.Empty;
	public bool NeedsImageRender => Elements.Any(x => GaugeModeResolver.IsGraphical(x.GaugeMode));
	public bool HasVisibleValues => Elements.Any(x => x.IsValid && !GaugeModeResolver.IsGraphical(x.GaugeMode));

	public bool SameContent(CarDashboardRenderItem? other) => other != null && other.Id == Id;

	public string ProcessedValue(int index) => Elements[index].ProcessedValue ?? "0";
}
