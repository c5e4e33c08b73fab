namespace Jalvabex.Mobile.PageModels
{
    /// <summary>
    /// Kind of entity a settings page lists and deletes
    /// </summary>
    public enum EntityType
    {
        Homes,
        GuestHomes,
        Groups,
        Devices,
        Endpoints,
        Scenes,
        GuestAccounts,
        AccessControlUser,
        AccessControlUserWithGuestAccount
    }

    /// <summary>
    /// Result of tapping an item of a settings list (SettingsGuestsPageModel.ProcessSelectedItem)
    /// </summary>
    public static class ItemSelectedState
    {
        /// <summary>
        /// Values start at 1, so a default byte of 0 matches neither Unselected nor Selected.
        /// </summary>
        public const byte Unselected = 1;
        public const byte Selected = 2;
    }
}
