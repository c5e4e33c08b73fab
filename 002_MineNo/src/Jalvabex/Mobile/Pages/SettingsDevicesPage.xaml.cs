/*
 * Code-behind for the device settings page: it connects the toolbar buttons and list selection to
 * SettingsDevicesPageModel, which does the data work, and keeps the toolbar's edit and delete
 * buttons in step with the selected row. Through MessagingCenter it reloads the list when other
 * pages report a new device, and it flashes a device's firmware over the local network when the
 * page model asks. The firmware flash and the add-device flow first compare the cloud firmware
 * catalog signature with the hash stored under FirmwareCatalogHash. When they differ, both
 * download every firmware file again on a background task and poll the firmware manager's progress
 * every 100 ms. The model field comes from the binding context, so it must be set before
 * OnAppearing or any handler runs, and OnPageBeingPoped removes every subscription the constructor
 * makes.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Jalvabex.Mobile;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Pages;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Localization;
using Acr.UserDialogs;

using SlideOverKit;

namespace Jalvabex.Mobile.Pages
{
	public partial class SettingsDevicesPage : JalvabexSlideOverKitBasePage
    {
        Core.Interfaces.IFirmwareManager FirmareMgr;
        /// <summary>
        /// True only until the first OnAppearing, so the firmware help popup is offered at most
        /// once per page instance.
        /// </summary>
        bool ShowHelpPopUp;
        /// <summary>
        /// Key under which the help popup is registered in PopupViews; OnAppearing and
        /// OnBackButtonPressed look it up by this key.
        /// </summary>
        const string NewFeaturesPopUpView = "NewFeaturesPopUpView";
        SettingsDevicesPageModel model;

        public SettingsDevicesPage()
        {
            InitializeComponent();

			toolbar.SetToolbarTitle(StringResources.Instance.Common.Devices);
			toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked += OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked += OnToolbarDeleteClicked;

            toolBarAdd.OnAddToolbarButtonClicked += OnToolbarAddClicked;

            // The popup is registered here, before any OnAppearing or back press reads PopupViews
            // by the same key.
            ShowHelpPopUp = true;
            PopupViews.Add(NewFeaturesPopUpView, new SettingsDevicesPopUpView());


            // Three sender types publish the same message and get the same handler. Each handler
            // reloads from the database and hides edit/delete, because the selection they applied
            // to is gone after the reload.
            MessagingCenter.Subscribe<AddNewDevicePage>(this, "NewDeviceWasAdded", (sender) =>
            {
                // Marshals the reload and the toolbar change onto the UI thread, whatever thread
                // sent the message.
                Device.BeginInvokeOnMainThread(() =>
                {
                    model.ReloadItemsFromDatabase();
                    toolbar.SetEditDeleteVisibility(false);
                });
            });

            MessagingCenter.Subscribe<ManageEndpointPage>(this, "NewDeviceWasAdded", (sender) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    model.ReloadItemsFromDatabase();
                    toolbar.SetEditDeleteVisibility(false);
                });
            });

            MessagingCenter.Subscribe<ManageDevicePage>(this, "NewDeviceWasAdded", (sender) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    model.ReloadItemsFromDatabase();
                    toolbar.SetEditDeleteVisibility(false);
                });
            });

            // The page model asks for a flash by sending the device ID. The page handles it here
            // because the flash pushes a modal and drives its progress bar.
            MessagingCenter.Subscribe<SettingsDevicesPageModel, long>(this, "StartLocalFirmwareUpdate",  (sender, deviceID) =>
            {
                StartLocalFirmwareUpdate(deviceID);
            });

            FirmareMgr = DependencyService.Get<Core.Interfaces.IFirmwareManager>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (ShowHelpPopUp)
            {
                ShowHelpPopUp = false;
                // The flag is cleared before this check, so the popup is not offered again on a
                // later appearance, even when the model declines it now.
                if (model.ShowFirmwareUpdateHelp())
                {
                    ShowPopup(NewFeaturesPopUpView);
                }
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Every handler and OnAppearing call through this field, so it stays null until a
            // SettingsDevicesPageModel is bound.
            model = BindingContext as SettingsDevicesPageModel;
            InfoView.SetText(string.Format(StringResources.Instance.DevicesPage.YouAreManagingDevicesFromTheHome, model.CurrentHomeDescription));
        }

        void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var selectedDevOrEndp = e?.SelectedItem as ViewModels.SettingsDevicesCellViewModel;

            // Clearing the selection lets the same row be tapped again. It also raises this event
            // a second time with a null item, which the check below ignores.
            lvItems.SelectedItem = null;

            if (selectedDevOrEndp == null)
                return;

            bool CanUserDelete;

            // The model decides whether the row can be acted on and whether it may be deleted.
            // Edit/delete are shown in the first case, and the delete button is marked unusable
            // when CanUserDelete is false.
            if (model.ProcessSelectedItem(selectedDevOrEndp, out CanUserDelete))
            {
                toolbar.SetEditDeleteVisibility(true);
                if (!CanUserDelete)
                {
                    toolbar.SetCannotDeleteItem();
                }
            }
            else
            {
                toolbar.SetEditDeleteVisibility(false);
            }

        }

        /// <summary>
        /// async void because it is started from a MessagingCenter callback. The modal progress
        /// page pushed first is popped at the end on every path that returns normally.
        /// </summary>
        async void StartLocalFirmwareUpdate( long deviceID)
        {
            ModalWaitWithProgressbarPageModel FirmwareUpdatePageModel = new ModalWaitWithProgressbarPageModel();
            FirmwareUpdatePageModel.Title = StringResources.Instance.DevicesPage.FirmwareUpgrade;
            FirmwareUpdatePageModel.InformationText = StringResources.Instance.DevicesPage.WaitWhileWeCheckFirmwareVersions;
            Pages.ModalWaitWithProgressbarPage FirmwarePage = new Pages.ModalWaitWithProgressbarPage();
            FirmwarePage.BindingContext = FirmwareUpdatePageModel;
            await JalvabexNavigation.Instance.DeprecatedPushModalAsync(FirmwarePage);

            // Captured by the background lambdas below and set inside them. The page reads it only
            // after each task has completed.
            bool ErrorFound = false;

            Models.FirmwareInformationDBItem FirmwareInfo = null;
            Models.DeviceDBItem TheDevice = null;
            string LocalIP = "";

            FirmwareUpdatePageModel.ProgressValue = 0;

            string NewCatalog = "";
            try
            {
                NewCatalog = FirmareMgr.GetFirmwareCatalogSignature(ProjectSettings.Instance.CloudFirmwareUrl + "FirmwareCatalog.txt");
            }
            catch
            {
                ErrorFound = true;
            }
            // Files are downloaded again only when a signature was fetched and it differs from the
            // stored hash. An empty signature skips the download and goes on with the firmware
            // information already held. A failed fetch skips straight to the error dialog.
            if (!ErrorFound && !string.IsNullOrWhiteSpace(NewCatalog) && MineNolication.Database.GetSettingValue("FirmwareCatalogHash", "") != NewCatalog)
            {
                //Need to re-download the files because they have changed
                FirmwareUpdatePageModel.InformationText = StringResources.Instance.DevicesPage.WaitWhileWeDownloadNewFirmware;
                FirmwareUpdatePageModel.ProgressValue = 0;

                Task TaskDownload = Task.Run(() =>
                {
                    try
                    {
                        FirmareMgr.DownloadAllFirmwareFiles(ProjectSettings.Instance.CloudFirmwareUrl + ProjectSettings.Instance.CloudFirmwareZipFile);
                    }
                    catch
                    {
                        ErrorFound = true;
                    }
                });

                //Keep updating progress until task is complete
                while (!TaskDownload.IsCompleted)
                {
                    // Maps the download to 80% of the bar: a reported 50 gives 0.4, and 100 gives
                    // 0.8. The jump to 1 happens only after the catalog hash is saved.
                    FirmwareUpdatePageModel.ProgressValue = Convert.ToDouble(FirmareMgr.GetCurrentProgress()) * 0.008;
                    await Task.Delay(100);
                }

                if (!ErrorFound)
                {
                    ErrorFound = !await model.RetrieveFirmwareInformationForAllDeviceModels();
                }

                // The hash is stored only after both the download and the per-model information
                // lookup succeed, so a half-finished update is fetched again next time.
                if (!ErrorFound)
                {
                    //Save the catalog hash
                    LocalSettingsDBItem item = new LocalSettingsDBItem();
                    item.SettingKey = "FirmwareCatalogHash";
                    item.SettingValue = NewCatalog;
                    MineNolication.Database.SetSettingValue(item);
                    FirmwareUpdatePageModel.ProgressValue = 1;
                }
                else
                {
                    // On failure, the in-memory firmware information is dropped and the hash is
                    // set to an empty string. Any non-empty signature then differs from it and
                    // forces a new download.
                    MineNolication.Database.FirmwareInformation = null;
                    LocalSettingsDBItem item = new LocalSettingsDBItem();
                    item.SettingKey = "FirmwareCatalogHash";
                    item.SettingValue = "";
                    MineNolication.Database.SetSettingValue(item);
                }

            }

            if (!ErrorFound)
            {
                FirmwareUpdatePageModel.InformationText = StringResources.Instance.DevicesPage.PleaseWaitWhileUpgratingDeviceFirmware;
                FirmwareUpdatePageModel.ProgressValue = 0;

                TheDevice = MineNolication.Database.DevicesOfCurrentHome.Find((Models.DeviceDBItem dev) => dev.DeviceID == deviceID);
                // The device's local address is resolved once. It is used for the reboot command,
                // for the firmware upload, and for the recovery reboot on failure.
                LocalIP = UDPManager_Server.Instance.GetDeviceLocalIPAddress(TheDevice.Address);
                UDPManager_Server.Instance.SendRebootCommand(TheDevice.Address, LocalIP);

                const int waitingTime = 10;

                // Waits ten seconds after the reboot command, moving the bar by 0.1 each second
                // until it reaches 1.0.
                for (int i = 1; i <= waitingTime; i++)
                {
                    FirmwareUpdatePageModel.ProgressValue = 0.1 * Convert.ToDouble(i);
                    await Task.Delay(1000);
                }

                FirmwareUpdatePageModel.ProgressValue = 0;

                // Firmware information is matched to the device by model name, ignoring case.
                FirmwareInfo = MineNolication.Database.FirmwareInformation.Find((Models.FirmwareInformationDBItem fi) => fi.DeviceModelDesc.ToLower() == TheDevice.DeviceModel.ToLower());
                // A missing entry clears the stored hash, so the next attempt downloads the
                // catalog again.
                if (FirmwareInfo == null)
                {
                    //If here, developer did not update the Configuration file with the new Device Model
                    //Since the firmware upgrade process needs the fileName to upgrade the firmware

                    LocalSettingsDBItem item = new LocalSettingsDBItem();
                    item.SettingKey = "FirmwareCatalogHash";
                    item.SettingValue = "";
                    MineNolication.Database.SetSettingValue(item);

                }


                Task TaskDownload = Task.Run(() =>
                {
                    try
                    {
                        FirmareMgr.UpgradeFirmware(LocalIP, FirmwareInfo.FirmwareFileName);
                    }
                    catch (Exception)
                    {
                        ErrorFound = true;
                    }
                });

                //Keep updating progress until task is complete
                while (!TaskDownload.IsCompleted)
                {
                    // Here the progress is shown over the whole bar: a reported 50 gives 0.5.
                    FirmwareUpdatePageModel.ProgressValue = Convert.ToDouble(FirmareMgr.GetCurrentProgress())/100;
                    await Task.Delay(100);
                }

            }

            if (ErrorFound)
            {
                // A second reboot is sent only when the failure came after the device and its
                // address were found. A failure at the catalog stage leaves TheDevice null and
                // sends nothing.
                if(TheDevice != null && !string.IsNullOrWhiteSpace(LocalIP))
                {
                    UDPManager_Server.Instance.SendRebootCommand(TheDevice.Address, LocalIP);
                }
                await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.UpdateFirmwareNotStarted, "");
            }
            else
            {
                FirmwareUpdatePageModel.ProgressValue = 1;
                // Records the version just flashed, or an empty string when no firmware
                // information matched, and hides the update button for that device.
                model.HideUpdateFirmwareButtonForDevice(deviceID, FirmwareInfo ==  null ? "" : FirmwareInfo.LatestVersion );
                await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.UpdateFirmwareCompleted, "");
            }

            await JalvabexNavigation.Instance.DeprecatedPopModalAsync();
        }

        protected async void OnToolbarAddClicked(object sender, EventArgs e)
        {
            bool DoCatalogUpdate = false;

            // The loading dialog covers only the signature check. The finally block hides it even
            // if the check throws, before any page is pushed.
            var dlg = UserDialogs.Instance.Loading(null, null, null, true);
            dlg.Title = StringResources.Instance.Common.PleaseWait;
            dlg.Show();
            string NewCatalog = "";
            string OldCatalog = "";

            try
            {
                try
                {
                    NewCatalog = FirmareMgr.GetFirmwareCatalogSignature(ProjectSettings.Instance.CloudFirmwareUrl + "FirmwareCatalog.txt");
                }
                catch
                {
                    DoCatalogUpdate = false;
                    MineNolication.Database.FirmwareInformation = null;
                }

                // If the signature fetch threw, NewCatalog stays empty and DoCatalogUpdate stays
                // false, so no download is started.
                if (!string.IsNullOrWhiteSpace(NewCatalog))
                {
                    OldCatalog = MineNolication.Database.GetSettingValue("FirmwareCatalogHash", "");
                    DoCatalogUpdate = (OldCatalog != NewCatalog);
                }
            }
            finally
            {
                dlg.Hide();
            }

            // The flag tells the model-selection page whether a catalog update will follow, so it
            // can show progress until FinishFirmwareCatalogUpdate is called.
            Core.Pages.AddNewDeviceSelectModelPage AddDeviceSelectModelPage = new Core.Pages.AddNewDeviceSelectModelPage(DoCatalogUpdate);
            // The page is pushed before the download starts, so the user can see the catalog
            // progress while it runs.
            await Navigation.PushModalAsync(AddDeviceSelectModelPage, false);

            if (DoCatalogUpdate)
            {

                // DoCatalogUpdate is captured here. Its catch sets it back to false, and the check
                // after the loop uses that to detect a failed download.
                Task TaskDownload = Task.Run(() =>
                {
                    try
                    {
                        FirmareMgr.DownloadAllFirmwareFiles(ProjectSettings.Instance.CloudFirmwareUrl + ProjectSettings.Instance.CloudFirmwareZipFile);
                    }
                    catch
                    {
                        MineNolication.Database.FirmwareInformation = null;
                        DoCatalogUpdate = false;
                    }
                });

                //Keep updating progress until task is complete
                while (!TaskDownload.IsCompleted)
                {
                    int Progress = FirmareMgr.GetCurrentProgress();
                    // Only values up to 80 are passed on, so the bar stops at 0.8 until the
                    // firmware information is retrieved and 1.0 is set.
                    if(Progress <= 80)
                        AddDeviceSelectModelPage.UpdateCatalogProgress(Convert.ToDouble(Progress) / 100);
                    await Task.Delay(100);
                }

                if (DoCatalogUpdate)
                {
                    // The new signature is saved only when the information for every model was
                    // retrieved. Otherwise the in-memory information is dropped, and the stored
                    // hash is left as it was.
                    if(await model.RetrieveFirmwareInformationForAllDeviceModels())
                    {
                        LocalSettingsDBItem item = new LocalSettingsDBItem();
                        item.SettingKey = "FirmwareCatalogHash";
                        item.SettingValue = NewCatalog;
                        MineNolication.Database.SetSettingValue(item);
                        AddDeviceSelectModelPage.UpdateCatalogProgress(1.0);
                    }
                    else
                    {
                        MineNolication.Database.FirmwareInformation = null;
                    }

                    AddDeviceSelectModelPage.FinishFirmwareCatalogUpdate();
                }
            }


            // The actual add goes through the model after any catalog work has finished. The
            // selection is then cleared from the toolbar.
            await model?.AddItem();
            toolbar.SetEditDeleteVisibility(false);
        }

        protected async void OnToolbarEditClicked(object sender, EventArgs e)
        {
            await model.EditItem();
            toolbar.SetEditDeleteVisibility(false);
        }

        protected async void OnToolbarDeleteClicked(object sender, EventArgs e)
        {
            // Edit/delete are hidden only when the model reports a deletion. A cancelled or
            // refused delete keeps the current selection active.
            if (await model.DeleteItem())
            {
                toolbar.SetEditDeleteVisibility(false);
            }
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        protected override bool OnBackButtonPressed()
        {
            // While the help popup is showing, a hardware back press does nothing, so the popup is
            // not left open over a page that has gone.
            if (PopupViews != null && PopupViews.Count > 0)
            {
                if (PopupViews[NewFeaturesPopUpView].IsShown)
                {
                    return true;
                }
            }

            ProcessBackButton();
            // Always returning true stops the platform's own back navigation. Leaving the page is
            // done only through the model.
            return true;
        }

        protected void ProcessBackButton()
        {
            model.PopCurrentPageFromModel(true);
        }

        /// <summary>
        /// Removes each MessagingCenter subscription and toolbar handler added in the constructor,
        /// so a popped page no longer reloads data or starts firmware updates.
        /// </summary>
        public override void OnPageBeingPoped()
        {
            MessagingCenter.Unsubscribe<AddNewDevicePage>(this, "NewDeviceWasAdded");
            MessagingCenter.Unsubscribe<ManageEndpointPage>(this, "NewDeviceWasAdded");
            MessagingCenter.Unsubscribe<ManageDevicePage>(this, "NewDeviceWasAdded");
            MessagingCenter.Unsubscribe<SettingsDevicesPageModel, long>(this, "StartLocalFirmwareUpdate");

            toolBarAdd.OnAddToolbarButtonClicked -= OnToolbarAddClicked;

            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked -= OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked -= OnToolbarDeleteClicked;
        }

    }
}
