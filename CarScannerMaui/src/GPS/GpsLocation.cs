namespace CarScannerMaui.GPS;

/// <summary>
/// One position fix.
/// </summary>
public class GpsLocation
{
	public GpsLocation(double latitude, double longitude, double altitude, double accuracyMeters, DateTime timestampUtc)
	{
		Latitude = latitude;
		Longitude = longitude;
		Altitude = altitude;
		AccuracyMeters = accuracyMeters;
		TimestampUtc = timestampUtc;
	}

	public double Latitude { get; }
	public double Longitude { get; }
	public double Altitude { get; }
	public double AccuracyMeters { get; }
	public DateTime TimestampUtc { get; }
}
