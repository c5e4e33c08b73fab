// Stand-in for the Google Play Services bindings (Xamarin.GooglePlayServices.Base/.Location): the fused location provider of a plain phone.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
    }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        readonly IConnectionCallbacks callbacks;

        GoogleApiClient(IConnectionCallbacks callbacks)
        {
            this.callbacks = callbacks;
        }

        public bool IsConnected { get; private set; }
        public bool IsConnecting { get; private set; }

        // Connects later, on the caller's looper, as Play Services does.
        public void Connect()
        {
            IsConnecting = true;
            Handler.Dispatch(SynchronizationContext.Current, () =>
            {
                IsConnecting = false;
                IsConnected = true;
                callbacks.OnConnected(null);
            });
        }

        public interface IConnectionCallbacks : Android.Runtime.IJavaObject
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : Android.Runtime.IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            readonly IConnectionCallbacks callbacks;

            /// <summary>
            /// The failure listener is dropped in this stub, so OnConnectionFailed is never called;
            /// Play Services calls it when a connection fails.
            /// </summary>
            public Builder(Context context, IConnectionCallbacks connectedListener, IOnConnectionFailedListener connectionFailedListener)
            {
                callbacks = connectedListener;
            }

            public Builder AddApi(Api api) => this;
            public GoogleApiClient Build() => new GoogleApiClient(callbacks);
        }
    }
}

namespace Android.Gms.Location
{
    using Android.Gms.Common.Apis;
    using Android.Locations;

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityBalancedPowerAccuracy = 102;
        /// <summary>
        /// The interval, fastest interval and priority are ignored in this stub. Fixes arrive only
        /// on the first request and on each MoveTo, whereas Play Services delivers them at about
        /// the requested interval.
        /// </summary>
        public LocationRequest SetInterval(long millis) => this;
        public LocationRequest SetFastestInterval(long millis) => this;
        public LocationRequest SetPriority(int priority) => this;
    }

    public sealed class LocationAvailability : Java.Lang.Object
    {
        public bool IsLocationAvailable { get; internal set; }
    }

    public sealed class LocationResult : Java.Lang.Object
    {
        public Location LastLocation { get; internal set; }
    }

    public abstract class LocationCallback : Java.Lang.Object
    {
        public virtual void OnLocationAvailability(LocationAvailability locationAvailability)
        {
        }

        public virtual void OnLocationResult(LocationResult result)
        {
        }
    }

    public interface IFusedLocationProviderApi : Android.Runtime.IJavaObject
    {
        Location GetLastLocation(GoogleApiClient client);

        void RequestLocationUpdates(GoogleApiClient client, LocationRequest request, LocationCallback callback, Looper looper);
    }

    public static class LocationServices
    {
        public static Api API { get; } = new Api();
        public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationProvider();

        // Where the phone is (Madrid, Puerta del Sol, until the text screen's `gps` moves it); each move is a new fix for the requests made.
        sealed class FusedLocationProvider : Java.Lang.Object, IFusedLocationProviderApi
        {
            static Location position = new Location { Latitude = 40.4168, Longitude = -3.7038 };
            static readonly List<(LocationCallback Callback, SynchronizationContext Looper)> requests = new List<(LocationCallback, SynchronizationContext)>();

            public Location GetLastLocation(GoogleApiClient client) => position;

            /// <summary>
            /// The looper argument is ignored in this stub. Callbacks go to the caller's
            /// SynchronizationContext, or to the thread pool when there is none, whereas Play
            /// Services uses the given looper.
            /// </summary>
            public void RequestLocationUpdates(GoogleApiClient client, LocationRequest request, LocationCallback callback, Looper looper)
            {
                lock (requests)
                    requests.Add((callback, SynchronizationContext.Current));
                Handler.Dispatch(SynchronizationContext.Current, () =>
                {
                    callback.OnLocationAvailability(new LocationAvailability { IsLocationAvailable = true });
                    callback.OnLocationResult(new LocationResult { LastLocation = position });
                });
            }

            internal static void MoveTo(double latitude, double longitude)
            {
                position = new Location { Latitude = latitude, Longitude = longitude };
                lock (requests)
                    foreach (var r in requests)
                        Handler.Dispatch(r.Looper, () => r.Callback.OnLocationResult(new LocationResult { LastLocation = position }));
            }
        }

        internal static void MoveTo(double latitude, double longitude) => FusedLocationProvider.MoveTo(latitude, longitude);
    }
}
