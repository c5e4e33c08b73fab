/*
 * Lets the signed-in user view and edit their account. The constructor copies the stored account
 * into the shared pAccount and into the page's Model, labels the fields, attaches the validators
 * and, when online, creates a switch control for each notification type allowed by both the
 * account and ProjectSettings. A segmented control moves between the basic-data, notifications and
 * security views; offline, only the security view shows. Initialize and DeInitialize manage the
 * segment handler, the toolbar events and a message subscription that locks the page once the
 * password is changed. On confirm, ConfirmOperation compares Model with pAccount, uploads when
 * anything differs, puts the old basic fields back on failure and can retry by calling itself
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.DeviceInfo;
using Acr.UserDialogs;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageMyAccountPage : ManageMyAccountPageXaml
    {
        /// <summary>
        /// Being static, pAccount is shared by every instance of this page and replaced by each
        /// constructor call. ConfirmOperation uses it both as the baseline for comparison and as
        /// the object that is uploaded.
        /// </summary>
        private static Account pAccount;     // The account we are editing

        /// <summary>
        /// online chooses between the full editable page and a reduced security-only view with a
        /// connectivity message. The handlers wired after the if/else are attached in both cases.
        /// </summary>
        public ManageMyAccountPage(bool online)
        {
            InitializeComponent();

            toolBar.SetToolbarTitle(StringResources.Instance.Common.MyAccount);
            toolBar.SwitchToConfirmButton();

            // This converted copy of the database account is the source for the header, the model
            // fields and the notification controls below.
            pAccount = EntityAccountsHelper.AccountDBItemToAccount(MineNolication.Database.Account);

            lyTop.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
            // ColorMapping is given a string that pairs the color #00FF00 with the theme's hex
            // color for titles and main icons, which ties the icon to the customer theme.
            imgMyAccount.ColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex;
            lblTopName.Text = pAccount.Firstname + " " + pAccount.Lastname;
            // Only an email containing '@' is displayed; a value such as "12345" becomes an empty
            // label. Model.Email uses the same rule.
            lblTopMail.Text = (pAccount.EMail.IndexOf('@') > -1 ? pAccount.EMail : "");
            lblTopMail.TextColor = ResourceDictionaryHelper.Instance.CustomerColorDark;

            if (online)
            {
                // The views start hidden, and OnSegmentedButtonClicked, called at the end of this
                // branch, shows the one for the selected segment.
                lyBasicInformationView.IsVisible = false;
                lyNotificationsView.IsVisible = false;
                lySecurityView.IsVisible = false;

                // The position of each title here defines the segment index: 0 is basic data, 1 is
                // notifications and 2 is security. These are the indexes OnSegmentedButtonClicked
                // tests, and 0 is preselected.
                List<string> sc = new List<string>();
                sc.Add(StringResources.Instance.Common.MyData);
                sc.Add(StringResources.Instance.NotificationsPage.Notifications);

                sc.Add(StringResources.Instance.Common.Security);
                segmentedControl.SetListAndIndex(sc, 0);

                lyForBasicInfo.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20);

                lblFirstname.Text = StringResources.Instance.Common.Firstname;
                txtFirstname.Placeholder = StringResources.Instance.Common.Firstname;
                lblLastname.Text = StringResources.Instance.Common.Lastname;
                txtLastname.Placeholder = StringResources.Instance.Common.Lastname;
                lblEmail.Text = StringResources.Instance.Common.Email;
                txtEmail.Placeholder = StringResources.Instance.Common.Email;
                lblLanguage.Text = StringResources.Instance.Common.Language;
                // The picker items are the database languages' Description values. Both language
                // mapping routines search for exact description texts, so descriptions that differ
                // from those literals cannot be matched.
                foreach (LanguageDBItem LanguageItem in MineNolication.Database.Languages)
                {
                    piLanguage.Items.Add(LanguageItem.Description);
                }
                lblInfoForLanguage.Text = StringResources.Instance.MyAccount.LanguageIsUpdatedAfterClosingTheApp;

                // Each entry is given the model as its BindingContext before SetBinding, which
                // ties its text to the model's Firstname or Lastname.
                this.txtFirstname.BindingContext = this.Model;
                this.txtFirstname.SetBinding(EntryDefault.TextProperty, "Firstname");
                this.txtLastname.BindingContext = this.Model;
                this.txtLastname.SetBinding(EntryDefault.TextProperty, "Lastname");
                this.lblErrors.BindingContext = this.Model;

                // A length of 1 requires at least one character. IsValidProperty is bound to the
                // model's IsFirstnameValid, and the last-name behavior below is bound to
                // IsLastnameValid.
                MinimumLengthValidatorBehavior vFirst = new MinimumLengthValidatorBehavior(1);
                this.txtFirstname.Behaviors.Add(vFirst);

                vFirst.BindingContext = this.Model;
                vFirst.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsFirstnameValid");

                MinimumLengthValidatorBehavior vLast = new MinimumLengthValidatorBehavior(1);
                this.txtLastname.Behaviors.Add(vLast);

                vLast.BindingContext = this.Model;
                vLast.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsLastnameValid");

                // The stored values are pushed into the model after the bindings exist, so the
                // entries display them.
                Model.Firstname = pAccount.Firstname;
                Model.Lastname = pAccount.Lastname;
                Model.Email = pAccount.EMail.IndexOf('@') > -1 ? pAccount.EMail : "";
                txtEmail.Text = Model.Email;        // For some reason with "xaml binding", this is not always respected
                Model.LanguageCode = pAccount.LanguageCode;

                // This runs before the SelectedIndexChanged handler is attached further down, so
                // setting the initial selection does not overwrite Model.LanguageCode.
                LanguageCodeToLanguageIndex(Model.LanguageCode);

                // --  Adjustments to compensate white or blank space
                txtFirstname.TranslationY = -2;
                txtLastname.TranslationY = -2;
                txtEmail.TranslationY = -2;

                lblInfoForLanguage.TranslationY = -4;

                // --- Notifications
                lblNotificationsTitle.Text = StringResources.Instance.MyAccount.NotificationsSendMeWhen;
                lblNotificationsTitle.TextColor = ResourceDictionaryHelper.Instance.CustomerColor;
                lyForNotifications.BackgroundColor = MineNolication.SelectedListViewBackgroundColor;

                //Local Notifications
                if (ProjectSettings.Instance.NotificationSettings.Contains(NotificationSettingsOptions.LocalNotifications))
                {
                    // The local-notifications control has only one switch, because its second
                    // label is null, and it is appended rather than inserted at a fixed index.
                    NotificationSetupView vLocalCtrl = new NotificationSetupView(StringResources.Instance.MyAccount.NotificationSetup_LocalNotifications, null);
                    vLocalCtrl.BindingContext = this.Model;
                    vLocalCtrl.SetBinding(NotificationSetupView.SwitchLevel1IsOnProperty, "Notification_Local");
                    lyForNotifications.Children.Add(vLocalCtrl);
                    // The value comes from GetShowLocalNotificationSettingValue rather than from
                    // the account; ConfirmOperation compares Notification_Local with the same call
                    // to detect a change.
                    Model.Notification_Local = Model.GetShowLocalNotificationSettingValue();
                }

                // A control is built only for notification types that the account lists and that
                // ProjectSettings enables. SendPushNotification seeds each level-1 flag and
                // SendEmail each level-2 flag.
                foreach (NotificationTypeSetup ntype in pAccount.NotificationTypesSetup)
                {
                    if (ntype.NotificationType == NotificationTypes.GuestAccountInvitation)
                    {
                        if (ProjectSettings.Instance.NotificationSettings.Contains(NotificationSettingsOptions.GuestInvitation))
                        {
                            NotificationSetupView vInviteCtrl = new NotificationSetupView(StringResources.Instance.MyAccount.NotificationSetup_GuestInvite, StringResources.Instance.MyAccount.NotificationSetup_SendMeAnEmailAsWell);
                            vInviteCtrl.BindingContext = this.Model;

                            vInviteCtrl.SetBinding(NotificationSetupView.SwitchLevel1IsOnProperty, "Notification_GuestInviteLevel1");
                            vInviteCtrl.SetBinding(NotificationSetupView.SwitchLevel2IsOnProperty, "Notification_GuestInviteLevel2");

                            // The insert indexes are 1 for device alarms, 2 for maintenance, 3 for
                            // guest invite and 4 for weather. The resulting order also depends on
                            // the children already present and on the processing order of the
                            // types.
                            lyForNotifications.Children.Insert(3, vInviteCtrl);

                            Model.Notification_GuestInviteLevel1 = ntype.SendPushNotification;
                            Model.Notification_GuestInviteLevel2 = ntype.SendEmail;
                        }
                    }
                    else if (ntype.NotificationType == NotificationTypes.DeviceAlarms)
                    {
                        if (ProjectSettings.Instance.NotificationSettings.Contains(NotificationSettingsOptions.DeviceAlarms))
                        {
                            NotificationSetupView vDeviceAlarmCtrl = null;
                            // One specific ApplicationName gets the push-notifications label for
                            // device alarms, and all other application names get the device-alarm
                            // label.
                            string vDeviceAlarms = ProjectSettings.Instance.ApplicationName.Equals("FensaniaConnect") ? StringResources.Instance.MyAccount.NotificationSetup_PushNotifications : StringResources.Instance.MyAccount.NotificationSetup_DeviceAlarm;
                            // With mails allowed, a second switch bound to
                            // Notification_DeviceAlarmLevel2 is added and seeded from SendEmail.
                            // Without them there is one switch and Level2 is set to false, which
                            // ConfirmOperation later compares with the stored SendEmail.
                            if(ProjectSettings.Instance.ShouldAllowMailsForDeviceAlarms )
                            { 
                                vDeviceAlarmCtrl = new NotificationSetupView(vDeviceAlarms, StringResources.Instance.MyAccount.NotificationSetup_SendMeAnEmailAsWell);
                                vDeviceAlarmCtrl.SetBinding(NotificationSetupView.SwitchLevel2IsOnProperty, "Notification_DeviceAlarmLevel2");
                                Model.Notification_DeviceAlarmLevel2 = ntype.SendEmail;
                            }
                            else
                            {
                                vDeviceAlarmCtrl = new NotificationSetupView(vDeviceAlarms, null);
                                Model.Notification_DeviceAlarmLevel2 = false;
                            }
                            // The context is assigned after the level-2 binding was created;
                            // Xamarin.Forms resolves bindings when the context is set, so that
                            // switch still follows the model.
                            vDeviceAlarmCtrl.BindingContext = this.Model;
                            vDeviceAlarmCtrl.SetBinding(NotificationSetupView.SwitchLevel1IsOnProperty, "Notification_DeviceAlarmLevel1");
                            lyForNotifications.Children.Insert(1, vDeviceAlarmCtrl);
                            Model.Notification_DeviceAlarmLevel1 = ntype.SendPushNotification;
                        }
                    }
                    else if (ntype.NotificationType == NotificationTypes.WeatherVsHVACSetPoint)
                    {
                        if (ProjectSettings.Instance.NotificationSettings.Contains(NotificationSettingsOptions.EnergySaving))
                        {
                            // Weather has a single push switch, matching the push-only comparison
                            // in ConfirmOperation.
                            NotificationSetupView vWeatherCtrl = new NotificationSetupView(StringResources.Instance.MyAccount.NotificationSetup_Weather, null);
                            vWeatherCtrl.BindingContext = this.Model;
                            vWeatherCtrl.SetBinding(NotificationSetupView.SwitchLevel1IsOnProperty, "Notification_WeatherLevel1");
                            lyForNotifications.Children.Insert(4, vWeatherCtrl);
                            Model.Notification_WeatherLevel1 = ntype.SendPushNotification;
                        }

                    }
                    else if (ntype.NotificationType == NotificationTypes.Maintenance)
                    {
                        if (ProjectSettings.Instance.NotificationSettings.Contains(NotificationSettingsOptions.DeviceMaintenance))
                        {
                            NotificationSetupView vMaintenanceCtrl = new NotificationSetupView(StringResources.Instance.MyAccount.NotificationSetup_Maintenance, StringResources.Instance.MyAccount.NotificationSetup_SendMeAnEmailAsWell);
                            vMaintenanceCtrl.BindingContext = this.Model;

                            vMaintenanceCtrl.SetBinding(NotificationSetupView.SwitchLevel1IsOnProperty, "Notification_MaintenanceLevel1");
                            vMaintenanceCtrl.SetBinding(NotificationSetupView.SwitchLevel2IsOnProperty, "Notification_MaintenanceLevel2");

                            lyForNotifications.Children.Insert(2, vMaintenanceCtrl);

                            Model.Notification_MaintenanceLevel1 = ntype.SendPushNotification;
                            Model.Notification_MaintenanceLevel2 = ntype.SendEmail;
                        }                  
                    }

                }

                // ---
                lyMain.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20);

                btnChangePassword.Text = StringResources.Instance.MyAccount.ChangePassword;
                btnDeleteAccount.Text = StringResources.Instance.MyAccount.DeleteAccount; 

                // Invoking the handler with null arguments applies the visibility for the
                // preselected index 0, so the basic-data view shows first.
                OnSegmentedButtonClicked(null, null);
            }
            else
            {
                // In the offline branch the toolbar's right-hand button and the Change Password
                // and Delete Account buttons are hidden, which leaves Logout as the only visible
                // action button.
                txtEmail.Text = Model.Email;        // For some reason with "xaml binding", this is not always respected
                lyBasicInformationView.IsVisible = false;
                lyNotificationsView.IsVisible = false;
                lySecurityView.IsVisible = true;
                toolBar.HideRightButton();
                // A later SetText call in the login-type check replaces this message for accounts
                // whose login type is not Jalvabex.
                InfoView.SetText(StringResources.Instance.MyAccount.InternetNotConnected);
               InfoView.IsVisible = true;
                btnChangePassword.IsVisible = false;
                btnDeleteAccount.IsVisible = false;
            }

            // The selected index is compared with the index of each known description: "Español
            // Argentina" becomes "ES", "Español Latinoamérica" becomes "ES_LA", "Portugués"
            // becomes "PT", and any other entry, "English" included, becomes "EN".
            piLanguage.SelectedIndexChanged += (sender, e) =>
            {
                if (piLanguage.SelectedIndex.Equals(piLanguage.Items.IndexOf("Español Argentina")))
                {
                    Model.LanguageCode = "ES";
                }
                else if (piLanguage.SelectedIndex.Equals(piLanguage.Items.IndexOf("Español Latinoamérica")))
                {
                    Model.LanguageCode = "ES_LA";
                }
                else if (piLanguage.SelectedIndex.Equals(piLanguage.Items.IndexOf("Portugués")))
                {
                    Model.LanguageCode = "PT";
                }
                else
                {
                    Model.LanguageCode = "EN";
                }
            };

            this.btnLogout.Text = StringResources.Instance.MyAccount.Logout;
            this.btnLogout.Clicked += async (sender, e) =>
            {
                // Cancelling does nothing; confirming logs the model out and then replaces the
                // main page.
                if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Confirm, StringResources.Instance.MyAccount.PromptLogout, StringResources.Instance.MyAccount.Logout, ""))
                {
                    this.Model.Logout();
                    MineNolication.Current.MainPage = new WelcomePage();
                }
            };

            btnChangePassword.Clicked += (sender, e) =>
            {
                // The modal push is not awaited and is not animated. The page learns about a
                // successful change through the "PasswordWasChanged" subscription in Initialize.
                Navigation.PushModalAsync(new ChangePasswordPage(), false);
            };

           
            // After confirmation the delete call is awaited. A true result shows a success message
            // and moves to WelcomePage; a false result shows an error and keeps the user on this
            // page.
            btnDeleteAccount.Clicked += async (sender, e) =>
            {
                if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Confirm, StringResources.Instance.MyAccount.PromptDeleteAccount, StringResources.Instance.MyAccount.DeleteAccount, ""))
                {
                    if (await Model.DeleteAccount())
                    {
                        await UserDialogsHelper.MessageDialog(StringResources.Instance.MyAccount.AccountDeletedSuccess, "");
                        MineNolication.Current.MainPage = new WelcomePage();
                    }
                    else
                    {
                        await UserDialogsHelper.MessageDialog(StringResources.Instance.MyAccount.AccountDeletedError, "");
                    }
                }
            };

            // It only makes sense to change basic information if it comes from JalvaBex's ID
            if (MineNolication.Database.Account.LoginType != LoginType.Jalvabex)
            {
                // The format string receives "Facebook" or "Google" for those login types, and "-"
                // for any other login type that is not Jalvabex.
                string vTextMessage;
                if (MineNolication.Database.Account.LoginType == LoginType.Facebook)
                    vTextMessage = string.Format(StringResources.Instance.MyAccount.CannotChangeBasicInfoDueToSocialLogin, "Facebook");
                else if (MineNolication.Database.Account.LoginType == LoginType.GooglePlus)
                    vTextMessage = string.Format(StringResources.Instance.MyAccount.CannotChangeBasicInfoDueToSocialLogin, "Google");
                else
                    vTextMessage = string.Format(StringResources.Instance.MyAccount.CannotChangeBasicInfoDueToSocialLogin, "-");

                InfoView.SetText(vTextMessage);
                InfoView.IsVisible = true;
                // Only the first-name, last-name and email entries are disabled; the language
                // picker and the notification switches remain usable.
                SetReadOnly();
            }

        }

        /// <summary>
        /// Chooses the picker item for a code: "ES", "ES_LA" and "PT" select their descriptions,
        /// and anything else, null included, selects "English". Matching is case-sensitive, so "pt"
        /// selects "English". An absent description makes IndexOf return -1, which leaves the
        /// picker with no selection.
        /// </summary>
        private void LanguageCodeToLanguageIndex(string languageCode)
        {
            if (languageCode == "ES")
                piLanguage.SelectedIndex = piLanguage.Items.IndexOf("Español Argentina");
            else if (languageCode == "ES_LA")
                piLanguage.SelectedIndex = piLanguage.Items.IndexOf("Español Latinoamérica");
            else if (languageCode == "PT")
                piLanguage.SelectedIndex = piLanguage.Items.IndexOf("Portugués");
            else
                piLanguage.SelectedIndex = piLanguage.Items.IndexOf("English");

            return;
        }


        /// <summary>
        /// Segment indexes 0, 1 and 2 each make one view visible and hide InfoView; any other index
        /// changes nothing. Because the constructor runs this before the login-type check, a
        /// social-login message stays visible until the user changes segment.
        /// </summary>
        private void OnSegmentedButtonClicked(object sender, System.EventArgs e)
        {
            if (segmentedControl.Index == 0)
            {
                lyNotificationsView.IsVisible = false;
                lySecurityView.IsVisible = false;
                lyBasicInformationView.IsVisible = true;
                InfoView.IsVisible = false;
            }
            else if(segmentedControl.Index == 1)
            {
                lyBasicInformationView.IsVisible = false;
                lySecurityView.IsVisible = false;
                lyNotificationsView.IsVisible = true;
                InfoView.IsVisible = false;
            }
            else if (segmentedControl.Index == 2)
            {
                lyBasicInformationView.IsVisible = false;
                lyNotificationsView.IsVisible = false;
                lySecurityView.IsVisible = true;
                InfoView.IsVisible = false;
            }
        }

        /// <summary>
        /// Initialize the page
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.BindEventsToToolbar(toolBar);
            // Segment clicks change the view only while this handler is attached; the
            // password-changed handler and DeInitialize both remove it.
            this.segmentedControl.OnItemClicked += OnSegmentedButtonClicked;

            // Once the password has been changed, the page stops tab switching, hides all toolbar
            // and action buttons, and shows a success label. The changes are posted to the main
            // thread wherever the message came from.
            MessagingCenter.Subscribe<ChangePasswordPage>(this, "PasswordWasChanged", (sender) =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    segmentedControl.OnItemClicked -= OnSegmentedButtonClicked;
                    toolBar.HideAllButtons();

                    btnChangePassword.IsVisible = false;
                    btnLogout.IsVisible = false;
                    btnDeleteAccount.IsVisible = false;
                    lblPasswordWasChanged.Text = StringResources.Instance.MyAccount.PasswordChangedsuccessfully;
                    lblPasswordWasChanged.IsVisible = true;
                });
            }, null);
        }

        /// <summary>
        /// Deinitialize the page
        /// </summary>
        protected override void DeInitialize()
        {
            // Removes what Initialize added so that a closed page stops reacting to the message
            // and to segment clicks.
            MessagingCenter.Unsubscribe<ChangePasswordPage>(this, "PasswordWasChanged");
            this.segmentedControl.OnItemClicked -= OnSegmentedButtonClicked;

            this.UnBindEventsToToolbar(toolBar);
            base.DeInitialize();
        }



        public void SetReadOnly()
        {
            txtFirstname.IsEnabled = false;
            txtLastname.IsEnabled = false;
            txtEmail.IsEnabled = false;
        }


        /// <summary>
        /// Gives confirmation for the current operation
        /// </summary>
        /// <returns></returns>					
        protected async Task<bool> ConfirmOperation()
        {
            // Returns true only when an upload ran and succeeded; if no change is detected,
            // nothing is uploaded and the result is false.
            bool Result = false;
            bool vChanged;

            // The change flags are cleared at the start of every call, including the nested calls
            // made for a retry.
            Model.BasicInformationWasChanged = false;
            Model.NotificationWasChanged = false;

            // The dialog is created now but shown only before an upload; finally hides it on every
            // exit path, including an exception.
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            try
            {
                // These old values are captured before the edits are copied in so that they can be
                // restored if the upload fails.
                string vOldFirstname = pAccount.Firstname, vOldLastname = pAccount.Lastname, vOldLanguageCode = pAccount.LanguageCode;
                // Names are compared without case, and the language code against the upper-cased
                // stored code. For example, stored "Anna"/"pt" against model "anna"/"PT" is
                // unchanged, while model "Ana" is a change.
                if ((Model.Firstname.ToLower() != pAccount.Firstname.ToLower()) ||
                    (Model.Lastname.ToLower() != pAccount.Lastname.ToLower()) ||
                    (Model.LanguageCode != pAccount.LanguageCode.ToUpper()))
                {
                    pAccount.Firstname = Model.Firstname;
                    pAccount.Lastname = Model.Lastname;
                    pAccount.LanguageCode = Model.LanguageCode;

                    Model.BasicInformationWasChanged = true;
                }

                // For one specific application name, local and guest-invite notifications are set
                // to true before the comparison, regardless of the switches.
                if (ProjectSettings.Instance.ApplicationName.Equals("FensaniaConnect"))
                {
                    //always send default values
                    Model.Notification_Local = true;
                    Model.Notification_GuestInviteLevel1 = true;
                    Model.Notification_GuestInviteLevel2 = true;
                }

                // Each notification type has its own flag; a type not listed in
                // NotificationTypesSetup keeps false and cannot trigger an upload.
                bool val_Invite_1 = false;

                bool val_DeviceAlarms_1 = false;

                bool val_Weather_1 = false;

                bool val_Geofencing_1 = false;

                bool val_Maintenance_1 = false;


                foreach (NotificationTypeSetup ntype in pAccount.NotificationTypesSetup)
                {
                    if (ntype.NotificationType == NotificationTypes.GuestAccountInvitation)
                    {
                        // Either level differing from the stored values marks the type as changed.
                        // For example, stored push true and email false against model true/true
                        // gives true. A type listed twice keeps the result from its last entry.
                        val_Invite_1 = (ntype.SendPushNotification != Model.Notification_GuestInviteLevel1) || (ntype.SendEmail != Model.Notification_GuestInviteLevel2);
                    }
                    else if (ntype.NotificationType == NotificationTypes.DeviceAlarms)
                    {
                        val_DeviceAlarms_1 = (ntype.SendPushNotification != Model.Notification_DeviceAlarmLevel1) || (ntype.SendEmail != Model.Notification_DeviceAlarmLevel2);
                    }
                    else if (ntype.NotificationType == NotificationTypes.WeatherVsHVACSetPoint)
                    {
                        // Weather and geofencing compare only the push flag.
                        val_Weather_1 = (ntype.SendPushNotification != Model.Notification_WeatherLevel1);
                    }
                    else if (ntype.NotificationType == NotificationTypes.Geofencing)
                    {
                        val_Geofencing_1 = (ntype.SendPushNotification != Model.Notification_GeofencingLevel1);
                    }
                    else if (ntype.NotificationType == NotificationTypes.Maintenance)
                    {
                        val_Maintenance_1 = (ntype.SendPushNotification != Model.Notification_MaintenanceLevel1) || (ntype.SendEmail != Model.Notification_MaintenanceLevel2);
                    }
                }

                vChanged = val_Invite_1 || val_DeviceAlarms_1 || val_Weather_1 || val_Geofencing_1 || val_Maintenance_1;

                Model.NotificationWasChanged = vChanged;
                // The local switch is compared with GetShowLocalNotificationSettingValue, not with
                // the account. For example, if that setting is false and the forced branch set
                // Notification_Local to true, an upload happens even with no other change.
                if (Model.BasicInformationWasChanged || Model.NotificationWasChanged || Model.Notification_Local != Model.GetShowLocalNotificationSettingValue())
                {
                    WaitingDlg.Show();
                    Result = await Model.StoreAccountDataToTheCloud(pAccount);
                    // On failure the name and language fields of pAccount get their old values
                    // back, so a retry detects the same basic-information change again.
                    if (!Result)
                    {
                        pAccount.Firstname = vOldFirstname;
                        pAccount.Lastname = vOldLastname;
                        pAccount.LanguageCode = vOldLanguageCode;
                        if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                        {
                            // The retry calls ConfirmOperation again. That call resets the flags,
                            // uses its own loading dialog, redoes every comparison, and returns
                            // its result as this call's Result. Each further accepted retry after
                            // a failure adds one more nested call, and each level hides its dialog
                            // as it returns.
                            Result = await ConfirmOperation();
                        }
                    }
                }
            }
            finally
            {
                WaitingDlg.Hide();
            }

            return Result;
        }


        /// <summary>
        /// Asynchronously handles the actions to take when the Confirm button is clicked
        /// </summary>
        protected override async Task PageBeingClosedByConfirm()
        {
            // When validation fails, CanClosePage is set false and nothing is uploaded.
            if (Model.CanExecuteSaveBasicInformation())	
            {
                // CanClosePage becomes true only after a successful upload. A false result, which
                // includes the case where nothing changed, leaves CanClosePage untouched.
                if (await ConfirmOperation())
                {
                    // Both string resource sets get ProceedAfterLanguageChanged after every
                    // successful save, whether or not the language code changed.
                    StringResources.Instance.ProceedAfterLanguageChanged();
                    AppStringResources.Instance.ProceedAfterLanguageChanged();
                    CanClosePage = true;
                }
            }
            else
            {
                CanClosePage = false;
            }
        }

    }
}
