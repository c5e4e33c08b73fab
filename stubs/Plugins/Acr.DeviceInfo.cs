// Stand-in for Acr.DeviceInfo: the hardware of a plain phone and the Wi-Fi network it is connected to.
namespace Acr.DeviceInfo
{
    public interface IHardware
    {
        string Manufacturer { get; }
        string Model { get; }
        string OperatingSystem { get; }
        bool IsTablet { get; }
    }

    public interface IConnectivity
    {
        string WifiSsid { get; }
    }

    public static class DeviceInfo
    {
        public static IHardware Hardware { get; } = new PhoneHardware();
        public static IConnectivity Connectivity { get; } = new PhoneConnectivity();
    }

    class PhoneHardware : IHardware
    {
        public string Manufacturer => "Generic";
        public string Model => "Phone";
        public string OperatingSystem => "7.0";
        public bool IsTablet => false;
    }

    // The phone is on its home Wi-Fi.
    class PhoneConnectivity : IConnectivity
    {
        public string WifiSsid => "HomeWiFi";
    }
}
