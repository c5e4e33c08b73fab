namespace MineNo.ViewModels.Enums
{
    /// <summary>
    /// Steps of adding a new device (AddDeviceViewModel)
    /// </summary>
    public enum ProgressState
    {
        /// <summary>
        /// Being first, ReadingAvailableDevs is the value of an unassigned field of this type.
        /// </summary>
        ReadingAvailableDevs,
        DiscoveringBLEDevices,
        MACBleRead,
        ReadingMAC,
        FirmwareUpdate,
        CloudSwitch,
        CloudSwitchDone,
        ReadingNets,
        SavingCfgOnDev,
        Joining,
        JoinDone,
        StoreOnCloud,
        StoringOnCloud,
        StoringOnCloudVerifyConnection,
        StoreOnCloudCompleted,
        Error
    }

    /// <summary>
    /// Steps of the Bluetooth connection to a new device
    /// </summary>
    public enum BluetoothProgressState
    {
        /// <summary>
        /// Being first, WaitingForDevice is the value of an unassigned field of this type.
        /// </summary>
        WaitingForDevice,
        DeviceConnected,
        ConnectedOK,
        NoDeviceFound,
        NoConnection
    }
}
