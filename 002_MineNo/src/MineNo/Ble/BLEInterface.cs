/*
 * Exposes the platform's BLE implementation through one shared object: Singleton creates the
 * wrapper and resolves the native IBle from Xamarin's DependencyService, and every method forwards
 * its arguments unchanged to that native instance.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MineNo.Ble
{
    public class BLEInterface : IBle
    {
        static IBle _nativeInstance;
        private static BLEInterface _instance;

        public static BLEInterface Singleton()
        {
            if (_instance == null)
                _instance = new BLEInterface();

            // Resolution is retried on each Singleton call while still null, so methods must be
            // called only after a successful lookup; otherwise the forwarders dereference null.
            if (_nativeInstance == null)
                _nativeInstance = DependencyService.Get<IBle>();

            return _instance;
        }

        public Task AccountIDReport(uint accountID)
        {
            return _nativeInstance.AccountIDReport(accountID);
        }

        public string GetMac()
        {
            return _nativeInstance.GetMac();
        }

        public void ScanForDevices(OnConnectedDelegate onConnectSuccessful, OnConnectionLostDelegate onConncetionLost)
        {
            _nativeInstance.ScanForDevices(onConnectSuccessful, onConncetionLost);
        }

        public void SetSysConfig(uint safeboxID, bool newSession, bool soundEnabled)
        {
            _nativeInstance.SetSysConfig(safeboxID, newSession, soundEnabled);
        }

        public void SetUserConfig(uint userIndex, UserStateType userState, uint accountID, string pin)
        {
            _nativeInstance.SetUserConfig(userIndex, userState, accountID, pin);
        }

        public void Unlock(uint accountID, string pin, DateTime timeStamp)
        {
            _nativeInstance.Unlock(accountID, pin, timeStamp);
        }
    }
}
