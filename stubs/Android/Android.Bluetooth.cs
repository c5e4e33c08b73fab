// Stand-in for Mono.Android's Android.Bluetooth and Android.Bluetooth.LE: the phone's Bluetooth LE, whose scan finds no safe box nearby.
namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        public string Address => "02:00:00:00:00:00";
        public LE.BluetoothLeScanner BluetoothLeScanner { get; } = new LE.BluetoothLeScanner();
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        public string Name { get; internal set; }
    }
}

namespace Android.Bluetooth.LE
{
    public enum ScanCallbackType
    {
        AllMatches = 1,
    }

    public sealed class ScanResult : Java.Lang.Object
    {
        public BluetoothDevice Device { get; internal set; }
    }

    public abstract class ScanCallback : Java.Lang.Object
    {
        public virtual void OnScanResult(ScanCallbackType callbackType, ScanResult result)
        {
        }
    }

    // No device advertises nearby: a scan reports nothing until it is stopped.
    public sealed class BluetoothLeScanner : Java.Lang.Object
    {
        public void StartScan(ScanCallback callback)
        {
        }

        public void StopScan(ScanCallback callback)
        {
        }
    }
}
