/*
 * Launcher activity that immediately starts MainActivity and finishes. NoHistory keeps it off the
 * back stack, so pressing back from MainActivity never returns to the splash.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace MineNo.Droid
{
    [Activity(Label = "BrileTor", Theme = "@style/SplashTheme", MainLauncher = true, NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Intent startupWork = new Intent(this, typeof(MainActivity));
            StartActivity(startupWork);
            Finish();
        }
    }
}
