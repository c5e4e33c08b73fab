/*
 * Runs a social sign-in inside an embedded WebView. The constructor builds a spinner, a
 * please-wait label and a hidden browser, then StartSocialLogin asks the view model for a start
 * URL for the given login type. The first page load swaps the spinner for the browser. Each
 * navigation is then checked for a URL carrying an access token or a fixed code marker, and such a
 * URL goes to FinishSocialLogin. That method shows the spinner again and hands the URL to the view
 * model; success pushes a SynchronizingHomesPage modally, while failures show an error alert
 * titled with the page title.
 */
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Localization;

using System;
using Xamarin.Forms;
using Acr.UserDialogs;


namespace Jalvabex.Mobile.Core.Pages
{    
	public partial class SocialLoginPage : BaseToolbarContentPage
	{
        WebView browser;
        LoginViewModel model;

        int LoginTypeID;
        ActivityIndicator AIndicator;
        Label lblPleaseWait;
        bool ShowBrowser;
        string MessageTitle;

        public SocialLoginPage(string theTitle, int loginTypeID) :  base(theTitle, false)
        {
            InitializeComponent();

            this.BindingContext = model = new LoginViewModel();

            LoginTypeID = loginTypeID;
            MessageTitle = theTitle;

            // Done before the WebView is created and before any URL is loaded into it.
            DependencyService.Get<IFileManagement>().ClearWebViewCache();

            browser = new WebView 
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start                
            };
            browser.WidthRequest = Helpers.MobileDeviceHelper.Instance.ScreenWidthSize;
            browser.HeightRequest = Helpers.MobileDeviceHelper.Instance.ScreenHeightSize;
            // Stays hidden until the first Navigated event after ShowBrowser is set, so only the
            // spinner and label show while the provider page loads.
            browser.IsVisible = false;
            
            // create the PleaseWait label and the ActivityIndicator
            lblPleaseWait = new Label 
            {
                TranslationY = -10,
                Text = Localization.StringResources.Instance.Common.PleaseWait,
                TextColor = Helpers.ResourceDictionaryHelper.Instance.CustomerColor,
                HorizontalOptions = LayoutOptions.Center, 
                VerticalOptions = LayoutOptions.Start 
            };

			AIndicator = new ActivityIndicator { IsRunning = true, IsVisible = true, Color = Helpers.ResourceDictionaryHelper.Instance.CustomerColor, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			
			// stack layout of labels, activity indicator and web view
            StackLayout l = new StackLayout
            {
                Spacing = 0,
                Padding = 0,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.StartAndExpand,
				Children = { lblPleaseWait, AIndicator, browser}
            };

            SetContentLayer(l, LayoutOptions.CenterAndExpand);
            
            browser.Navigated += (object sender, WebNavigatedEventArgs e) =>
            {
                // ShowBrowser is set in StartSocialLogin and cleared here, so the swap to the
                // browser happens once; later navigations leave visibility to FinishSocialLogin.
                if (ShowBrowser)
                {
                    AIndicator.IsVisible = false;
                    AIndicator.IsRunning = false;
                    lblPleaseWait.IsVisible = false;

                    browser.IsVisible = true;
                    ShowBrowser = false;
                }

                // Any URL containing access_token= counts as a finished sign-in, and the full URL
                // is passed on unchanged; returning skips the second check so FinishSocialLogin
                // runs once for this navigation.
                var Index = e.Url.IndexOf("access_token=");
                if (Index > -1)
                {
                    FinishSocialLogin(e.Url);
                    return;
                }

                // The second finishing case is a plain substring match on this exact marker, again
                // passing the whole URL on.
                var LinkedinCodeMarker = "state=profile&code=4";

                if (e.Url.IndexOf(LinkedinCodeMarker) > -1)
                {
                    FinishSocialLogin(e.Url);
                    return;
                }               
            };
            
            // StartSocialLogin is async void, so the constructor returns while the URL is fetched;
            // the Navigated handler is attached first, so the first load is not missed.
            StartSocialLogin();            
		}

        private async void StartSocialLogin()
        {
            var Url = await model.InitSocialLogin(LoginTypeID);

            // A null, empty or whitespace URL is treated as failure: the spinner is removed and an
            // alert shown, while the browser stays hidden.
            if (string.IsNullOrWhiteSpace(Url))
            {
                AIndicator.IsVisible = false;
                AIndicator.IsRunning = false;
                lblPleaseWait.IsVisible = false;

                await UserDialogs.Instance.AlertAsync(StringResources.Instance.Common.CloudErrorOperation, MessageTitle, StringResources.Instance.Common.Ok);
            }
            else
            {
                // The flag arms the one-time swap from spinner to browser on the next Navigated
                // event.
                browser.Source = Url;
                ShowBrowser = true;
            }
        }

        private async void FinishSocialLogin(string responseUrl)
        {
            // Showing the spinner again also makes OnBackButtonPressed ignore the back button
            // until the view model call returns.
            AIndicator.IsVisible = true;
            AIndicator.IsRunning = true;
            lblPleaseWait.IsVisible = true;
            browser.IsVisible = false;

            var ResultAction = await model.CompleteSocialLogin(responseUrl);

            // On success the modal sync page is pushed over this page and started only after the
            // push completes.
            if (ResultAction == true)            
            {
                SynchronizingHomesPage SyncPage = new SynchronizingHomesPage();
                
                await Navigation.PushModalAsync(SyncPage, false);
                    
                SyncPage.StartProcessing();                
            }
            else
            {
                // On failure the spinner is stopped so the back button works again; the browser
                // stays hidden, so going back is the only way on.
                AIndicator.IsVisible = false;
                AIndicator.IsRunning = false;
                lblPleaseWait.IsVisible = false;

                await UserDialogs.Instance.AlertAsync(StringResources.Instance.Common.CloudErrorOperation, MessageTitle, StringResources.Instance.Common.Ok);
            }
        }
        
        protected override bool OnBackButtonPressed()
        {
            // Returning true swallows the back press. This happens while the start URL is fetched
            // before the first page appears, and while a sign-in is being completed.
            if (AIndicator.IsRunning)
            {
                return true;
            }
            else
            {
                return base.OnBackButtonPressed();
            }
        }
	}
}
