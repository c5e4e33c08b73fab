/*
 * Shows a full-screen slide pop-up about firmware updates: the constructor fills localized texts,
 * tints the firmware image with the customer color, and sizes padding and the first grid row from
 * the device's screen metrics; the OK handler records that the help was shown and closes the
 * pop-up.
 */
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using SlideOverKit;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsDevicesPopUpView : SlidePopupView
    {
        public SettingsDevicesPopUpView()
        {
            InitializeComponent();

            this.lblNewFirmwareButton.Text = StringResources.Instance.DevicesPage.NewUpdateFirmwareButton;
            this.imgFirmwareUpdate.ColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex; 

            this.btnOk.Text = StringResources.Instance.Common.OkGotIt;

            // Vertical padding is three times the horizontal value, raised to 80 when below 70: a
            // value of 20 gives 60, so 80 is used; 30 gives 90.
            var aux = (MobileDeviceHelper.Instance.PaddingHorizontalValue) * 3;
            if (aux < 70)
                aux = 80;

            var aux2 = (MobileDeviceHelper.Instance.PaddingHorizontalValue) * 2;
            this.Padding = new Thickness(aux2, aux, aux2, aux);

            this.lblNewFirmwareButton.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - aux2*2 - 40;

            this.lyMain.RowDefinitions[0].Height = (GridLength)(MobileDeviceHelper.Instance.ScreenHeightSize - aux*2 - this.lyMain.RowDefinitions[1].Height.Value);

            this.BackgroundViewColor = Color.FromHex("35000000");
            this.BackgroundColor = Color.FromHex("35000000");

            this.LeftMargin = 0;
            this.TopMargin = 0;
        }

        private void OnbtnOkClicked(object sender, EventArgs e)
        {
            LocalSettingsDBItem lsi = new LocalSettingsDBItem();
            lsi.SettingKey = "SettingsDevicesPage_FirmwareUpdateHelpWasShown";
            lsi.SettingValue = "1";

            // The setting is stored before HideMySelf, so it is saved even though the pop-up
            // closes right after.
            MineNolication.Database.SetSettingValue(lsi);

            this.HideMySelf();
        }
    }
}
