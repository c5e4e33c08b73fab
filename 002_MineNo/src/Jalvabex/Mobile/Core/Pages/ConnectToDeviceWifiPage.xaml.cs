/*
 * Shows a four-step modal walkthrough with instructions and a help image for connecting to a
 * device's Wi-Fi. The constructor sizes the image for the screen class, picks a platform image
 * suffix and shows step one. Each press of the single button reads CurrentStep and fills the
 * labels and image for the next step; on the last step, the press closes the modal. The hardware
 * back button is swallowed, except on the last step, where it acts like the button.
 */
using System;
using Jalvabex.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Core.Utilities;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ConnectToDeviceWifiPage : ConnectToDeviceWifiPageXaml
    {
        /// <summary>
        /// Lowercased tablet/phone wording, passed as the format argument to every step's text.
        /// </summary>
        string DeviceTypeDesc;
        /// <summary>
        /// Suffix appended to each image resource name; set only on Android and iOS.
        /// </summary>
        string ImageTarget;
        enum ProcessSteps {Step1, Step2, Step3, Step4}
        /// <summary>
        /// Drives OnBtnClicked; each PreparePage method sets it first, so the next click moves one
        /// step on.
        /// </summary>
        ProcessSteps CurrentStep;

        public override string PageClassID { get { return "Jalvabex.Mobile.Core.Pages.ConnectToDeviceWifiPage"; } }

        public ConnectToDeviceWifiPage()
        {
            InitializeComponent();
            this.lyMain.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
            this.lblCenter.FontAttributes = FontAttributes.Bold;
            this.DeviceTypeDesc = MainPageHelper.IsTabletIsPhoneDescription().ToLower();
            // Screen types without a case keep the image height from the markup.
            switch (MobileDeviceHelper.Instance.ScreenHeightType)
            {
                case ScreenHeightTypes.SmallPhone:
                case ScreenHeightTypes.StandardPhone:
                    this.imgForHelp.HeightRequest = 180;
                    break;
                case ScreenHeightTypes.StandardTablet:
                    this.imgForHelp.HeightRequest = 250;

                    break;
                case ScreenHeightTypes.LargeTablet:
                    this.imgForHelp.HeightRequest = 350;
                    break;
                case ScreenHeightTypes.Desktop:
                    this.imgForHelp.HeightRequest = 450;
                    break;
            }
            if (Device.OS == TargetPlatform.Android)
            {
                this.ImageTarget = "_Android.png";
            }
            if (Device.OS == TargetPlatform.iOS)
            {
                this.ImageTarget = "_iOS.png";
            }
            this.PreparePage1();

        }

        /// <summary>
        /// async void, so it can serve as the button handler and also be called directly from
        /// OnBackButtonPressed.
        /// </summary>
        async void OnBtnClicked(object sender, EventArgs e)
        {
            switch (this.CurrentStep)
            {
                case ProcessSteps.Step1 :
                    this.PreparePage2();
                    break;
                case ProcessSteps.Step2:
                    this.PreparePage3();
                    break;
                case ProcessSteps.Step3:
                    this.PreparePage4();
                    break;
                case ProcessSteps.Step4:
                    await Navigation.PopModalAsync(false);
                    break;
            }
        }

        private void PreparePage1()
        {
            this.CurrentStep = ProcessSteps.Step1;
            // Moves lblCenter from the centre layout into the top layout in place of lblSmall1;
            // this happens once, since only the constructor calls PreparePage1.
            this.lyForCenter.Children.Remove(this.lblCenter);
            this.lyForTop.Children.Remove(this.lblSmall1);
            this.lyForTop.Children.Add(this.lblCenter);
            // Steps two and three keep this text; only step four changes it.
            this.btnContinue.Text = StringResources.Instance.Common.Continue;

            this.lblCenter.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page1_L1, this.DeviceTypeDesc);
            this.lblSmall2.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page1_L2, this.DeviceTypeDesc);
            // Image numbers run one ahead of the step, so on Android step one loads
            // "MineNo.Images.ConfigureWiFi_Page2_Android.png".
            this.imgForHelp.Source = ImageSource.FromResource("MineNo.Images.ConfigureWiFi_Page2" + ImageTarget);
        }
        private void PreparePage2()
        {
            this.CurrentStep = ProcessSteps.Step2;
            this.lblCenter.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page2_L1, this.DeviceTypeDesc);
            this.lblSmall2.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page2_L2, this.DeviceTypeDesc);
            this.imgForHelp.Source = ImageSource.FromResource("MineNo.Images.ConfigureWiFi_Page3" + ImageTarget);
        }

        private void PreparePage3()
        {
            this.CurrentStep = ProcessSteps.Step3;
            this.lblCenter.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page3_L1, this.DeviceTypeDesc);
            this.lblSmall2.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page3_L2, this.DeviceTypeDesc);
            this.imgForHelp.Source = ImageSource.FromResource("MineNo.Images.ConfigureWiFi_Page4" + ImageTarget);
        }

        private void PreparePage4()
        {
            this.CurrentStep = ProcessSteps.Step4;
            // The button now closes the page on its next press.
            this.btnContinue.Text = StringResources.Instance.Common.GotIt;
            this.lblCenter.Text = String.Format(AppStringResources.Instance.ConnectToWifiPage.Page4_L1, this.DeviceTypeDesc);
            // Step four has no second line, so the text left from step three is cleared.
            this.lblSmall2.Text = "";
            this.imgForHelp.Source = ImageSource.FromResource("MineNo.Images.ConfigureWiFi_Page5" + ImageTarget);
        }

        /// <summary>
        /// Returning true stops the default back action on every step; on step four the button
        /// logic runs instead and closes the modal.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (this.CurrentStep == ProcessSteps.Step4)
            {
                OnBtnClicked(null, null);
            }
            return true;
        }
    }

    /// <summary>
    /// Closes BaseContentPage over BaseViewModel so the partial page has a non-generic base class.
    /// </summary>
    public class ConnectToDeviceWifiPageXaml : BaseContentPage<BaseViewModel> {}
}
