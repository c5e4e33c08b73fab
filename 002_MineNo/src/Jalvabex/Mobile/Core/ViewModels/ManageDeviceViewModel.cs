/*
 * Lets the user rename a device, toggle its automatic firmware updates and edit model-specific
 * advanced settings. GetAdvancedSettingsView looks the device up among the current home's local
 * devices, asks its model helper for a settings view and keeps that view in pAdvancedSettingsView.
 * CanStoreDeviceChanges and EditDevice then use the same view. Advanced settings only take part in
 * validation and saving if GetAdvancedSettingsView has run first. EditDevice reads the device back
 * from the cloud, applies the edits, sends any custom commands, stores the device, updates the
 * firmware flag when it changed, and finally reloads devices and endpoints from the cloud.
 */
using Newtonsoft.Json;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
    public class ManageDeviceViewModel : BaseViewModel
    {
        #region Private Fields
        private string deviceNameText;
        private long deviceID;
        private bool isDeviceNameValid;
        private bool automaticFirmwareUpdate;
        /// <summary>
        /// Null until GetAdvancedSettingsView finds a model helper for the device. While it is
        /// null, validation and saving skip advanced settings entirely.
        /// </summary>
        private AdvancedSettingsBaseView pAdvancedSettingsView;
        #endregion

        #region Properties

        public bool IsDeviceNameValid
        {
            get { return isDeviceNameValid; }
            set
            {
                if (isDeviceNameValid == value)
                {
                    return;
                }

                SetPropertyChanged(ref isDeviceNameValid, value);
                OnPropertyChanged();
            }
        }

        public string DeviceNameText
        {
            get { return deviceNameText; }
            set
            {
                if (string.Equals(deviceNameText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref deviceNameText, value);
                OnPropertyChanged();
            }
        }

        public long DeviceID
        {
            get { return deviceID; }
            set
            {
                if (deviceID == value)
                {
                    return;
                }

                SetPropertyChanged(ref deviceID, value);
                OnPropertyChanged();
            }
        }

        public bool AutomaticFirmwareUpdate
        {
            get { return automaticFirmwareUpdate; }
            set
            {
                if (automaticFirmwareUpdate == value)
                {
                    return;
                }

                SetPropertyChanged(ref automaticFirmwareUpdate, value);
                OnPropertyChanged();
            }
        }

        private HomeCloudCommandServiceBusiness pHCCommBiz;
        /// <summary>
        /// The getter creates the command service on first read, using the access token current at
        /// that moment, and reuses it afterwards.
        /// </summary>
        protected HomeCloudCommandServiceBusiness HCCommBiz
        {
            get
            {
                if (pHCCommBiz == null)
                {
                    pHCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
                }
                return pHCCommBiz;
            }
            set
            {
                if (Equals(HCCommBiz, value))
                {
                    return;
                }

                OnPropertyChanged(nameof(HCCommBiz));
            }
        }
        #endregion

        public ManageDeviceViewModel()
        {
            HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
        }

        /// <summary>
        /// Every step runs only while success is still true, so the first failure stops all later
        /// calls and false is returned. The cloud copy of the device is edited rather than a fresh
        /// object, so fields this screen does not touch keep their stored values.
        /// </summary>
        public async Task<bool> EditDevice()
        {
            bool success = false;

            DeviceResponse GetDeviceResult = await HCSBiz.GetDevice(DeviceID);
            success = ResponseContractHelper.ResponseIsSuccess(GetDeviceResult.ResponseStatus);

            if (success)
            {
                // The name is set before the advanced view updates the device, so the view sees
                // and keeps the edited description.
                GetDeviceResult.Device.Description = DeviceNameText;

                if (pAdvancedSettingsView != null)
                {
                    pAdvancedSettingsView.UpdateParameterValuesAndCommandToSend(GetDeviceResult.Device);

                    // If there are custom commands to send, do it first
                    if (pAdvancedSettingsView.CustomCommandsToSend != null)
                    {
                        // Commands go to the device with endpoint ID 0. After one fails, the
                        // remaining commands are skipped rather than sent, and the device is not
                        // stored.
                        foreach (var customCmd in pAdvancedSettingsView.CustomCommandsToSend)
                        {
                            if (success)
                            {
                                success = await SendCustomCommandWithResponse(GetDeviceResult.Device.DeviceID, 0, customCmd.CommandID, customCmd.ParametersStr64);
                            }
                        }
                    }
                }

                if (success)
                {
                    success = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.StoreDevice(GetDeviceResult.Device)).ResponseStatus);
                    // The firmware flag is compared with the freshly fetched device. The extra
                    // update call is made only when the user changed it, for example true on
                    // screen against false in the cloud.
                    if (success && (AutomaticFirmwareUpdate != GetDeviceResult.Device.AutomaticFirmwareUpdate))
                    {
                        success = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.UpdateDeviceAutomaticFirmwareUpdate(GetDeviceResult.Device.DeviceID, AutomaticFirmwareUpdate)).ResponseStatus);
                    }
                }

                if (success)
                {
                    // Reloading refreshes the local device and endpoint lists after a successful
                    // save. A failed reload makes the whole edit report false.
                    success = await ReloadDevicesAndEndpointsFromCloud();
                }
            }

            return success;
        }

        /// <summary>
        /// The name must first be marked valid by the caller. It must then be unique within the
        /// current home, and finally the advanced view's own validation must pass.
        /// isFromAdvancedView is true only when that last check fails, which lets the caller tell
        /// which part rejected the input.
        /// </summary>
        public bool CanStoreDeviceChanges(out bool isFromAdvancedView)
        {
            bool canStore = false;
            isFromAdvancedView = false;
            canStore = IsDeviceNameValid;

            if (!canStore)
            {
                ErrorMessageText = StringResources.Instance.DevicesPage.EnterAValidDeviceName;
                return canStore;
            }

            foreach (DeviceDBItem deviceDBItem in MineNolication.Database.DevicesOfCurrentHome)
            {
                // Names are compared after lowercasing, so "Kitchen" clashes with an existing
                // "kitchen". The device's own entry is excluded by its ID, so saving an unchanged
                // name is allowed.
                if (deviceDBItem.Description.ToLower() == DeviceNameText.ToLower() && deviceDBItem.DeviceID != DeviceID)
                {
                    ErrorMessageText = StringResources.Instance.DevicesPage.DuplicatedDeviceName;
                    return false;
                }
            }

            if (!canStore)
            {
                ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneGroup;
            }
            else
            {
                ErrorMessageText = "";
            }

            // Validate Specific Settings
            if (pAdvancedSettingsView != null)
            {
                canStore = pAdvancedSettingsView.DoFinalValidation();
                if (!canStore)
                {
                    isFromAdvancedView = true;
                }
            }

            return canStore;
        }

        /// <summary>
        /// The field is not reset when the device or its model helper is not found. In that case
        /// the previously held view, or null if there was none, is returned.
        /// </summary>
        public AdvancedSettingsBaseView GetAdvancedSettingsView(AbsoluteLayout popUpContainer)
        {
            // Find a DeviceMode
            DeviceDBItem deviceDBItem = MineNolication.Database.DevicesOfCurrentHome.Find(d => d.DeviceID == DeviceID);

            if (deviceDBItem != null)
            {
                DeviceModelBaseClass deviceModelHelper = DeviceModelsHelper.GetDeviceModelHelperByDeviceModelCode(deviceDBItem.DeviceModel);

                if (deviceModelHelper != null)
                {
                    pAdvancedSettingsView = deviceModelHelper.GetAdvancedSettingsView(DeviceID, deviceDBItem.Address, popUpContainer);
                }
            }

            return pAdvancedSettingsView;
        }

        /// <summary>
        /// Wraps the command service call and reduces its response to a single success flag.
        /// EditDevice uses it for each custom command.
        /// </summary>
        public async Task<bool> SendCustomCommandWithResponse(long deviceID, long endpointID, byte customCommandID, string dataBytesBase64)
        {
            bool success = ResponseContractHelper.CommandWithResponseIsSuccess(await HCCommBiz.SendCustomCommandWithResponse(deviceID, endpointID, customCommandID, dataBytesBase64));
            return success;
        }
    }

}
