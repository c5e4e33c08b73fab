namespace Jalvabex.Mobile.Core.Interfaces
{
    public enum HomeGeoEvent
    {
        Entered,
        ArrivingHome,
        ExitingHome
    }

    /// <summary>
    /// Platform notifications raised by the geofencing of homes
    /// </summary>
    public interface IGeoLocationNotifier
    {
        void AddNotification(string title, string Text, long HomeID, string homeName, HomeGeoEvent Event);
        void CancelNotifications(long homeID);
        void AddToast(string Text);
    }
}
