/*
 * Declares the Bluetooth LE link that each platform provides. ScanForDevices takes two callbacks,
 * one for a made connection and one for a lost one, and the other members send the account,
 * system, user and unlock data or read the MAC.
 */
using System;
using System.Threading.Tasks;

namespace MineNo.Ble
{
    public delegate void OnConnectedDelegate();
    public delegate void OnConnectionLostDelegate();

    public enum UserStateType
    {
        APP_KEYBOARD
    }

    /// <summary>
    /// Platform Bluetooth LE link to the Fensania 4500 safe box
    /// </summary>
    public interface IBle
    {
        Task AccountIDReport(uint accountID);
        string GetMac();
        void ScanForDevices(OnConnectedDelegate onConnectSuccessful, OnConnectionLostDelegate onConncetionLost);
        void SetSysConfig(uint safeboxID, bool newSession, bool soundEnabled);
        void SetUserConfig(uint userIndex, UserStateType userState, uint accountID, string pin);
        void Unlock(uint accountID, string pin, DateTime timeStamp);
    }
}
