/*
 * Builds the help and about screen. The constructor sets the toolbar title and localized texts,
 * and makes the support area tappable: a tap highlights it, opens the help page modally if
 * navigation allows, then turns it white again. Initialize reduces the logo height when the screen
 * width check passes, then binds the toolbar events after the base setup. DeInitialize unbinds
 * them before the base teardown.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Utilities;

using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Pages;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class AboutPage : AboutPageXaml
    {
        public override string PageClassID { get { return "Jalvabex.Mobile.Core.Pages.AboutPage"; } }

        public AboutPage()
        {
            this.InitializeComponent();

            toolBar.SetToolbarTitle(StringResources.Instance.MainPage.Help + " & " + StringResources.Instance.MainPage.About);
            lblNeedHelp.Text = String.Format(StringResources.Instance.AboutPage.NeedHelp, ProjectSettings.Instance.ApplicationName);

            //Gesture
            TapGestureRecognizer labelTap = new TapGestureRecognizer();
            labelTap.Tapped += async (sender, e) =>
            {
                lyForSupportChangeBackground.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColorLight;
                // The 500 ms pause keeps the highlight visible before navigating. The reset to
                // white runs after the awaited push, and it also runs when the push is skipped.
                await Task.Delay(500);

                if (NavigationHelper.CanPushModalPage(this.Navigation, "Jalvabex.Mobile.Core.Pages.HelpPage"))
                {
                    await this.Navigation.PushModalAsync(new HelpPage(), false);
                }
                lyForSupportChangeBackground.BackgroundColor = Color.White;
            };
            lyForSupport.GestureRecognizers.Add(labelTap);

            lblCopyRight.Text = String.Format(AppStringResources.Instance.AboutPage.JalvabexProduct,
                ProjectSettings.Instance.ApplicationName) +
                Environment.NewLine + Environment.NewLine +
                AppStringResources.Instance.AboutPage.JalvabexCopyRight;
        }

        protected override void Initialize()
        {            
            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
            {
                imgJalvabex.HeightRequest = 25;
            }
            base.Initialize();
            this.BindEventsToToolbar(toolBar);
        }

        protected override void DeInitialize()
        {
            this.UnBindEventsToToolbar(toolBar);
            base.DeInitialize();
        }
    }
}
