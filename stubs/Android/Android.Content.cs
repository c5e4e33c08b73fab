// Stand-in for Mono.Android's Android.Content, Android.Content.PM and Android.Content.Res: the context of a plain phone.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.OS;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string WifiService = "wifi";

        static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>
        {
            { NotificationService, new NotificationManager() },
            { PowerService, new PowerManager() },
            { WifiService, new Android.Net.Wifi.WifiManager() },
        };
        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();

        public virtual Res.Resources Resources => Res.Resources.System;
        public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;
        // The app declares no icon resource (it has no drawables), so its icon id is 0.
        public virtual PM.ApplicationInfo ApplicationInfo => new PM.ApplicationInfo();
        public virtual string PackageName => "com.fensania.connect";
        public virtual Java.Lang.Object GetSystemService(string name) => systemServices.TryGetValue(name, out var service) ? service : null;
        /// <summary>
        /// In this stub every permission reads as granted, unlike Android, which gives Denied for a
        /// permission the user has not granted.
        /// </summary>
        public virtual PM.Permission CheckSelfPermission(string permission) => PM.Permission.Granted;

        // Creates the activity the intent names and runs its OnCreate.
        public virtual void StartActivity(Intent intent)
        {
            // Here the activity is created and runs OnCreate at once on the calling thread, unlike
            // Android, which returns right away and creates it later on the main thread.
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.Create();
        }

        // Creates the service the intent names once (OnCreate), then runs OnStartCommand.
        public virtual void StartService(Intent intent)
        {
            Service service;
            bool created;
            lock (services)
            {
                created = !services.TryGetValue(intent.Component, out service);
                if (created)
                    services[intent.Component] = service = (Service)Activator.CreateInstance(intent.Component);
            }
            if (created)
                service.OnCreate();
            // The startId is always 1 here, unlike Android, which gives each start request a new
            // id.
            service.OnStartCommand(intent, 0, 1);
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add((receiver, filter));
            return null;
        }

        // Delivers the intent to the matching receivers later, on the caller's looper (its SynchronizationContext) if it has one.
        public virtual void SendBroadcast(Intent intent)
        {
            Handler.Dispatch(SynchronizationContext.Current, () =>
            {
                List<(BroadcastReceiver Receiver, IntentFilter Filter)> matching;
                lock (receivers)
                    matching = receivers.FindAll(r => r.Filter.Action == intent.Action);
                foreach (var r in matching)
                    r.Receiver.OnReceive(this, intent);
            });
        }
    }

    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public string Action { get; set; }
        internal Type Component { get; }

        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, string value) => Put(name, value);
        /// <summary>
        /// An extra stored under another type throws InvalidCastException in this stub, unlike
        /// Android, which logs a warning and returns the default.
        /// </summary>
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) ? (bool)v : defaultValue;
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) ? (int)v : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => extras.TryGetValue(name, out var v) ? (long)v : defaultValue;
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? (string)v : null;

        Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action)
        {
            Action = action;
        }

        internal string Action { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }

        public string[] Categories { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTask = 2,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public int Icon { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        /// <summary>
        /// Any package name gives version "1.0" here, unlike Android, which reports the installed
        /// version and throws NameNotFoundException for an unknown package.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = "1.0" };
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources System = new Resources();

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3 };
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
    }
}
