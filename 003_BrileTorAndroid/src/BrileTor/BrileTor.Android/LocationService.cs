/*
 * Runs a started Android service that connects to Google Play location services, subscribes to
 * fused location updates and passes each reported position to a SolidLocationManager on a
 * background task. SolidLocationCallback sends availability and result events back into
 * LocationService.OnLocationUpdated, which drops any update that arrives while the previous task
 * is still running. The manager receives this service as a constructor argument, and
 * AddNotification and CancelNotifications show or clear per-home notifications. OnCreate must run
 * first, because it creates the client, the manager and the handler that those calls use.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Jalvabex.Mobile.Core.Implementations;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Models;

namespace MineNo.Droid
{
    /// <summary>
    /// Sends every fused-location event to the owning service, and sends null when location becomes
    /// unavailable.
    /// </summary>
    public class SolidLocationCallback:LocationCallback
    {
        LocationService service;
        public SolidLocationCallback(LocationService Service)
        {
            service = Service;
        }
        public override void OnLocationAvailability(LocationAvailability locationAvailability)
        {
            if (locationAvailability.IsLocationAvailable)
            {
                // When location becomes available again, the last known fix is read through the
                // service's client, so an update goes out without waiting for the next scheduled
                // result.
                var LastLocation = LocationServices.FusedLocationApi.GetLastLocation(service.APIClient);
                service.OnLocationUpdated(LastLocation);
            }
            else
            {
                // OnLocationUpdated ignores null, so losing availability starts no work.
                service.OnLocationUpdated(null);
            }
        }
        public override void OnLocationResult(LocationResult result)
        {
            // Only the newest location in a batched result is used.
            service.OnLocationUpdated(result.LastLocation);
        }
    }
    [Service]
    public class LocationService : Service, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, IGeoLocationNotifier
    {
        object LockObject = new object();
        /// <summary>
        /// These intervals are in milliseconds: 10 s is the fastest rate accepted and 180 s is the
        /// preferred rate; integer division turns MAX_INTERVAL into 3 for the manager.
        /// </summary>
        private const int MIN_INTERVAL = 10000;
        private const int MAX_INTERVAL = 180000;

        /// <summary>
        /// Public so that SolidLocationCallback can read the last location through it.
        /// </summary>
        public GoogleApiClient APIClient;
        private SolidLocationManager LocManager;
        private Task LocationTask;
        private Handler handler;

        /// <summary>
        /// Uses the application context, so it can be called without an activity.
        /// </summary>
        public static void StartLocationServices()
        {
            var Context = Android.App.Application.Context;
            Context.StartService(new Intent(Context, typeof(LocationService)));
        }
        /// <summary>
        /// Returning null means clients cannot bind; the service only runs in the started form.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
        /// <summary>
        /// Builds the client once, with this service as both the connection and failure listener,
        /// then connects unless it is already connected or connecting. If anything throws, the
        /// client is cleared so that the next call builds a new one.
        /// </summary>
        void CheckLocationClient()
        {
            try
            {
                if (APIClient == null)
                {
                    APIClient = new GoogleApiClient.Builder(this, this, this)
                               .AddApi(LocationServices.API)
                               .Build();
                }

                if (APIClient.IsConnected)
                    return;

                if (!APIClient.IsConnecting)
                    APIClient.Connect();
            }
            catch (Exception ex)
            {
                APIClient = null;//try to play again
            }
        }

        /// <summary>
        /// Errors from showing the toast are swallowed, so reporting a problem never throws.
        /// </summary>
        void InternalShowToast(string Text)
        {
            try
            {
                Android.Widget.Toast.MakeText(this, Text, Android.Widget.ToastLength.Long).Show();
            }
            catch (Exception ex)
            {

            }
        }

        void InternalShowNotification(string title, string Text, long HomeID, string homeName, HomeGeoEvent Event)
        {
            try
            {
                NotificationManager notificationManager = this.GetSystemService(Context.NotificationService) as NotificationManager;

                int NotificationID = GetNotificationID(HomeID, Event);
                // Cancelling the opposite event's notification means only the latest enter or
                // leave notification stays visible for a home.
                var cancelNotification = GetNotificationID(HomeID, Event == HomeGeoEvent.Entered ? HomeGeoEvent.Left : HomeGeoEvent.Entered);

                // These extras tell MainActivity which home and event the tapped notification
                // belongs to.
                var newIntent = new Intent(this, typeof(MainActivity));
                newIntent.PutExtra("GeoNotification", true);
                newIntent.PutExtra("NotificationID", NotificationID);
                newIntent.PutExtra("HomeID", HomeID);
                newIntent.PutExtra("HomeName", homeName);
                newIntent.PutExtra("Event", (int)Event);

                notificationManager.Cancel(cancelNotification);

                // Using the notification ID as the request code keeps a separate pending intent
                // for each home and event.
                PendingIntent pendingIntent = PendingIntent.GetActivity(this, NotificationID, newIntent, PendingIntentFlags.OneShot);


                Notification.Builder builder = new Notification.Builder(this);
                builder.SetContentIntent(pendingIntent);
                builder.SetContentTitle(title);
                builder.SetContentText(Text);
                builder.SetSmallIcon(ApplicationInfo.Icon);

                builder.SetSound(Android.Media.RingtoneManager.GetDefaultUri(Android.Media.RingtoneType.Notification));

                Notification notification = builder.Build();
                notificationManager.Notify(NotificationID, notification);
            }
            catch
            {
                // Any failure while building the notification is reported as a toast.
                InternalShowToast("Error creating notification");
            }
        }

        public override void OnCreate()
        {
            if (APIClient == null)
            {
                CheckLocationClient();
            }

            if (LocManager == null)
            {
                var dbConnection = new SQLite_Droid().GetConnection();
                LocManager = new SolidLocationManager(MAX_INTERVAL / 60000, dbConnection, this);
            }

            // The handler is created without a looper argument, so it posts to the thread that
            // runs OnCreate.
            handler = new Handler();
        }

        /// <summary>
        /// Sticky asks the system to restart the service after it has been killed.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startid)
        {
            return StartCommandResult.Sticky;
        }
        /// <summary>
        /// At most one LocationChanged call runs at a time. Positions that arrive while it is busy
        /// are dropped, not queued, and null positions are ignored. Errors inside the task are
        /// shown as toasts.
        /// </summary>
        public void OnLocationUpdated(Location NewLocation)
        {
            try
            {
                if (LocationTask == null || LocationTask.IsCompleted)
                {
                    if (NewLocation != null)
                    {
                        // Only latitude and longitude are passed on to the manager.
                        Jalvabex.Mobile.Models.GeoLocation loc = new Jalvabex.Mobile.Models.GeoLocation() { Latitude = NewLocation.Latitude, Longitude = NewLocation.Longitude };
                        LocationTask = Task.Run(() =>
                        {
                            try
                            {
                                LocManager.LocationChanged(loc);
                            }
                            catch (Exception ex)
                            {
                                InternalShowToast("PeriodicWork error: " + ex.ToString());
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                InternalShowToast("PeriodicWork error: " + ex.ToString());
            }
        }
        public void OnConnected(Bundle B)
        {
            bool hafFinePermission = true;
            bool hasCoarsePermission = true;

            // Runtime permission checks exist from API 23 onward; on older versions both flags
            // stay true because permissions are granted at install.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                var Permission1 = Android.Manifest.Permission.AccessFineLocation;
                var Permission2 = Android.Manifest.Permission.AccessCoarseLocation;

                hafFinePermission = this.CheckSelfPermission(Permission1) == Android.Content.PM.Permission.Granted;
                hasCoarsePermission = this.CheckSelfPermission(Permission2) == Android.Content.PM.Permission.Granted;
            }
            // Either fine or coarse permission is enough. Without both, no updates are requested
            // and the service stays idle.
            if (hafFinePermission || hasCoarsePermission)
            {
                LocationRequest locationRequest = new LocationRequest();

                SolidLocationCallback solidLocationCallback = new SolidLocationCallback(this);

                locationRequest.SetInterval(MAX_INTERVAL);
                locationRequest.SetFastestInterval(MIN_INTERVAL);
                locationRequest.SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);

                LocationServices.FusedLocationApi.RequestLocationUpdates(APIClient, locationRequest, solidLocationCallback, null);
            }
            else
            {
                //does not have location permissions
            }
        }
        /// <summary>
        /// A suspended connection is ignored here.
        /// </summary>
        public void OnConnectionSuspended(int i) { }

        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult Result)
        {
            //let's try to reconnect
            CheckLocationClient();
        }
        public void AddNotification(string title, string Text, long HomeID, string homeName, HomeGeoEvent Event)
        {
            // Posting through the handler lets the manager call this from its background task
            // while the notification is built on the handler's thread.
            handler.Post(
                new Java.Lang.Runnable(() =>
                {
                    InternalShowNotification(title, Text, HomeID, homeName, Event);
                })
                );
        }
        /// <summary>
        /// Clears both the entered and the left notification for the home.
        /// </summary>
        public void CancelNotifications(long homeID)
        {
            NotificationManager notificationManager = this.GetSystemService(Context.NotificationService) as NotificationManager;

            int NotificationID = GetNotificationID(homeID, HomeGeoEvent.Entered);
            notificationManager.Cancel(NotificationID);

            int NotificationID2 = GetNotificationID(homeID, HomeGeoEvent.Left);
            notificationManager.Cancel(NotificationID2);

        }
        public void AddToast(string Text)
        {
        }
        /// <summary>
        /// Multiplies the home ID by 10 and adds the event value, so home 12 gives 120 plus the
        /// event value. IDs for different homes stay apart only while event values stay below 10.
        /// </summary>
        private int GetNotificationID(long HomeID, HomeGeoEvent Event)
        {
            return 10 * (int)HomeID + (int)Event;
        }
    }
}
