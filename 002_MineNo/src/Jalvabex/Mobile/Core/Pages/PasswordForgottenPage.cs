/*
 * Builds the forgotten-password screen in code and wires it to the LoginViewModel passed in by the
 * caller. The email entry and an EmailValidatorBehavior are both bound to that model. When the
 * button is tapped, the model validates the address first. If it passes, the page requests a new
 * password behind a loading dialog and shows a message chosen by the integer result. The page
 * closes its modal only when that result is 1.
 */
using Acr.UserDialogs;
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class PasswordForgottenPage : BaseToolbarContentPage
    {
        /// <summary>
        /// Holds the same view model that the page uses as its BindingContext, so the click handler
        /// reads the values that the bindings write.
        /// </summary>
        LoginViewModel model;

        public PasswordForgottenPage(LoginViewModel existingModel) : base(StringResources.Instance.WelcomePage.HaveYouForgottenYouPassword, false)
        {
            BindingContext = model = existingModel;

            InitializeComponent();

            var EmailAccountEntry = new EntryDefault
            {
                Placeholder = StringResources.Instance.Common.Email,
                Keyboard = Keyboard.Email
            };

            var lbl_ErrorText = new SolidLabelError();

            var buttonStart = new SolidButtonDefault
            {
                Text = StringResources.Instance.WelcomePage.RequestNewPassword,
                WidthRequest = 250,
                TranslationY = 20,
            };

            var MainStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 40,
                Padding = MobileDeviceHelper.Instance.GetDefaultPadding(),
                Children =
                {
                    new SolidLabelMedium{ Text = StringResources.Instance.WelcomePage.RequestNewPasswordDescription, 
                        TextColor = MineNolication.GrayColorForLabels, HorizontalOptions = LayoutOptions.Center},
                    EmailAccountEntry,
                    lbl_ErrorText,
                    buttonStart,
                }
            };

            //Email
            EmailAccountEntry.BindingContext = model;
            // Entry.Text binds two-way by default in Xamarin.Forms, so typing updates the model's
            // Email property.
            EmailAccountEntry.SetBinding(EntryDefault.TextProperty, "Email");

            var EmailValidator = new EmailValidatorBehavior();
            EmailAccountEntry.Behaviors.Add(EmailValidator);

            EmailValidator.BindingContext = model;
            // The behavior's IsValid property follows the model's IsEmailValid property.
            EmailValidator.SetBinding(EmailValidatorBehavior.IsValidProperty, nameof(LoginViewModel.IsEmailValid));
            // Starts as valid each time the page is built, whatever value the shared model held
            // before.
            model.IsEmailValid = true;

            var contentArea = new ScrollView
            {
                Padding = 0,
                Content = MainStackLayout
            };

            SetContentLayer(contentArea, LayoutOptions.StartAndExpand);

            buttonStart.Clicked += async (object sender, EventArgs e) =>
            {
                // Starts at -1, so a failed ValidateEmailAddress skips both the request and the
                // switch, and the final check does not pop the page.
                int Result = -1;
                if (model.ValidateEmailAddress())
                {
                    IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
                    WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
                    WaitingDlg.Show();
                    // The finally block hides the loading dialog even when the request throws, and
                    // the exception then leaves this async handler.
                    try
                    {
                        Result = await model.RequestNewPasswordAndSendEmail();
                    }
                    finally
                    {
                        WaitingDlg.Hide();
                    }

                    // 1 means the email was sent, 0 means the address is not registered, and -1
                    // means a cloud error; any other value shows no message.
                    switch (Result)
                    {
                        case 1:
                            {
                                await UserDialogsHelper.MessageDialog(StringResources.Instance.WelcomePage.ForgottenPasswordEmailWasSent, "");
                                break;
                            }
                        case 0:
                            {
                                await UserDialogsHelper.MessageDialog(StringResources.Instance.WelcomePage.ForgottenPasswordEmailNotRegistered, "");
                                break;
                            }
                        case -1:
                            {
                                await UserDialogsHelper.MessageDialog(StringResources.Instance.Common.CloudErrorOperation, "");
                                break;
                            }
                    }
                }

                // The page closes without animation only after a successful send, so on 0 or -1
                // the user stays here and can try again.
                if (Result == 1) { await Navigation.PopModalAsync(false); }
            };
        }
    }
}
