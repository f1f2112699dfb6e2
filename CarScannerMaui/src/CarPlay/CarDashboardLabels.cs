namespace CarScannerMaui.CarPlay;

public static class CarDashboardLabels
{
	/// <summary>
	/// The item's label with the value and units, or null without a value.
	/// </summary>
	public static string? Text(CarDashboardRenderItem item, string? value) =>
		string.IsNullOrEmpty(value) ? null : DetailRow(item.Gauge, value, item.Element?.Units ?? string.Empty);

	public static string DetailRow(string label, string value, string units) => $"{label}: {value} {units}".TrimEnd();
}
