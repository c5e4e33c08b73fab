/*
 * The generic add steps come first, followed by the Fensania 4500 set-up view and its success,
 * master PIN error, no-connection and no-device-found views.
 */
namespace MineNo.Pages.Enums
{
    /// <summary>
    /// The step view AddNewDevicePage shows
    /// </summary>
    public enum ViewBeingDisplayed
    {
        Basic,
        ScanQR,
        SelectWifi,
        EnterPassword,
        ConfigureDevice,
        Final,
        Fensania4500Setup,
        Fensania4500ConnectionSuccess,
        Fensania4500MasterPinError,
        Fensania4500NoConnection,
        Fensania4500NoDeviceFound
    }
}
