// Stand-in for the iOS SDK's CoreLocation namespace: the location manager. The host (a test) decides
// the user's answer to the authorization prompt and hands on the locations and failures; each goes
// to the delegates of the managers that asked for it, on the calling thread.
using Foundation;

namespace CoreLocation;

public enum CLAuthorizationStatus { NotDetermined, Restricted, Denied, AuthorizedAlways, AuthorizedWhenInUse }

public struct CLLocationCoordinate2D
{
	public CLLocationCoordinate2D(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

	public double Latitude { get; set; }

	public double Longitude { get; set; }
}

public class CLLocation : NSObject
{
	public CLLocation(CLLocationCoordinate2D coordinate, double altitude, double horizontalAccuracy, double verticalAccuracy, NSDate timestamp)
	{
		Coordinate = coordinate;
		Altitude = altitude;
		HorizontalAccuracy = horizontalAccuracy;
		VerticalAccuracy = verticalAccuracy;
		Timestamp = timestamp;
	}

	public CLLocationCoordinate2D Coordinate { get; }
	public double Altitude { get; }
	public double HorizontalAccuracy { get; }
	public double VerticalAccuracy { get; }
	public double Speed { get; init; } = -1;
	public NSDate Timestamp { get; }
}

public class CLLocationManagerDelegate : NSObject
{
	public virtual void LocationsUpdated(CLLocationManager manager, CLLocation[] locations) { }
	public virtual void Failed(CLLocationManager manager, NSError error) { }
	public virtual void AuthorizationChanged(CLLocationManager manager, CLAuthorizationStatus status) { }
	public virtual void DidChangeAuthorization(CLLocationManager manager) { }
}

public class CLLocationManager : NSObject
{
	static readonly List<CLLocationManager> managers = new();
	static CLAuthorizationStatus status;
	CLLocationManagerDelegate? @delegate;
	bool updating;

	public CLLocationManager()
	{
		lock (managers)
			managers.Add(this);
	}

	/// <summary>The host's setting: location services on or off for the phone.</summary>
	public static bool LocationServicesEnabled { get; set; } = true;

	/// <summary>The host's part: what the user answers when the app asks for authorization.</summary>
	public static CLAuthorizationStatus UserAnswer { get; set; } = CLAuthorizationStatus.AuthorizedWhenInUse;

	public CLAuthorizationStatus AuthorizationStatus => status;

	/// <summary>As on iOS, setting the delegate reports the current authorization to it.</summary>
	public CLLocationManagerDelegate? Delegate
	{
		get => @delegate;
		set
		{
			@delegate = value;
			@delegate?.DidChangeAuthorization(this);
		}
	}

	public void RequestWhenInUseAuthorization()
	{
		if (status == CLAuthorizationStatus.NotDetermined)
			SetAuthorization(UserAnswer);
	}

	public void StartUpdatingLocation() => updating = true;

	/// <summary>The host's part: the user changes the app's location authorization.</summary>
	public static void SetAuthorization(CLAuthorizationStatus newStatus)
	{
		status = newStatus;
		foreach (var manager in All())
		{
			if (newStatus is not (CLAuthorizationStatus.AuthorizedAlways or CLAuthorizationStatus.AuthorizedWhenInUse))
				manager.updating = false;
			manager.@delegate?.DidChangeAuthorization(manager);
		}
	}

	/// <summary>The host's part: the phone's position is measured; managers that are updating hear of it.</summary>
	public static void DeliverLocations(params CLLocation[] locations)
	{
		foreach (var manager in All().Where(m => m.updating))
			manager.@delegate?.LocationsUpdated(manager, locations);
	}

	/// <summary>The host's part: location updates fail.</summary>
	public static void FailUpdates(NSError error)
	{
		foreach (var manager in All().Where(m => m.updating))
			manager.@delegate?.Failed(manager, error);
	}

	static CLLocationManager[] All()
	{
		lock (managers)
			return managers.ToArray();
	}
}
