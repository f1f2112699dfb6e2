namespace CarScannerMaui.Common.Interfaces;

/// <summary>
/// The state of the car's sensors a dashboard image is drawn for: whether their values are live.
/// </summary>
public class CarSensorsStatus
{
	public bool Connected { get; init; } = true;
}
