/*
 * Starts the Forms app in a portrait activity. It initializes Forms and push notifications, builds
 * App with the screen size in device-independent units, starts location services when the project
 * settings ask for them, and passes on a geofence event when the launching intent carries one.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Implementations;
using Jalvabex.Mobile.Core.Interfaces;
using PushNotification.Plugin;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MineNo.Droid
{
    /// <summary>
    /// Declaring screen-size and orientation changes keeps Android from recreating the activity on
    /// rotation, so OnCreate does not run again.
    /// </summary>
    [Activity(Label = "BrileTor", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms must be initialized before App is built and loaded.
            Forms.Init(this, bundle);
            CrossPushNotification.Initialize<CrossPushNotificationListener>(ProjectSettings.Instance.PushNotificationGCMID);

            // The app lays itself out in device-independent units
            var metrics = Resources.DisplayMetrics;
            // For example, 1080 px at density 3.0 gives 360, and the cast drops any fraction.
            var app = new App((int)(metrics.WidthPixels / metrics.Density), (int)(metrics.HeightPixels / metrics.Density));
            LoadApplication(app);

            if (ProjectSettings.Instance.HasLocationManagement)
                LocationService.StartLocationServices();

            // Opened from a geofence notification of LocationService
            if (Intent != null && Intent.GetBooleanExtra("GeoNotification", false))
                app.OnHomeGeoNotification(Intent.GetLongExtra("HomeID", 0), Intent.GetStringExtra("HomeName"), (HomeGeoEvent)Intent.GetIntExtra("Event", 0));
        }
    }
}
