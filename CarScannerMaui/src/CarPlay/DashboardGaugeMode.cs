namespace CarScannerMaui.CarPlay;

/// <summary>
/// How a gauge shows its value: the plain value, a dial or a bar.
/// </summary>
public enum DashboardGaugeMode
{
	Value,
	Dial,
	Bar,
}
