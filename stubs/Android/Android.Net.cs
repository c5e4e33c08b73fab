// Stand-in for Mono.Android's Android.Net and Android.Net.Wifi: the phone's Wi-Fi, whose scan finds one device set-up access point.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string uriString;

        internal Uri(string uriString)
        {
            this.uriString = uriString;
        }

        public override string ToString() => uriString;
    }
}

namespace Android.Net.Wifi
{
    public enum KeyManagementType
    {
        None = 0,
        WpaPsk = 1,
    }

    public class ScanResult : Java.Lang.Object
    {
        public string Ssid { get; internal set; }
        public string Capabilities { get; internal set; }
    }

    public class WifiConfiguration : Java.Lang.Object
    {
        public string Ssid { get; set; }
        public int NetworkId { get; set; } = -1;
        public Java.Util.BitSet AllowedKeyManagement { get; } = new Java.Util.BitSet();
    }

    public class WifiManager : Java.Lang.Object
    {
        public const string ScanResultsAvailableAction = "android.net.wifi.SCAN_RESULTS";

        // In range: the set-up access point (an open network) of a FENSANIA gateway, the device model FensaniaConnect registers.
        public const string DeviceAccessPointSsid = "FENSANIA-A1B2C3D";

        readonly List<WifiConfiguration> configured = new List<WifiConfiguration>();
        int nextNetworkId;
        int connectedNetworkId = -1;
        bool wifiEnabled = true;

        /// <summary>
        /// Results in this stub are fixed, whatever is actually in range: one open access point
        /// while Wi-Fi is on, and none when it is off.
        /// </summary>
        public IList<ScanResult> ScanResults => wifiEnabled
            ? new List<ScanResult> { new ScanResult { Ssid = DeviceAccessPointSsid, Capabilities = "[ESS]" } }
            : new List<ScanResult>();

        public IList<WifiConfiguration> ConfiguredNetworks
        {
            get
            {
                lock (configured)
                    return configured.ToList();
            }
        }

        // The scan results are broadcast later, on the caller's looper.
        public bool StartScan()
        {
            Application.Context.SendBroadcast(new Intent(ScanResultsAvailableAction));
            return true;
        }

        public int AddNetwork(WifiConfiguration config)
        {
            lock (configured)
            {
                config.NetworkId = nextNetworkId++;
                configured.Add(config);
            }
            return config.NetworkId;
        }

        public bool RemoveNetwork(int netId)
        {
            lock (configured)
                return configured.RemoveAll(c => c.NetworkId == netId) > 0;
        }

        public bool EnableNetwork(int netId, bool attemptConnect)
        {
            bool known;
            lock (configured)
                known = configured.Exists(c => c.NetworkId == netId);
            if (known && attemptConnect)
                connectedNetworkId = netId;
            return known;
        }

        public bool Disconnect()
        {
            connectedNetworkId = -1;
            return true;
        }

        /// <summary>
        /// Reconnect changes nothing in this stub, so after Disconnect no network counts as
        /// connected; Android reconnects to a configured network.
        /// </summary>
        public bool Reconnect() => true;

        public bool SetWifiEnabled(bool enabled)
        {
            wifiEnabled = enabled;
            return true;
        }
    }
}
