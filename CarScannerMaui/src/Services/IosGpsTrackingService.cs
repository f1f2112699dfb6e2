using System.Runtime.CompilerServices;

using CarScannerMaui.GPS;
using CoreLocation;

using Foundation;
using ObjCRuntime;

namespace CarScannerMaui.Services;

internal sealed class IosGpsTrackingService : NSObject, IGpsTrackingService
{
	private readonly object _sync = new();
	private readonly object _consumerListLock = new();
	private readonly List<IGpsLocationConsumer> _consumers = new();
	private IGpsLocationConsumer[] _consumersSnapshot = Array.Empty<IGpsLocationConsumer>();
	private readonly SemaphoreSlim _lifecycleGate = new(1, 1);
	private CLLocationManager? _locationManager;
	private GpsLocation? _lastLocation;
	private ServiceRunningStates _currentStatus = ServiceRunningStates.Stop;
	public ServiceRunningStates CurrentStatus => _currentStatus;
	public GpsLocation? LastLocation { get; private set; }
	public event EventHandler<GpsLocation>? LocationReceived;
	public event EventHandler<GpsTrackingStatusChangedEventArgs>? StatusChanged;
	public event EventHandler<Exception>? ErrorOccurred;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void EnsureLocationServicesEnabled()
	{
		if (!CLLocationManager.LocationServicesEnabled)
		{
			throw new NSErrorException(new NSError(
				new NSString("IosGpsTrackingService"),
				(nint)(int)CLError.Denied,
				new NSDictionary(
					NSError.LocalizedDescriptionKey,
					new NSString("Location services are disabled."))));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void EnsureAuthorizationGranted(CLAuthorizationStatus status)
	{
		// NotDetermined throws a plain InvalidOperationException. Denied and Restricted throw an
		// NSErrorException carrying CLError.Denied. Any other status passes.
		switch (status)
		{
			case CLAuthorizationStatus.NotDetermined:
				throw new InvalidOperationException("Location permission has not been requested yet.");

			case CLAuthorizationStatus.Denied:
			case CLAuthorizationStatus.Restricted:
				throw new NSErrorException(new NSError(
					new NSString("IosGpsTrackingService"),
					(nint)(int)CLError.Denied,
					new NSDictionary(
						NSError.LocalizedDescriptionKey,
						new NSString("Location permission denied."))));
		}
	}

	/// <summary>
	/// Both the older AuthorizationChanged and the newer DidChangeAuthorization callbacks land
	/// here. The status is read from the manager, not from the callback argument. Updates start
	/// only for AuthorizedAlways or AuthorizedWhenInUse. Failures go to ErrorOccurred instead of
	/// propagating into CoreLocation.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnAuthorizationChanged(CLLocationManager manager)
	{
		var status = manager.AuthorizationStatus;

		try
		{
			EnsureLocationServicesEnabled();
			EnsureAuthorizationGranted(status);

			if (status is CLAuthorizationStatus.AuthorizedAlways or CLAuthorizationStatus.AuthorizedWhenInUse)
				manager.StartUpdatingLocation();
		}
		catch (Exception ex)
		{
			NotifyError(ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnLocationsUpdated(CLLocation[] locations)
	{
		// Only the last entry is used. An empty array, or a fix with negative HorizontalAccuracy
		// (invalid), returns without raising any event.
		var latest = locations.Length > 0 ? locations[^1] : null;
		if (latest == null || latest.HorizontalAccuracy < 0)
			return;

		var location = new GpsLocation(
			latest.Coordinate.Latitude,
			latest.Coordinate.Longitude,
			latest.HorizontalAccuracy,
			latest.Speed,
			latest.Altitude,
			new DateTimeOffset(((DateTime)latest.Timestamp).ToLocalTime()));

		// Both fields are set before the event fires, so handlers reading LastLocation see the new
		// fix.
		_lastLocation = location;
		LastLocation = location;
		LocationReceived?.Invoke(this, location);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnUpdateFailed(NSError error)
	{
		NotifyError(new NSErrorException(error));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RaiseStatus(GpsTrackingState state, string? message)
	{
		StatusChanged?.Invoke(this, new GpsTrackingStatusChangedEventArgs(state, message));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void NotifyError(Exception ex)
	{
		ErrorOccurred?.Invoke(this, ex);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetCurrentStatus(ServiceRunningStates status)
	{
		lock (_sync)
		{
			_currentStatus = status;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IosGpsTrackingService()
	{
	}

	[Preserve(AllMembers = true)]
	internal sealed class LocationManagerDelegate : CLLocationManagerDelegate
	{
		/// <summary>
		/// The location manager holds its delegate, so a weak reference keeps the delegate from
		/// holding the service alive. Callbacks after collection are ignored.
		/// </summary>
		private readonly WeakReference<IosGpsTrackingService> _ownerRef;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocationManagerDelegate(IosGpsTrackingService owner)
		{
			_ownerRef = new WeakReference<IosGpsTrackingService>(owner);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void LocationsUpdated(CLLocationManager manager, CLLocation[] locations)
		{
			if (_ownerRef.TryGetTarget(out var owner))
				owner.OnLocationsUpdated(locations);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Failed(CLLocationManager manager, NSError error)
		{
			if (_ownerRef.TryGetTarget(out var owner))
				owner.OnUpdateFailed(error);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AuthorizationChanged(CLLocationManager manager, CLAuthorizationStatus status)
		{
			if (_ownerRef.TryGetTarget(out var owner))
				owner.OnAuthorizationChanged(manager);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void DidChangeAuthorization(CLLocationManager manager)
		{
			if (_ownerRef.TryGetTarget(out var owner))
				owner.OnAuthorizationChanged(manager);
		}
	}
}
