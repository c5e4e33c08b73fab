/*
 * Shows localized help pages in a web view, with back and home buttons tinted in the customer
 * color. The constructor clears the web view cache, sizes the layout to the screen and loads the
 * index page for the current language while a wait label and spinner show. The Navigated handler
 * then hides the spinner and label, reveals the browser, and shows the buttons only away from the
 * index page.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using XamSvg.XamForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Pages;


namespace Jalvabex.Mobile.Core.Pages
{
    /// <summary>
    /// Closes BaseContentPage over BaseViewModel, so HelpPage derives from a non-generic class.
    /// </summary>
    public class HelpPageXaml : BaseContentPage<BaseViewModel>
    {
        public HelpPageXaml() { }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpPage : HelpPageXaml
	{
		public HelpPage ()
		{
            InitializeComponent();

            toolBar.SetToolbarTitle(StringResources.Instance.MainPage.Help);

            //We just plain don't want to cache images. SVGs sometimes load as PNG
            DependencyService.Get<IFileManagement>().ClearWebViewCache();

            // Each string lists from=to colour pairs: black becomes the customer colour and red
            // becomes light grey. The selected mapping turns red into the light customer colour
            // instead, so a pressed button changes tint.
            string colorFrom = "#000000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#FF0000=#E2E2E2"; // load as the customer color
            string colorTo = "#000000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex;

            imgBack.ColorMapping = colorFrom;
            imgBack.ColorMappingSelected = colorTo;
            imgHome.ColorMapping = colorFrom;
            imgHome.ColorMappingSelected = colorTo;

            lyImages.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize;
            Browser.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize;
            // The browser gets the screen height left after the button row and 70 units for the
            // toolbar. For example, an 800-tall screen with a 50-tall row gives 680.
            Browser.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - lyImages.HeightRequest - 70; // set the height of the browser (by 70 for toolbar)
            Browser.IsVisible = false;
            Browser.Source = GetHelpUrl(); 

            lblPleaseWait.Text = StringResources.Instance.Common.PleaseWait;
            lblPleaseWait.TextColor = ResourceDictionaryHelper.Instance.CustomerColor;
            AIndicator.Color = ResourceDictionaryHelper.Instance.CustomerColor;

            imgBack.Clicked += (sender, e) =>
            {
                Browser.GoBack();
            };

            imgHome.Clicked += (sender, e) =>
            {
                Browser.Source = GetHelpUrl();
            };

            Browser.Navigated += (sender, e) =>
            {
                // loaded the content
                AIndicator.IsRunning = false;
                AIndicator.IsVisible = false;
                lblPleaseWait.IsVisible = false;
                Browser.IsVisible = true;

                // show buttons only if the page is on subpages, we always return to index.html
                lyImages.IsVisible = e.Url == GetHelpUrl() ? false : true;
            };
        }

        string GetHelpUrl()
        {
            // Spanish is checked first, then the PT code; every other language uses the EN folder.
            if (Utils.IsSpanish()) return ProjectSettings.Instance.HelpPrefix + "ES/index.html"; // get custom url
            if (StringResources.Instance.LanguageCode == "PT") return ProjectSettings.Instance.HelpPrefix + "PT/index.html"; // get custom url
            return ProjectSettings.Instance.HelpPrefix + "EN/index.html"; // get custom url
        }

        protected override void Initialize()
        {
            base.Initialize();

            BindEventsToToolbar(toolBar);
        }
        protected override void DeInitialize()
        {
            // Unbinds the toolbar events bound in Initialize before the base teardown runs.
            UnBindEventsToToolbar(toolBar);

            base.DeInitialize();
        }
	}
}
