namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform utilities (app version, locale, time zone, screen lock)
    /// </summary>
    public interface IUtils
    {
        string GetAppVersion();
        string GetCurrentLocale();
        /// <summary>
        /// The page matches time-zone descriptions ending with daylightName first, then
        /// standardName; the out values are read only when this returns true.
        /// </summary>
        bool GetCurrentTimeZoneUTcOffset(out int utcOffset, out string daylightName, out string standardName);
        void LockScreen(bool dolock);
    }
}
