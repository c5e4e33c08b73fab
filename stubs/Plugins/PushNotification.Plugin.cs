// Stand-in for the PushNotification plug-in: no push service exists here; registering hands the listener a token made on the phone.
using System;
using Newtonsoft.Json.Linq;
using PushNotification.Plugin.Abstractions;

namespace PushNotification.Plugin.Abstractions
{
    public enum DeviceType
    {
        Android,
        iOS,
        WindowsPhone,
        Windows,
    }

    public interface IPushNotificationListener
    {
        void OnMessage(JObject parameters, DeviceType deviceType);
        void OnRegistered(string token, DeviceType deviceType);
        void OnUnregistered(DeviceType deviceType);
        void OnError(string message, DeviceType deviceType);
        bool ShouldShowNotification();
    }

    public interface IPushNotification
    {
        void Register();
        void Unregister();
    }
}

namespace PushNotification.Plugin
{
    public static class CrossPushNotification
    {
        static readonly PhonePushNotification current = new PhonePushNotification();

        public static IPushNotification Current => current;

        public static void Initialize<T>(string senderId) where T : IPushNotificationListener, new()
        {
            current.Listener = new T();
        }
    }

    class PhonePushNotification : IPushNotification
    {
        string token = Guid.NewGuid().ToString("N");

        public IPushNotificationListener Listener { get; set; }

        public void Register()
        {
            Listener?.OnRegistered(token, DeviceType.Android);
        }

        // As the push service does, a phone that unregisters gets a new token when it registers again.
        public void Unregister()
        {
            token = Guid.NewGuid().ToString("N");
            Listener?.OnUnregistered(DeviceType.Android);
        }
    }
}
