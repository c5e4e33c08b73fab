/*
 * Builds the account sign-up screen in code, with six entry fields, a hint label, an error label
 * and a join button, all backed by one LoginViewModel. Each entry's Text and a validator
 * behavior's IsValid are bound to properties of that model. Tapping the button or completing any
 * field runs btnJoinNowClicked, which disables the button while DoStoreAccount runs.
 * DoStoreAccount asks the model whether registration may run, shows a loading dialog around
 * model.StoreAccount, and then branches on the response into success, already-registered or retry.
 * OnPageBeingClosed removes the event handlers the constructor attached.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Behaviors;
using Acr.UserDialogs;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class JoinNowPage : BaseToolbarContentPage
    {
        /// <summary>
        /// Assigned inside the layout initializer, not beforehand; disabled while a submission is
        /// in flight.
        /// </summary>
        private SolidButtonDefault btnJoinNow;

        /// <summary>
        /// Single model instance shared by the page, all six entries and all six validators;
        /// DoStoreAccount reads its field values after a successful store.
        /// </summary>
        private LoginViewModel model;
        private EntryDefault txtFirstname;
        private EntryDefault txtLastname;
        private EntryEmail txtEmail;
        private EntryEmail txtEmailConfirmation;
        private EntryPassword txtPassword;
        private EntryPassword txtPasswordConfirmation;

        private string _messageTitle;
        /// <summary>
        /// Raises a change notification only when the text really changes; used as the title of the
        /// already-registered alert.
        /// </summary>
        private string MessageTitle
        {
            get
            {
                return _messageTitle;
            }
            set
            {
                // Ordinal comparison means only exact character matches skip the update, and null
                // equal to null also returns early.
                if (string.Equals(_messageTitle, value, StringComparison.Ordinal))
                {
                    return;
                }

                _messageTitle = value;
                OnPropertyChanged("MessageTitle");
            }
        }

        public JoinNowPage()
            : base(StringResources.Instance.WelcomePage.JoinNow, false)
        {
            InitializeComponent();

            // The model is created here, before any binding below, so every SetBinding resolves
            // against this same instance.
            BindingContext = model = new LoginViewModel();
            // Copied onto the model before any submission can run.
            model.DeviceLanguageCode = MineNolication.DeviceLanguageCode;
            MessageTitle = StringResources.Instance.WelcomePage.JoinNow;

            txtFirstname = new EntryDefault { Placeholder = StringResources.Instance.Common.Firstname };
            txtLastname = new EntryDefault { Placeholder = StringResources.Instance.Common.Lastname };
            txtEmail = new EntryEmail { Placeholder = StringResources.Instance.Common.Email };
            txtEmailConfirmation = new EntryEmail { Placeholder = StringResources.Instance.WelcomePage.ConfirmEmail };
            txtPassword = new EntryPassword { Placeholder = StringResources.Instance.Common.Password };
            txtPasswordConfirmation = new EntryPassword { Placeholder = StringResources.Instance.Common.ConfirmPassword };

            // Tighter spacing for ScreenHeightTypes.LessThen6: 14 between children there, 20 on
            // all other screen types.
            int spacing = MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.LessThen6 ? 14 : 20;

            Label lblError = new SolidLabelError();

            // Create the top level layout
            View layout = new StackLayout
            {
                Spacing = spacing,
                Padding = new Thickness(10, 10, 10, 10),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Children = {
                    new SolidLabelMedium {
                        Text = StringResources.Instance.WelcomePage.EnterJoinNowInformation,
                        TextColor = MineNolication.GrayColorForLabels,
                        HorizontalOptions = LayoutOptions.Center,
                    },
                    txtFirstname,
                    txtLastname,
                    txtEmail,
                    txtEmailConfirmation,
                    txtPassword,
                    txtPasswordConfirmation,
                    lblError,
                    (btnJoinNow = new SolidButtonDefault {
                        Text = StringResources.Instance.WelcomePage.JoinNow,
                        WidthRequest = 130,
                        HeightRequest = 50,
                    }),
                },
            };

            // Set the databindings
            txtFirstname.BindingContext = model;
            // Each entry's BindingContext is set directly to the model, so its binding does not
            // depend on context flowing down from the page.
            txtLastname.BindingContext = model;
            txtEmail.BindingContext = model;
            txtEmailConfirmation.BindingContext = model;
            txtPassword.BindingContext = model;
            txtPasswordConfirmation.BindingContext = model;

            // Binding paths are plain strings, so renaming a model property breaks the binding
            // without a compile error. Entry.Text binds two-way by default, so typing updates the
            // model.
            txtFirstname.SetBinding(Entry.TextProperty, "Firstname");
            txtLastname.SetBinding(Entry.TextProperty, "Lastname");
            txtEmail.SetBinding(Entry.TextProperty, "Email");
            txtEmailConfirmation.SetBinding(Entry.TextProperty, "EmailConfirmation");
            txtPassword.SetBinding(Entry.TextProperty, "Password");
            txtPasswordConfirmation.SetBinding(Entry.TextProperty, "PasswordConfirmation");

            /* Put all the behaviors on the fields */
            MinimumLengthValidatorBehavior fnameValidator = new Behaviors.MinimumLengthValidatorBehavior(1);
            MinimumLengthValidatorBehavior lnameValidator = new Behaviors.MinimumLengthValidatorBehavior(1);
            Behaviors.EmailValidatorBehavior emailValidator = new Behaviors.EmailValidatorBehavior();
            Behaviors.EmailValidatorBehavior confirmEmailValidator = new Behaviors.EmailValidatorBehavior();
            // Both password fields get 5 as the constructor argument, while both name fields get
            // 1.
            Behaviors.MinimumLengthValidatorBehavior passwordValidator = new Behaviors.MinimumLengthValidatorBehavior(5);
            Behaviors.MinimumLengthValidatorBehavior confirmPasswordValidator = new Behaviors.MinimumLengthValidatorBehavior(5);
            
            txtFirstname.Behaviors.Add(fnameValidator);
            // Behaviors do not inherit a BindingContext from the entry they are attached to in
            // Xamarin.Forms, so each validator is given the model explicitly before its binding is
            // set.
            fnameValidator.BindingContext = model;
            fnameValidator.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsFirstnameValid");

            txtLastname.Behaviors.Add(lnameValidator);
            lnameValidator.BindingContext = model;
            lnameValidator.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsLastnameValid");

            txtEmail.Behaviors.Add(emailValidator);
            emailValidator.BindingContext = model;
            emailValidator.SetBinding(EmailValidatorBehavior.IsValidProperty, "IsEmailValid");

            txtEmailConfirmation.Behaviors.Add(confirmEmailValidator);
            confirmEmailValidator.BindingContext = model;
            confirmEmailValidator.SetBinding(EmailValidatorBehavior.IsValidProperty, "IsEmailConfirmationValid");

            txtPassword.Behaviors.Add(passwordValidator);
            passwordValidator.BindingContext = model;
            passwordValidator.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsPasswordValid");

            txtPasswordConfirmation.Behaviors.Add(confirmPasswordValidator);
            confirmPasswordValidator.BindingContext = model;
            confirmPasswordValidator.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsPasswordConfirmationValid");

            /* pressing Enter / Go / Done in any of the fields will issue the GO command */
            txtFirstname.Completed += DoCallThebtnJoinNow;
            // All six fields share one handler, so finishing input in any field submits the form
            // just like tapping the button.
            txtLastname.Completed += DoCallThebtnJoinNow;
            txtEmail.Completed += DoCallThebtnJoinNow;
            txtEmailConfirmation.Completed += DoCallThebtnJoinNow;
            txtPassword.Completed += DoCallThebtnJoinNow;
            txtPasswordConfirmation.Completed += DoCallThebtnJoinNow;

            // Wrapping the form in a ScrollView lets it scroll when the keyboard or a small screen
            // leaves too little room.
            var mainScroll = new ScrollView
            {
                Content = layout
            };
            // SetContentLayer comes from the base page and places the scroll view with
            // CenterAndExpand.
            SetContentLayer(mainScroll, LayoutOptions.CenterAndExpand);

            // Subscribed last, after the button exists in the layout; OnPageBeingClosed removes
            // this handler.
            btnJoinNow.Clicked += btnJoinNowClicked;
        }

        /// <summary>
        /// Adapter for the Completed events, passing sender and args on unchanged.
        /// </summary>
        private void DoCallThebtnJoinNow(Object sender, EventArgs e)
        {
            btnJoinNowClicked(sender, e);
        }

        /// <summary>
        /// Event handlers must be async void, so the caller cannot await this method.
        /// </summary>
        async void btnJoinNowClicked(object sender, EventArgs e)
        {
            // Avoid multiple taps
            btnJoinNow.IsEnabled = false;
            // Disabling before the await and re-enabling in finally blocks double submission and
            // restores the button even if DoStoreAccount throws. Retries happen inside that same
            // await, so the button stays disabled across them.
            try
            {
                await DoStoreAccount();
            }
            finally
            {
                btnJoinNow.IsEnabled = true;
            }
        }

        /// <summary>
        /// Issue the command to create a new account
        /// </summary>
        /// <returns></returns>
        private async Task<bool> DoStoreAccount()
        {
            // No dialog or message is shown here when the model refuses; the method simply returns
            // false.
            if (!model.CanExecuteRegistration())
            {
                return false;
            }
            
            // The loading dialog stays up for the full duration of the network call.
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            ResponseContract contract;

            // The finally block hides the dialog even when StoreAccount throws; the exception then
            // surfaces in btnJoinNowClicked, whose own finally re-enables the button.
            try
            {
                contract = await model.StoreAccount();
            }
            finally
            {
                WaitingDlg.Hide();
            }

            // Three outcomes follow: success, a business error, or anything else, which is treated
            // as a retryable cloud failure.
            if (ResponseContractHelper.ResponseIsSuccess(contract))
            {
                /* Reenable notifications */
                LocalSettingsDBItem item = new LocalSettingsDBItem() { SettingKey = "ShowLocalNotifications", SettingValue = "1" };
                // Sets ShowLocalNotifications to "1" in the local database. Then the app's main
                // page is replaced with JoinNowDonePage, which receives the first name, email and
                // password held by the model.
                MineNolication.Database.SetSettingValue(item);

                /* Win! */
                MineNolication.Current.MainPage = new JoinNowDonePage(model.Firstname, model.Email, model.Password);
            }
            else if (ResponseContractHelper.ResponseIsBusinessError(contract))
            {
                // Every business error is reported as an email that is already registered, using
                // MessageTitle as the alert title.
                await UserDialogs.Instance.AlertAsync(StringResources.Instance.WelcomePage.EmailAddressAlreadyRegistered, MessageTitle, StringResources.Instance.Common.Ok);
            }
            else
            {
                // The empty final argument is passed as the other choice's label. Confirming calls
                // DoStoreAccount again recursively, so each retry re-checks the model and shows a
                // new loading dialog.
                bool choice = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, "");
                if (choice)
                {
                    await DoStoreAccount();
                }
            }

            // Returns true for any attempt that passed the model check, whatever the server
            // answered; btnJoinNowClicked ignores this value.
            return true;
        }

        /// <summary>
        /// This function clears all the windows that we need to destroy when the page if being closed
        /// </summary>
        protected override void OnPageBeingClosed()
        {
            // These removals must mirror the constructor's subscriptions exactly, one per handler
            // attached there.
            btnJoinNow.Clicked -= btnJoinNowClicked;
            txtFirstname.Completed -= DoCallThebtnJoinNow;
            txtLastname.Completed -= DoCallThebtnJoinNow;
            txtEmail.Completed -= DoCallThebtnJoinNow;
            txtEmailConfirmation.Completed -= DoCallThebtnJoinNow;
            txtPassword.Completed -= DoCallThebtnJoinNow;
            txtPasswordConfirmation.Completed -= DoCallThebtnJoinNow;
        }
    }
}
