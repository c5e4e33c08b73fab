using Newtonsoft.Json.Linq;
using PushNotification.Plugin;
using PushNotification.Plugin.Abstractions;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;

namespace Jalvabex.Mobile.Core.Implementations
{
	// A listener class would need to be implemented for each platform Project, but it is placed here because this
	// class is shared by all the projects. 
    
	public class CrossPushNotificationListener : IPushNotificationListener
	{
		public void OnMessage(JObject arameters, DeviceType deviceType)
		{
			// Called each time a notification is received.
		}

		public void OnRegistered(string Token, DeviceType deviceType)
		{
			// Called anytime the token is refreshed. Record it here.
			PushNotificationProvider deviceProvider = PushNotificationProvider.Unknown;
			// The checks are separate ifs, and each device type matches at most one; any other
			// type is stored with the Unknown provider.
			if (deviceType == DeviceType.Android)
				deviceProvider = PushNotificationProvider.GCM;
			if (deviceType == DeviceType.iOS)
				deviceProvider = PushNotificationProvider.APNS;
			if (deviceType == DeviceType.WindowsPhone || deviceType == DeviceType.Windows)
				deviceProvider = PushNotificationProvider.WNS;	
            
			// This runs on every token refresh, so the most recent token and its provider are what
			// get passed to storage.
			MineNolication.Database.StoreDeviceToken(Token, deviceProvider);
		}

		public void OnUnregistered(DeviceType deviceType)
		{
			// Will be called when the token is unregistered.
			// This is initiated by calling CrossPushNotification.Current.UnregisterAsync();
		}

		public void OnError(string message, DeviceType deviceType)
		{
			// Called when an error occurs in push notifications.
		}

		/// <summary>
		/// Returning true always lets every notification be shown.
		/// </summary>
		public bool ShouldShowNotification()
		{
			// Default is true. Return false to suppress the notification. This is applicable to FCM (Android) and WNS (Windows)
			return true;
		}
	}
}
