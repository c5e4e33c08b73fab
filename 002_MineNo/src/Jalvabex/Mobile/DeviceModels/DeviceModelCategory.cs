/*
 * Holds the display data for one category of device models: its identifier, description, the Wi-Fi
 * SSID prefix, its images and the confirmation texts. SecondaryConfirmationMessageIsLink switches
 * the secondary message into link mode, which is paired with the AfterLink image and message.
 */
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.DeviceModels
{
    public class DeviceModelCategory
    {
        public string ID { get; set; }
        public string Description { get; set; }
        public string SSIDPrefix { get; set; }
        public string Image { get; set; }
        public string ConfirmationImage { get; set; }
        public string ConfirmationMessageMain { get; set; }
        public string ConfirmationMessageSecondary { get; set; }

        // Used when sending to user to a link
        public string ConfirmationImageAfterLink { get; set; }
        public bool SecondaryConfirmationMessageIsLink {get; set;}
        public string ConfirmationMessageAfterLinkMain { get; set; }
    }
}
