namespace CarScannerMaui.CarPlay;

public static class GaugeModeResolver
{
	/// <summary>
	/// Every mode but the plain value is drawn.
	/// </summary>
	public static bool IsGraphical(DashboardGaugeMode gaugeMode) => gaugeMode != DashboardGaugeMode.Value;
}
