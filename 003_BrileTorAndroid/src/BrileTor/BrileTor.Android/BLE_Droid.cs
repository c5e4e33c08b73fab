/*
 * Finds the safe box by a Bluetooth LE scan and is registered with the Xamarin.Forms
 * DependencyService as the IBle implementation. ScanForDevices starts a scan whose callback waits
 * for the first advertiser whose name begins with SAFEBOX_NAME_PREFIX, stops the scan, keeps that
 * device in safeBox and reports success. A handler posted SCAN_PERIOD ms later checks safeBox and,
 * if nothing was found, stops the scan and reports the connection as lost.
 */
using System;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.OS;
using MineNo.Ble;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.BLE_Droid))]

namespace MineNo.Droid
{
    /// <summary>
    /// Bluetooth LE link to the Fensania 4500 safe box
    /// </summary>
    public class BLE_Droid : IBle
    {
        private const int SCAN_PERIOD = 5000;
        private const string SAFEBOX_NAME_PREFIX = "FENSANIA";

        private SafeBoxScanCallback scanCallback;
        private BluetoothDevice safeBox;

        private class SafeBoxScanCallback : ScanCallback
        {
            public Action<BluetoothDevice> Found;

            public override void OnScanResult(ScanCallbackType callbackType, ScanResult result)
            {
                // Devices that advertise no name are skipped, and the null check keeps StartsWith
                // from throwing on them.
                if (result.Device.Name != null && result.Device.Name.StartsWith(SAFEBOX_NAME_PREFIX))
                    Found(result.Device);
            }
        }

        public void ScanForDevices(OnConnectedDelegate onConnectSuccessful, OnConnectionLostDelegate onConncetionLost)
        {
            var scanner = BluetoothAdapter.DefaultAdapter.BluetoothLeScanner;
            // Cleared first so that this scan's timeout does not mistake a box found by an earlier
            // scan for a new find.
            safeBox = null;
            scanCallback = new SafeBoxScanCallback();
            scanCallback.Found = device =>
            {
                // The scan is stopped before success is reported, so later advertisements from the
                // same box do not report success again.
                scanner.StopScan(scanCallback);
                safeBox = device;
                onConnectSuccessful?.Invoke();
            };
            scanner.StartScan(scanCallback);

            // no safe box answered within the scan period
            new Handler().PostDelayed(() =>
            {
                // A box found in time has already stopped the scan and reported success, so the
                // timeout has nothing left to do.
                if (safeBox != null)
                    return;
                scanner.StopScan(scanCallback);
                onConncetionLost?.Invoke();
            }, SCAN_PERIOD);
        }

        public string GetMac()
        {
            // This is the phone's own Bluetooth address, not the safe box's.
            return BluetoothAdapter.DefaultAdapter.Address;
        }

        // The safe box's commands go over its GATT service once it is found; its protocol is not part of this project.
        public Task AccountIDReport(uint accountID)
        {
            return Task.CompletedTask;
        }

        public void SetSysConfig(uint safeboxID, bool newSession, bool soundEnabled)
        {
        }

        public void SetUserConfig(uint userIndex, UserStateType userState, uint accountID, string pin)
        {
        }

        public void Unlock(uint accountID, string pin, DateTime timeStamp)
        {
        }
    }
}
