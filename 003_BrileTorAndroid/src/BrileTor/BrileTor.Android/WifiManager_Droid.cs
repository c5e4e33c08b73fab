/*
 * Tracks nearby open Wi-Fi networks and manages saved networks through Android's WifiManager for
 * shared code. The constructor starts a scan and registers a receiver. Whenever scan results
 * arrive, the receiver rebuilds the WiFiNetworks list, which GetDevices returns. The manager,
 * counter and list are static, so the receiver and all instances share them, and creating a new
 * instance resets them.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net.Wifi;
using Jalvabex.Mobile.Core.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.WifiManager_Droid))]

namespace MineNo.Droid
{
    public class WifiManager_Droid:IWifiManager
    {
		private Context context;
		private static WifiManager _manager;
		/// <summary>
		/// Counts GetDevices calls between scans; it starts at 1, and each scan resets it to 1.
		/// </summary>
		static int Counter;
		private WifiReceiver wifiReceiver;
		public static List<string> WiFiNetworks;
		bool allowsWiFiHandling;
		public WifiManager_Droid()
		{
			allowsWiFiHandling = true;
			WiFiNetworks = new List<string>();
			context = Android.App.Application.Context;
			_manager = (WifiManager)context.GetSystemService(Context.WifiService);
			wifiReceiver = new WifiReceiver();
			Counter = 1;
			_manager.StartScan();
			context.RegisterReceiver(wifiReceiver, new IntentFilter(WifiManager.ScanResultsAvailableAction));
		}
		public bool AllowsWiFiHandling()
		{
			return allowsWiFiHandling;
		}

		public bool ConnectToOpenSSID(string ssid)
		{
			bool result = false;
			int targetNetworkId = -1;

			if (_manager.ConfiguredNetworks != null)
			{
				foreach (var c in _manager.ConfiguredNetworks)
				{
					// Android stores saved SSIDs in quotes, so one leading and one trailing quote
					// are stripped before a case-insensitive comparison.
					var i = c.Ssid.ToLower();
					if (i[0] == '"') i = i.Substring(1, i.Length - 1);
					if (i[i.Length - 1] == '"') i = i.Substring(0, i.Length - 1);
					if (i == ssid.ToLower())
					{
						targetNetworkId = c.NetworkId;
						break;
					}
				}
			}
			//we must encapsulate the ssid in quotes for Android :/
			WifiConfiguration config = new WifiConfiguration();
			config.Ssid = string.Format("\"{0}\"", ssid);
			config.AllowedKeyManagement.Set((int)KeyManagementType.None);

			if (targetNetworkId == -1)
			{
				//since we didn't find a previous configured network for that SSID, let's add it
				targetNetworkId = _manager.AddNetwork(config);
			}

			// Passing true to EnableNetwork disables the other networks so this one is tried. The
			// result is EnableNetwork's answer, regardless of Disconnect or Reconnect.
			if (targetNetworkId > -1)
			{
				_manager.Disconnect();
				result = _manager.EnableNetwork(targetNetworkId, true);
				_manager.Reconnect();
			}
			return result;
		}
		public void DisableEnableWiFiAdapter()
		{
			_manager.SetWifiEnabled(false);
            _manager.SetWifiEnabled(true);
		}
		public bool ForgetWiFiNetwork(string ssid)
		{
			bool result = false;
			if (!string.IsNullOrWhiteSpace(ssid))
			{
				if (_manager.ConfiguredNetworks != null)
				{
					ssid = string.Format("\"{0}\"", ssid); //AAAAAARRRRGGGHH!
					foreach (var i in _manager.ConfiguredNetworks)
					{
						// Every saved entry with the quoted SSID is removed; the result reflects
						// only the last match.
						if (i.Ssid == ssid) result = _manager.RemoveNetwork(i.NetworkId);
					}
				}
			}
			return result;
		}
		public IEnumerable<string> GetDevices()
		{
			Counter++;
			// Starting from 1, the fourth call after a scan reaches 5 and triggers the next scan.
			// Calls in between return the list built from the last results.
			if (Counter >= 5)
			{
				Counter = 1;
				_manager.StartScan();
			}
			return WiFiNetworks;
		}
		public void ClearDevices()
		{
			if(WiFiNetworks!=null)
				WiFiNetworks.Clear();
		}
		private class WifiReceiver : BroadcastReceiver
		{
			public override void OnReceive(Context context, Intent intent)
			{
				 WiFiNetworks.Clear();
				foreach (var wifinetwork in _manager.ScanResults)
				{
					// Keeps only results whose capabilities text is exactly '[ESS]', with no
					// security flags listed. Blank SSIDs and repeated SSIDs are skipped.
					if (wifinetwork.Capabilities == "[ESS]" && !string.IsNullOrWhiteSpace(wifinetwork.Ssid) &&
						WiFiNetworks.FindIndex(s => s == wifinetwork.Ssid) == -1)
						WiFiNetworks.Add(wifinetwork.Ssid);
				}
			}
		}

    }
}
