namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform firmware handling: downloads the firmware catalogue and files, and upgrades a device in set-up mode.
    /// The long operations are polled with GetCurrentProgress.
    /// </summary>
    public interface IFirmwareManager
    {
        string GetFirmwareCatalogSignature(string catalogUrl);
        void DownloadAllFirmwareFiles(string zipUrl);
        void UpgradeFirmware(string deviceIP, string fileName);
        int GetCurrentProgress();
        void SetMobileDataEnabled(bool enabled);
    }
}
