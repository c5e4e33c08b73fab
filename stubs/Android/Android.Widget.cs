// Stand-in for Mono.Android's Android.Locations, Android.Media, Android.Webkit and Android.Widget types the Android head uses.
using System;
using Android.Content;

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Android.Media
{
    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => new Android.Net.Uri("content://settings/system/notification_sound");
    }
}

namespace Android.Webkit
{
    public interface IValueCallback : Android.Runtime.IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    // The phone has no web view, so it holds no cookies.
    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        public void RemoveAllCookies(IValueCallback callback)
        {
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    // A toast shows as a line on standard error.
    public class Toast : Java.Lang.Object
    {
        string text;

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public void Show() => Console.Error.WriteLine("[toast] " + text);
    }
}
