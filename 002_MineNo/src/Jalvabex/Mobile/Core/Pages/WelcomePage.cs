/*
 * Sets up the opening screen: fills its labels and buttons with localized text, resizes the layout
 * by the device's screen-height category, and opens the sign-in or join-now page as a modal. The
 * two button handlers share one guard: they push a new page only while this page is on top of the
 * modal stack. The back-button override returns false without calling the base implementation.
 */
using System;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Helpers;
using MR.Gestures;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class WelcomePage : WelcomePageXaml
    {
        #region Constructor

        public WelcomePage()
        {
            InitializeComponent();
            // Model is the bound view model; it gets the four localized lines shown on the first
            // page.
            Model.InitPage(AppStringResources.Instance.WelcomePage.Page1_l1, AppStringResources.Instance.WelcomePage.Page1_l2, AppStringResources.Instance.WelcomePage.Page1_l3, AppStringResources.Instance.WelcomePage.Page1_l4);
            btnJoinNow.Text = StringResources.Instance.WelcomePage.JoinNow;
            btnSignIn.Text = StringResources.Instance.WelcomePage.SignIn;
            lblPage_l0.Text = StringResources.Instance.Common.Welcome;

            #region ScreenHeightTypes

            // Categories not matched below keep the padding, spacing and font sizes set in the
            // XAML.
            if (MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.Medium)
            {
                lyLabels.Padding = new Thickness(10, 20, 10, 20);
                lyLabels.Spacing = 10;
                lyImage.Padding = new Thickness(50, 30, 50, 20);
                // These three labels shrink by 2 points from their XAML sizes, and only on Medium
                // screens.
                lblPage_l1.FontSize -= 2;
                lblPage_l2.FontSize -= 2;
                lblPage_l3.FontSize -= 2;
            }
            else if (MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.Small)
            {
                lyLabels.Padding = new Thickness(10, 20, 10, 20);
                lyLabels.Spacing = 10;
                lyImage.Padding = new Thickness(50, 50, 50, 20);
            }
            else if (MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.ExtraSmall)
            {
                lyLabels.Padding = new Thickness(10, 20, 10, 20);
                lyLabels.Spacing = 20;
                lyImage.Padding = new Thickness(50, 50, 50, 50);
            }
            else if (MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.Large || MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.ExtraLarge)
            {
                lyLabels.Padding = new Thickness(30, 80, 30, 20);
                lyLabels.Spacing = 40;
                lyImage.Padding = new Thickness(50, 80, 50, 50);
            }

            #endregion
        }

        #endregion

        #region Button events

        async void OnbtnSignInButtonClicked(object sender, EventArgs args)
        {
            // The button stays disabled while the push runs, so repeated taps can't start more
            // pushes; the finally block enables it again even if the push throws.
            btnSignIn.IsEnabled = false;

            try
            {
                #region Open SignIn Page

                bool openPage = true;
                // With an empty or null modal stack the page opens. Otherwise it opens only if the
                // top modal is a WelcomePage, so if a LoginPage is already on top, nothing is
                // pushed.
                var modalStack = this.Navigation.ModalStack; if ((modalStack != null) && (modalStack.Count > 0)) { openPage = modalStack[modalStack.Count - 1] is WelcomePage; }
                if (openPage) { await this.Navigation.PushModalAsync(new LoginPage(), false); }

                #endregion
            }
            finally
            {
                btnSignIn.IsEnabled = true;
            }
        }

        async void OnbtnJoinNowButtonClicked(object sender, EventArgs args)
        {
            btnJoinNow.IsEnabled = false;

            try
            {
                #region Open JoinNow Page

                bool openPage = true;
                // Uses the same top-of-stack guard as the sign-in handler.
                var modalStack = this.Navigation.ModalStack; if ((modalStack != null) && (modalStack.Count > 0)) { openPage = modalStack[modalStack.Count - 1] is WelcomePage; }
                if (openPage) { await this.Navigation.PushModalAsync(new JoinNowPage(), false); }

                #endregion
            }
            finally
            {
                btnJoinNow.IsEnabled = true;
            }
        }

        #endregion

        #region Stop BackButtonPress

        protected override bool OnBackButtonPressed() { return false; }

        #endregion
    }
}
