namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// A home fence crossed; SolidLocationManager names the same two events ArrivingHome and ExitingHome
    /// </summary>
    public enum HomeGeoEvent
    {
        /// <summary>
        /// ArrivingHome and ExitingHome share the values of Entered and Left, so a switch cannot
        /// list both names of one event; C# rejects duplicate case values.
        /// </summary>
        Entered,
        Left,
        ArrivingHome = Entered,
        ExitingHome = Left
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
