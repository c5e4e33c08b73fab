/*
 * Shows a confirmation screen after an account is created, greeting the user by first name and
 * echoing the email. Tapping the button signs in with the same email and password through a
 * LoginViewModel. On success a SynchronizingHomesPage is pushed modally and started. A business
 * error shows an alert, and any other failure offers a retry that calls DoLogin again.
 */
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;
using XamSvg;
using Jalvabex.Mobile.Helpers;


using System.Threading.Tasks;
using System;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class JoinNowDonePage : ContentPage
    {
        LoginViewModel model;

        public JoinNowDonePage(string firstname, string email, string password) 
        {
            InitializeComponent();

            // The view model keeps the credentials passed in, so DoLogin can authenticate without
            // asking the user for them again.
            this.BindingContext = model = new LoginViewModel();

            model.Email = email;
            model.Password = password;

            BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;

            //Translations
            lblHello.Text = string.Format(StringResources.Instance.WelcomePage.JoinNowDoneCongrats, firstname);
            lblAccountCreated.Text = string.Format(StringResources.Instance.WelcomePage.JoinNowDoneAccountCreated, email);

            btnOk.Text = StringResources.Instance.Common.Start;
            btnOk.TextColor = ResourceDictionaryHelper.Instance.CustomerColor;
        }

        private async void btnOnClick(object sender, EventArgs e)
        {
            // Disabling stops a second tap from starting a parallel login while one is awaited;
            // the finally block re-enables the button even if DoLogin throws.
            btnOk.IsEnabled = false;

            try
            {
                await DoLogin();
            }
            finally
            {
                btnOk.IsEnabled = true;
            }
        }

        private async Task<bool> DoLogin()
        {
            // The loading dialog covers the authentication call and is hidden in both branches
            // before any other page or dialog appears.
            var WaitingDlg = UserDialogs.Instance.Loading(null, null, null, true);
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            var ResponseContract = await model.Authentication();

            if (ResponseContractHelper.ResponseIsSuccess(ResponseContract))
            {
                SynchronizingHomesPage SyncPage = new SynchronizingHomesPage();
                // Hidden before the modal push so the spinner is not left over the sync page.
                WaitingDlg.Hide();
                
                await Navigation.PushModalAsync(SyncPage, false);
                    
                // StartProcessing is called only after the push has completed, once the page is on
                // the navigation stack.
                SyncPage.StartProcessing();
            }
            else
            {
                WaitingDlg.Hide();

                if (ResponseContractHelper.ResponseIsBusinessError(ResponseContract))
                {
                    await UserDialogs.Instance.AlertAsync(StringResources.Instance.WelcomePage.JoinNowDoneInactiveAccount, StringResources.Instance.WelcomePage.SignIn, StringResources.Instance.Common.Ok);
                }
                else
                {
                    // Each confirmed retry nests another DoLogin call, so the button stays
                    // disabled until the whole chain ends; declining the dialog ends it with
                    // nothing more shown.
                    if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                    {
                        await DoLogin();
                    }
                }
            }

            // The result is true whatever the outcome, and the click handler ignores it.
            return true;
        }        
    }
}
