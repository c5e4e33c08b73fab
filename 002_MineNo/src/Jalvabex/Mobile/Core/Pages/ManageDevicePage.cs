/*
 * Edits one device's name, its automatic firmware update flag and any advanced settings that the
 * view model supplies, using two segmented buttons to switch between a basic panel and an advanced
 * panel. The constructor copies the device's values into the view model and keeps the original
 * name (lowercased) and firmware flag so that confirming can tell whether anything changed. The
 * first visit to the advanced panel can run a one-time asynchronous validation behind a loading
 * dialog. On confirm, the model decides whether the changes can be stored; if they can, the edit
 * is sent with one retry offered on failure, and if not, the page stays open on the panel holding
 * the error. Between Initialize and DeInitialize the page clears a database flag and listens for a
 * close message.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageDevicePage: ManageDevicePageXaml
    {

        Command<Button> SegmentedClickedCommand;
        SolidSegmentedButton btnBasicInformation, btnAdvanceSettings;
        /// <summary>
        /// Holds the name in lowercase so that a change in letter case alone does not count as a
        /// change when saving.
        /// </summary>
        string OriginaltxtDeviceName;
        bool OriginalAutomaticFirmwareUpdate;
        SolidSwitch swAutomaticFirmwareUpdate;
        AdvancedSettingsBaseView lyAdvancedCfgFromModel;
        /// <summary>
        /// Starts true and is cleared after the first switch to the advanced panel, so the initial
        /// validation runs at most once per page.
        /// </summary>
        bool DoAdvancedInitialValidation;

        public ManageDevicePage(Jalvabex.Foundation.Services.Device theDevice)
		{
            InitializeComponent ();
            toolBar.SetToolbarTitle(StringResources.Instance.Common.Device);
            toolBar.SwitchToConfirmButton();
            Model.DeviceNameText = theDevice.Description;
            // For example, "Kitchen" is stored as "kitchen", so editing the name to "KITCHEN" is
            // seen as unchanged unless some other value differs.
            OriginaltxtDeviceName = Model.DeviceNameText.ToLower();
            Model.DeviceID = theDevice.DeviceID;
            Model.ErrorMessageText = "";
            Model.AutomaticFirmwareUpdate = theDevice.AutomaticFirmwareUpdate;
            OriginalAutomaticFirmwareUpdate = Model.AutomaticFirmwareUpdate;

            lyTop.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 0, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0);
            lblEnterDeviceName.Text = StringResources.Instance.DevicesPage.DeviceNamePromt;
            lblEnterDeviceName.TextColor = MineNolication.GrayColorForLabels;
            txtDeviceName.Placeholder = StringResources.Instance.DevicesPage.DeviceName;
            txtDeviceName.SetBinding(Entry.TextProperty, "DeviceNameText");

            // The validator requires at least one character and writes its result into the model's
            // IsDeviceNameValid; its BindingContext is set to Model so that binding resolves
            // against the view model.
            var autoValidate = new Behaviors.MinimumLengthValidatorBehavior(1);
            txtDeviceName.Behaviors.Add(autoValidate);
            autoValidate.BindingContext = Model;
            autoValidate.SetBinding(Jalvabex.Mobile.Behaviors.MinimumLengthValidatorBehavior.IsValidProperty, "IsDeviceNameValid");

            swAutomaticFirmwareUpdate = new SolidSwitch(2, 48, 50, StringResources.Instance.DevicesPage.AutomaticFirmwareUpdate, SolidSwitch.TextOrientation.atLeft, OnSwitchClicked);
            swAutomaticFirmwareUpdate.IsChecked = Model.AutomaticFirmwareUpdate;
            lyAdvancedInformationContainer.Children.Add(new SeparatorLine());
            lyAdvancedInformationContainer.Children.Add(swAutomaticFirmwareUpdate);

            // Sets the initial validity directly, so a device with an empty description starts out
            // invalid.
            Model.IsDeviceNameValid = (Model.DeviceNameText.Length > 0);

            // The advanced view may be null, and then the advanced panel holds only the separator
            // and the firmware switch; when it exists, it also decides whether the switch is
            // visible.
            lyAdvancedCfgFromModel = Model.GetAdvancedSettingsView(lyMainPopUpContainer);
            if (lyAdvancedCfgFromModel != null)
            {
                // That may come with different sections, the model view knows what to load there
                lyAdvancedInformationContainer.Children.Add(lyAdvancedCfgFromModel);
                swAutomaticFirmwareUpdate.IsVisible = lyAdvancedCfgFromModel.ShowAutomaticFirmwareUpdate;
            }
            // Button width depends on the screen width type: 130 for Medium, 140 for Big and 160
            // for anything else.
            int ButtonsWidthValue;
            if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Medium)
                ButtonsWidthValue = 130;
            else if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Big)
                ButtonsWidthValue = 140;
            else
                ButtonsWidthValue = 160;

            DoAdvancedInitialValidation = true;
            SegmentedClickedCommand = new Command<Button>(OnSelectionButtonClicked);
            btnBasicInformation = new SolidSegmentedButton();
            btnAdvanceSettings = new SolidSegmentedButton();
            btnBasicInformation.Initialize(ButtonsWidthValue, StringResources.Instance.Common.BasicInformation, SegmentedClickedCommand);
            btnAdvanceSettings.Initialize(ButtonsWidthValue, StringResources.Instance.DevicesPage.AdvancedSettings, SegmentedClickedCommand);
            lyTop.Children.Add(btnBasicInformation);
            lyTop.Children.Add(btnAdvanceSettings);
            // Selects the basic panel at start; that branch contains no await, so it finishes
            // before the constructor returns.
            OnSelectionButtonClicked(btnBasicInformation);
        }

        protected override void Initialize()
        {
            base.Initialize();
            BindEventsToToolbar(toolBar);
            // The flag stays off while the page is initialized and is set back in DeInitialize, so
            // the two calls must be paired.
            MineNolication.Database.SV_CanRunGetDataPacket = false;
            MessagingCenter.Subscribe<ManageDeviceConfigurationBaseClass>(
                this, 
                "CloseCallingPage",
                (ManageDeviceConfigurationBaseClass sender) => {
                    // Closing is dispatched to the main thread because it changes the UI.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread (async() => 
                        {
                            await CloseThisPage();    
                        });
                }
            );
        }

        protected override void DeInitialize()
        {
            UnBindEventsToToolbar(toolBar);
            // Unsubscribing stops later close messages from reaching a page that has been
            // deinitialized.
            MessagingCenter.Unsubscribe<ManageDeviceConfigurationBaseClass>(
                this,
                "CloseCallingPage"
            );
            MineNolication.Database.SV_CanRunGetDataPacket = true;
            base.DeInitialize();
        }

        /// <summary>
        /// Copies the switch state into the model, where EditDevice compares it with the original
        /// value.
        /// </summary>
        void OnSwitchClicked(object sender, EventArgs e)
        {
            if (swAutomaticFirmwareUpdate.IsChecked)
            {
                Model.AutomaticFirmwareUpdate = true;
            }
            else
            {
                Model.AutomaticFirmwareUpdate = false;
            }
        }

		async private void OnSelectionButtonClicked(Button sender)
        {
            if (sender == btnBasicInformation)
            {
                btnBasicInformation.ChangeToOnStatus();
                btnAdvanceSettings.ChangeToOffStatus();
                lyAdvancedInformation.IsVisible = false;
                lyBasicInformation.IsVisible = true;
            }
            else if (sender == btnAdvanceSettings)
            {
                bool ChangePage = true;
                // On the first visit, the advanced view's validation runs only if the view asks
                // for it; the loading dialog is hidden in finally even if validation throws.
                if (DoAdvancedInitialValidation)
                {
                    if (lyAdvancedCfgFromModel != null && lyAdvancedCfgFromModel.RequiresInitialValidation())
                    {
                        var WaitingDlg = Acr.UserDialogs.UserDialogs.Instance.Loading();
                        WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
                        WaitingDlg.Show();
                        try
                        {
                            ChangePage = await lyAdvancedCfgFromModel.DoInitialValidation();
                        }
                        finally
                        {
                            WaitingDlg.Hide();
                        }
                        if (!ChangePage)
                        {
                            // Some error happened
                            await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.ErrorOcurredConfiguringTheDevice, "");
                        }
                    }
                    // Cleared whatever the result, so after a failed validation the next tap on
                    // the advanced button switches panels without validating again.
                    DoAdvancedInitialValidation = false;
                }
                // ChangePage is false only when validation ran and failed, and then the basic
                // panel stays shown.
                if (ChangePage)
                {
                    btnBasicInformation.ChangeToOffStatus();
                    btnAdvanceSettings.ChangeToOnStatus();
                    lyBasicInformation.IsVisible = false;
                    lyAdvancedInformation.IsVisible = true;
                }
            }
		}

        async private Task EditDevice()
        {
            // A save is sent if any of three things differ: the lowercased name, the firmware flag
            // or the advanced view's own changes; if nothing differs, the page just closes without
            // calling the model.
            if (Model.DeviceNameText.ToLower() != OriginaltxtDeviceName || Model.AutomaticFirmwareUpdate != OriginalAutomaticFirmwareUpdate ||
                      (lyAdvancedCfgFromModel != null && lyAdvancedCfgFromModel.HasChanges()))
            {
                bool ok = false;
                // send edit func to backend here
                var WaitingDlg = Acr.UserDialogs.UserDialogs.Instance.Loading();
                WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
                WaitingDlg.Show();
                try
                {
                    ok = await Model.EditDevice();
                }
                finally
                {
                    WaitingDlg.Hide();
                }
                if (ok)
                {
                    // On success the page broadcasts "NewDeviceWasAdded" and marks itself as
                    // closable.
                    MessagingCenter.Send(this, "NewDeviceWasAdded");
                    CanClosePage = true;
                }
                else
                {
                    // On failure the user is offered one retry; the retry runs without the loading
                    // dialog, and a second failure leaves CanClosePage as it was.
                    if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation,
                        StringResources.Instance.Common.Retry, ""))
                    {
                        if (await Model.EditDevice())
                        {
                            MessagingCenter.Send(this, "NewDeviceWasAdded");
                            CanClosePage = true;
                        }
                    }
                }
            }
            else
            {
                CanClosePage = true;
            }
        }

        override protected async Task PageBeingClosedByConfirm()
        {
            bool requiresToGoToTabWithError;
            // The out flag reports whether the error is on the advanced panel; panels are switched
            // only when an advanced view exists.
            if (Model.CanStoreDeviceChanges(out requiresToGoToTabWithError))
            {
                await EditDevice();
            }
            else
            {
                // Keeps the page open so the user can correct the invalid values.
                CanClosePage = false;
                if (lyAdvancedCfgFromModel != null)
                {
                    if (requiresToGoToTabWithError)
                        OnSelectionButtonClicked(btnAdvanceSettings);
                    else
                        OnSelectionButtonClicked(btnBasicInformation);
                }
            }
        }

	}
    /// <summary>
    /// An empty class that binds BaseContentPage to MyAccountViewModel through its type argument.
    /// </summary>
    public class ManageMyAccountPageXaml : BaseContentPage<Jalvabex.Mobile.Core.ViewModels.MyAccountViewModel>
    {
    }
}
