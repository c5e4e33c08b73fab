/*
 * Starts LocationService once the device finishes booting. Both the intent filter and the action
 * check require BOOT_COMPLETED, so any other broadcast reaching this receiver is ignored.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace MineNo.Droid
{
    [BroadcastReceiver]
    [IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED" }, Categories = new[] { "android.intent.category.HOME" })]
    public class StartupIntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action != null && intent.Action == "android.intent.action.BOOT_COMPLETED")
            {
                Intent serviceIntent = new Intent(context, typeof(LocationService));
                context.StartService(serviceIntent);
            }
        }
    }
}
