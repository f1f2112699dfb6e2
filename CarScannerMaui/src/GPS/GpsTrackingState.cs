namespace CarScannerMaui.GPS;

public enum GpsTrackingState
{
	Receiving,
	Error,
}
