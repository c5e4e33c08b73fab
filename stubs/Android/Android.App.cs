// Stand-in for Mono.Android's Android.App: activities, the application, services and notifications of a plain phone.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Application : Android.Content.Context
    {
        static readonly Application application = new Application();
        public static Android.Content.Context Context => application;
    }

    public class Activity : Android.Content.Context
    {
        public Application Application => (Application)Android.App.Application.Context;
        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual void Finish()
        {
        }

        internal void Create() => OnCreate(null);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    public abstract class Service : Android.Content.Context
    {
        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public abstract IBinder OnBind(Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public enum StartCommandResult
    {
        Sticky = 1,
        NotSticky = 2,
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title { get; private set; }
        internal string Text { get; private set; }
        internal PendingIntent ContentIntent { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Android.Content.Context context)
            {
            }

            public Builder SetContentIntent(PendingIntent intent) => Set(() => notification.ContentIntent = intent);
            public Builder SetContentTitle(string title) => Set(() => notification.Title = title);
            public Builder SetContentText(string text) => Set(() => notification.Text = text);
            /// <summary>
            /// The icon and the sound are ignored in this stub; Android stores both on the
            /// notification.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Notification Build() => notification;

            Builder Set(Action set)
            {
                set();
                return this;
            }
        }
    }

    // The phone's notification shade.
    public class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<int, Notification> shown = new Dictionary<int, Notification>();

        public void Notify(int id, Notification notification)
        {
            lock (shown)
                shown[id] = notification;
        }

        public void Cancel(int id)
        {
            lock (shown)
                shown.Remove(id);
        }

        internal List<Notification> Shown
        {
            get
            {
                lock (shown)
                    return new List<Notification>(shown.Values);
            }
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent { get; private set; }

        /// <summary>
        /// The context, requestCode and flags are ignored in this stub, so every call gives a new
        /// PendingIntent; Android returns the existing one for a matching intent and request code.
        /// </summary>
        public static PendingIntent GetActivity(Android.Content.Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
    }
}
