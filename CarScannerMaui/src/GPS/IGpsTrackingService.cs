namespace CarScannerMaui.GPS;

/// <summary>
/// The phone's position: each fix as it arrives, the tracking status and errors.
/// </summary>
public interface IGpsTrackingService
{
	ServiceRunningStates CurrentStatus { get; }
	GpsLocation? LastLocation { get; }
	event EventHandler<GpsLocation> LocationReceived;
	event EventHandler<GpsTrackingStatusChangedEventArgs> StatusChanged;
	event EventHandler<Exception> ErrorOccurred;
}
