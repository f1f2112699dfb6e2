namespace CarScannerMaui.GPS;

public class GpsTrackingStatusChangedEventArgs : EventArgs
{
	public GpsTrackingStatusChangedEventArgs(GpsTrackingState state, string? message)
	{
		State = state;
		Message = message;
	}

	public GpsTrackingState State { get; }
	public string? Message { get; }
}
