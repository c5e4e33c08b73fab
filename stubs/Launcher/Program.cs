// Plays the phone's launcher: loads BrileTor.Android, starts its MainLauncher activity on the UI thread and hands the console to the text screen.
// The phone has just booted: first the app's receivers of BOOT_COMPLETED get it, as Android delivers it to the receivers an app declares.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Xamarin.Forms.Platform.Android;

const string BootCompleted = "android.intent.action.BOOT_COMPLETED";
Type[] types = Assembly.Load("BrileTor.Android").GetTypes();
Type launcher = types.First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
TextScreen.Invoke(() =>
{
    foreach (Type receiver in types.Where(t => t.GetCustomAttribute<BroadcastReceiverAttribute>() != null
        && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(BootCompleted))))
        ((BroadcastReceiver)Activator.CreateInstance(receiver)).OnReceive(Application.Context, new Intent(BootCompleted));
    Application.Context.StartActivity(new Intent(Application.Context, launcher));
});
TextScreen.Run(Console.In, Console.Out);
return 0;
