using System.Collections.Generic;

namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform Wi-Fi handling, used to join the access point of a new device
    /// </summary>
    public interface IWifiManager
    {
        bool AllowsWiFiHandling();
        bool ConnectToOpenSSID(string ssid);
        void DisableEnableWiFiAdapter();
        bool ForgetWiFiNetwork(string ssid);
        IEnumerable<string> GetDevices();
        void ClearDevices();
    }
}
