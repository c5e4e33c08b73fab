namespace Jalvabex.Mobile.Appns
{
    /// <summary>
    /// Notification settings a project offers in the My account page
    /// </summary>
    public enum NotificationSettingsOptions
    {
        /// <summary>
        /// ProjectSettings removes the last four options, leaving PopUps and DeviceAlarms.
        /// </summary>
        PopUps,
        DeviceAlarms,
        DeviceMaintenance,
        EnergySaving,
        GuestInvitation,
        LocalNotifications
    }
}
