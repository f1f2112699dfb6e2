/*
 * Wraps iOS CoreLocation as a GPS tracking service that turns native location callbacks into .NET
 * events and consumer calls. The constructor creates a location manager, attaches a nested
 * delegate and asks for when-in-use permission. The delegate forwards callbacks to private
 * handlers: granted authorization starts updates, each valid fix is stored as LastLocation,
 * announced through LocationReceived and a Receiving status, and then passed to every registered
 * consumer without waiting. Denied or restricted permission and update failures raise an Error
 * status followed by ErrorOccurred. Exceptions from handlers and consumers are routed to
 * ErrorOccurred instead of escaping into the native callbacks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using CarScannerMaui.GPS;
using CoreLocation;
using Foundation;

namespace CarScannerMaui.Services
{
    internal sealed partial class IosGpsTrackingService : NSObject, IGpsTrackingService
    {
        /// <summary>
        /// Lock taken by SetCurrentStatus when writing _currentStatus.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// OnLocationsUpdated takes this lock only to copy the _consumersSnapshot reference, then
        /// iterates that copy outside the lock.
        /// </summary>
        private readonly object _consumerListLock = new object();
        private readonly List<IGpsLocationConsumer> _consumers = new List<IGpsLocationConsumer>();
        /// <summary>
        /// Array of consumers that each fix is handed to; it starts empty, so until it is set a fix
        /// only raises the events.
        /// </summary>
        private IGpsLocationConsumer[] _consumersSnapshot = Array.Empty<IGpsLocationConsumer>();
        private readonly SemaphoreSlim _lifecycleGate = new SemaphoreSlim(1, 1);

        private CLLocationManager? _locationManager;
        /// <summary>
        /// Most recent accepted fix; stays null until the first update that passes the accuracy
        /// check.
        /// </summary>
        private GpsLocation? _lastLocation;
        /// <summary>
        /// Starts as Stopped; the only transition in this class is to Running, made when
        /// authorization is granted.
        /// </summary>
        private ServiceRunningStates _currentStatus = ServiceRunningStates.Stopped;

        public ServiceRunningStates CurrentStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _currentStatus; }
        }

        public GpsLocation? LastLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lastLocation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _lastLocation = value;
            }
        }

        public event EventHandler<GpsLocation>? LocationReceived;
        public event EventHandler<GpsTrackingStatusChangedEventArgs>? StatusChanged;
        /// <summary>
        /// Receives every exception the service catches, including those thrown by StatusChanged
        /// and LocationReceived handlers and by consumers.
        /// </summary>
        public event EventHandler<Exception>? ErrorOccurred;

        /// <summary>
        /// Creates the location manager and asks for authorization; updates start once it is granted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IosGpsTrackingService()
        {
            // The delegate is attached before authorization is requested, so the callback that
            // reports the user's answer has a receiver.
            _locationManager = new CLLocationManager();
            _locationManager.Delegate = new LocationManagerDelegate(this);
            // Updates are not started here; they start in OnAuthorizationChanged once a granted
            // status arrives.
            _locationManager.RequestWhenInUseAuthorization();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EnsureLocationServicesEnabled()
        {
            // Throws when location services are turned off for the whole device, whatever this
            // app's permission is.
            if (!CLLocationManager.LocationServicesEnabled)
            {
                throw new InvalidOperationException("Location services are disabled.");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EnsureAuthorizationGranted(CLAuthorizationStatus status)
        {
            // Only Denied and Restricted throw; NotDetermined and both granted states return
            // normally.
            switch (status)
            {
                case CLAuthorizationStatus.Denied:
                    throw new InvalidOperationException("Location permission denied.");
                case CLAuthorizationStatus.Restricted:
                    throw new InvalidOperationException("Location use is restricted.");
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the status from the manager rather than an argument, so both delegate callbacks
        /// share one path; granted states start the updates, an undetermined one raises nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAuthorizationChanged(CLLocationManager manager)
        {
            switch (manager.AuthorizationStatus)
            {
                case CLAuthorizationStatus.Denied:
                    {
                        string denied = "Location permission denied.";
                        Exception ex = new InvalidOperationException(denied);
                        // The Error status is raised before ErrorOccurred, and both carry the same
                        // message.
                        RaiseStatus(GpsTrackingState.Error, denied);
                        NotifyError(ex);
                    }
                    break;
                case CLAuthorizationStatus.Restricted:
                    {
                        string restricted = "Location use is restricted.";
                        Exception ex = new InvalidOperationException(restricted);
                        RaiseStatus(GpsTrackingState.Error, restricted);
                        NotifyError(ex);
                    }
                    break;
                case CLAuthorizationStatus.AuthorizedAlways:
                case CLAuthorizationStatus.AuthorizedWhenInUse:
                    // Every callback that reports a granted status calls StartUpdatingLocation
                    // again and sets the status to Running again.
                    manager.StartUpdatingLocation();
                    SetCurrentStatus(ServiceRunningStates.Running);
                    break;
                // NotDetermined and any other status leave both the updates and CurrentStatus
                // unchanged.
                default:
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLocationsUpdated(CLLocation[]? locations)
        {
            // A null or empty batch is ignored without raising any event.
            if (locations is null || locations.Length <= 0)
            {
                return;
            }

            // Only the newest fix in a batch is used; with three locations only index 2 is
            // processed and the others are dropped.
            CLLocation location = locations[locations.Length - 1];
            // A negative accuracy marks an invalid fix.
            if (location.HorizontalAccuracy < 0)
            {
                return;
            }

            try
            {
                double altitude = location.Altitude;
                // A fix without a vertical reading can report NaN altitude, which is replaced with
                // 0.0 so consumers always get a number.
                if (double.IsNaN(altitude))
                {
                    altitude = 0.0;
                }

                CLLocationCoordinate2D coordinate = location.Coordinate;
                // The NSDate timestamp is converted explicitly and passed as the UTC timestamp.
                DateTime timestamp = (DateTime)location.Timestamp;

                GpsLocation gpsLocation = new GpsLocation(
                    latitude: coordinate.Latitude,
                    longitude: coordinate.Longitude,
                    altitude: altitude,
                    accuracyMeters: location.HorizontalAccuracy,
                    timestampUtc: timestamp);

                // LastLocation is stored before any event fires, so handlers and consumers that
                // read it see this fix.
                LastLocation = gpsLocation;
                LocationReceived?.Invoke(this, gpsLocation);
                // The Receiving status is raised on every accepted fix, not only on the first one.
                RaiseStatus(GpsTrackingState.Receiving, message: null);

                IGpsLocationConsumer[] snapshot;
                lock (_consumerListLock)
                {
                    snapshot = _consumersSnapshot;
                }

                for (int i = 0; i < snapshot.Length; i++)
                {
                    IGpsLocationConsumer consumer = snapshot[i];
                    // The task is discarded, so consumers run concurrently and are never awaited
                    // here; their failures reach ErrorOccurred through SafeOnLocationChangedAsync.
                    // CancellationToken.None means this call cannot cancel them.
                    _ = SafeOnLocationChangedAsync(consumer, gpsLocation, CancellationToken.None);
                }
            }
            catch (Exception ex)
            {
                // This mainly catches exceptions from LocationReceived handlers, because
                // RaiseStatus and the consumer wrapper handle their own.
                NotifyError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUpdateFailed(NSError error)
        {
            try
            {
                // A null error falls back to a fixed message and an InvalidOperationException;
                // otherwise a plain Exception is built from the error's string form.
                string reason = error?.LocalizedDescription ?? "Failed to receive GPS data.";
                Exception exception = error is null ? new InvalidOperationException(reason) : new Exception(error.ToString());
                // The status is raised before the error event, matching the order used for denied
                // permission.
                RaiseStatus(GpsTrackingState.Error, reason);
                NotifyError(exception);
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RaiseStatus(GpsTrackingState state, string? message)
        {
            try
            {
                // Exceptions thrown by StatusChanged subscribers go to ErrorOccurred instead of
                // propagating into the delegate callback.
                StatusChanged?.Invoke(this, new GpsTrackingStatusChangedEventArgs(state, message));
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NotifyError(Exception ex)
        {
            try
            {
                ErrorOccurred?.Invoke(this, ex);
            }
            catch
            {
                // swallow nested errors to avoid crashing the pipeline.
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task SafeOnLocationChangedAsync(IGpsLocationConsumer consumer, GpsLocation location, CancellationToken cancellationToken)
        {
            try
            {
                // The call is awaited inside the try, so both synchronous throws and faults of the
                // returned task are caught.
                await consumer.OnLocationChangedAsync(location, cancellationToken);
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCurrentStatus(ServiceRunningStates status)
        {
            lock (_sync)
            {
                _currentStatus = status;
            }
        }

        /// <summary>
        /// Preserve keeps every member of this class from being trimmed, so the native runtime can
        /// still invoke the overridden callbacks.
        /// </summary>
        [Preserve(AllMembers = true)]
        internal sealed class LocationManagerDelegate : CLLocationManagerDelegate
        {
            /// <summary>
            /// The weak reference keeps the delegate from holding the service alive; once the
            /// service is collected, TryGetTarget fails and each callback does nothing.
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
                if (_ownerRef.TryGetTarget(out IosGpsTrackingService? owner))
                {
                    owner.OnLocationsUpdated(locations);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void Failed(CLLocationManager manager, NSError error)
            {
                if (_ownerRef.TryGetTarget(out IosGpsTrackingService? owner))
                {
                    owner.OnUpdateFailed(error);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void AuthorizationChanged(CLLocationManager manager, CLAuthorizationStatus status)
            {
                if (_ownerRef.TryGetTarget(out IosGpsTrackingService? owner))
                {
                    owner.OnAuthorizationChanged(manager);
                }
            }

            /// <summary>
            /// Forwards to the same handler as AuthorizationChanged, so either callback can start
            /// updates.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void DidChangeAuthorization(CLLocationManager manager)
            {
                if (_ownerRef.TryGetTarget(out IosGpsTrackingService? owner))
                {
                    owner.OnAuthorizationChanged(manager);
                }
            }
        }
    }
}
