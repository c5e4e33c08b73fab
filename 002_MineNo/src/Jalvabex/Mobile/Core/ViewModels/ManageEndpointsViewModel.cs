/*
 * Drives the endpoint editing screen: its name, group membership, automatic power-off time, fade
 * rate, the parent device's firmware update flag and type-specific advanced settings. Setting
 * TheEndpoint picks an EndpointHelper for it. GetAdvancedSettingsView, LoadGroupsOfEndpoint,
 * CanStoreEndpointChanges and EditEndpoint all read that endpoint, so it has to be set before any
 * of them run. LoadGroupsOfEndpoint builds the group checkbox list that EditEndpoint later
 * iterates, so it must also run before saving. EditEndpoint fetches the cloud copy of the
 * endpoint, rewrites its groups and parameters, sends commands, then stores it.
 * EditHidddenEndpointOfDevice applies the same advanced settings to a non-editable endpoint of the
 * same device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.ViewModels;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Jalvabex.Mobile.Core.Utilities;

namespace Jalvabex.Mobile.Core.ViewModels
{
    #region ManageEndpointsViewModel

    public class ManageEndpointsViewModel : BaseViewModel
    {
        #region Properties

        private HomeCloudCommandServiceBusiness pHCCommBiz;

        /// <summary>
        /// Created lazily on first read with the access token current at that moment, then reused
        /// for every command this view model sends.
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

        //#local fields

        bool isVisibleAutomaticFirmwareUpdate = false;
        /// <summary>
        /// When true, EditEndpoint also fetches the parent device after storing the endpoint and
        /// syncs its automatic firmware update flag. When false, that flag is never sent.
        /// </summary>
        public bool IsVisibleAutomaticFirmwareUpdate
        {
            get
            {
                return isVisibleAutomaticFirmwareUpdate;
            }
            set
            {
                if (isVisibleAutomaticFirmwareUpdate == value)
                {
                    return;
                }

                isVisibleAutomaticFirmwareUpdate = value;
                OnPropertyChanged();
            }
        }

        private EndpointTypeHelperBaseClass pEndpointTypeHelper;
        /// <summary>
        /// Only the TheEndpoint setter assigns this, so it stays null until an endpoint is set.
        /// </summary>
        public EndpointTypeHelperBaseClass EndpointHelper
        {
            get
            {
                return pEndpointTypeHelper;
            }
            private set
            {
                if (Equals(pEndpointTypeHelper, value))
                {
                    return;
                }

                pEndpointTypeHelper = value;
                OnPropertyChanged(nameof(EndpointHelper));
            }
        }

        //#Group of endpoints
        private List<CheckboxItemCellViewModel> plvGroups;
        /// <summary>
        /// Null until LoadGroupsOfEndpoint runs. Each entry's ID is a group ID, and its check mark
        /// decides whether the endpoint joins that group on save.
        /// </summary>
        public List<CheckboxItemCellViewModel> lvGroups
        {
            get
            {
                return plvGroups;
            }
        }

        bool isConfirmButtonVisible;
        /// <summary>
        /// True when at least one group is checked. Both LoadGroupsOfEndpoint and
        /// ProcessSelectedItemGroups recompute it.
        /// </summary>
        public bool IsConfirmButtonVisible
        {
            get
            {
                return isConfirmButtonVisible;
            }
            set
            {
                if (isConfirmButtonVisible == value)
                {
                    return;
                }

                isConfirmButtonVisible = value;
                OnPropertyChanged();
            }
        }

        bool isEndpointNameValid;
        public bool IsEndpointNameValid
        {
            get { return isEndpointNameValid; }
            set
            {
                if (isEndpointNameValid == value)
                {
                    return;
                }

                SetPropertyChanged(ref isEndpointNameValid, value);
                OnPropertyChanged();
            }
        }

        string endpointNameText;
        public string EndpointNameText
        {
            get { return endpointNameText; }
            set
            {
                if (string.Equals(endpointNameText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref endpointNameText, value);
                OnPropertyChanged();
            }
        }

        private Foundation.Services.Endpoint pEndpoint;
        /// <summary>
        /// Assigning a different endpoint also re-resolves EndpointHelper for it. Assigning the
        /// same instance again changes nothing.
        /// </summary>
        public Foundation.Services.Endpoint TheEndpoint
        {
            get
            {
                return pEndpoint;
            }
            set
            {
                if (Equals(pEndpoint, value))
                {
                    return;
                }

                pEndpoint = value;
                OnPropertyChanged(nameof(TheEndpoint));
                EndpointHelper = DeviceModelsHelper.GetEndpointTypeHelper(pEndpoint);
            }
        }


        int autoPowerOffValue;
        /// <summary>
        /// Saved as a decimal string under the "AutopowerOff" parameter and also sent to the
        /// endpoint through SetAutoOff. This happens only for endpoints with the automatic
        /// power-off capability.
        /// </summary>
        public int AutoPowerOffValue
        {
            get
            {
                return autoPowerOffValue;
            }
            set
            {
                if (autoPowerOffValue == value)
                {
                    return;
                }

                SetPropertyChanged(ref autoPowerOffValue, value);
                OnPropertyChanged();
            }
        }

        float fadeRateValue;
        /// <summary>
        /// Compared and stored as text produced by FloatHelper.DoubleToString. The change check
        /// therefore depends on the formatted string rather than the raw float.
        /// </summary>
        public float FadeRateValue
        {
            get
            {
                return fadeRateValue;
            }
            set
            {
                if (fadeRateValue == value)
                {
                    return;
                }

                SetPropertyChanged(ref fadeRateValue, value);
                OnPropertyChanged();
            }
        }

        bool automaticFirmwareUpdate;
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

        /// <summary>
        /// Set by GetAdvancedSettingsView. EditEndpoint and EditHidddenEndpointOfDevice skip all
        /// advanced settings work while it is null.
        /// </summary>
        private AdvancedSettingsBaseView pAdvancedSettingsView;


        #endregion

        #region Constructor

        /// <summary>
        /// The constructor assigns through HCCommBiz's setter, whose getter creates the lazy
        /// instance on first access.
        /// </summary>
        public ManageEndpointsViewModel()
        {
            HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
        }

        #endregion

        #region Edit Endpoint

        /// <summary>
        /// The name must be marked valid by the caller and be unique, ignoring case, among the
        /// editable endpoints of the current home other than this one. Non-editable endpoints never
        /// count as duplicates. ErrorMessageText is left untouched when the method returns true.
        /// </summary>
        public bool CanStoreEndpointChanges()
        {
            bool canStore = false;
            canStore = IsEndpointNameValid;

            if (!canStore)
            {
                ErrorMessageText = StringResources.Instance.DevicesPage.EnterAValidDeviceName;
                return canStore;
            }

            foreach (EndpointDBItem endpointDBItem in MineNolication.Database.EndpointsOfCurrentHome)
            {
                if (endpointDBItem.Description.ToLower() == EndpointNameText.ToLower() && endpointDBItem.EndpointID != TheEndpoint.EndpointID && endpointDBItem.IsEditable)
                {
                    ErrorMessageText = StringResources.Instance.DevicesPage.DuplicatedDeviceName;
                    return false;
                }
            }

            return canStore;
        }

        /// <summary>
        /// Requires TheEndpoint to be set so that EndpointHelper is not null. The helper is passed
        /// to its own method, and the resulting view is kept for the save methods.
        /// </summary>
        public AdvancedSettingsBaseView GetAdvancedSettingsView()
        {
            pAdvancedSettingsView = EndpointHelper.GetAdvancedSettingsView(EndpointHelper);

            return pAdvancedSettingsView;
        }

        /// <summary>
        /// Each later step is guarded by success, so the first failed call stops the rest and false
        /// is returned. Command calls happen before StoreEndpoint, so a failed command leaves the
        /// stored endpoint unchanged in the cloud.
        /// </summary>
        public async Task<bool> EditEndpoint()
        {
            bool success = false;

            // Get the Endpoint from the cloud in order to update the parameters that will modify with the User Input.
            EndpointResponse GetEndpointResult = await HCSBiz.GetEndpoint(TheEndpoint.EndpointID);
            success = ResponseContractHelper.ResponseIsSuccess(GetEndpointResult.ResponseStatus);

            if (success)
            {
                GetEndpointResult.Endpoint.Description = EndpointNameText;
                if (GetEndpointResult.Endpoint.Groups == null)
                {
                    GetEndpointResult.Endpoint.Groups = new List<Group>();
                }
                // Group membership is rebuilt from scratch from the checked list items. Example:
                // with three groups listed and two checked, the endpoint is stored with exactly
                // those two groups, each tagged with the endpoint's HomeID.
                GetEndpointResult.Endpoint.Groups.Clear();

                Group theGroup;
                foreach (var lvItem in plvGroups)
                {
                    if (lvItem.IsChecked == true)
                    {
                        theGroup = new Group();
                        theGroup.HomeID = GetEndpointResult.Endpoint.HomeID;
                        theGroup.Description = lvItem.Text;
                        theGroup.GroupID = lvItem.ID;

                        GetEndpointResult.Endpoint.Groups.Add(theGroup);
                    }
                }

                success = true;
                // Validate Specific Settings
                if (pAdvancedSettingsView != null)
                {
                    pAdvancedSettingsView.UpdateParameterValuesAndCommandToSend(GetEndpointResult.Endpoint);

                    // If there are custom commands to send, do it first
                    if (pAdvancedSettingsView.CustomCommandsToSend != null)
                    {
                        foreach (var customCmd in pAdvancedSettingsView.CustomCommandsToSend)
                        {
                            if (success)
                            {
                                // IsForDevice chooses the target. Device-level commands send the
                                // device ID with endpoint 0, while endpoint-level commands send
                                // device 0 with the endpoint ID.
                                success = await SendCustomCommandWithResponse(customCmd.IsForDevice? TheEndpoint.DeviceID: 0, customCmd.IsForDevice? 0: TheEndpoint.EndpointID, customCmd.CommandID, customCmd.ParametersStr64);
                            }
                        }
                    }
                }

                // Capabilities is a bit mask, and this block runs only when the
                // AcceptAutomaticPowerOff bit is set.
                if (success && ((GetEndpointResult.Endpoint.Capabilities & (long)EndpointCapability.AcceptAutomaticPowerOff) > 0))
                {
                    bool addPowerOffParameter = false;
                    bool setNewPowerOffValue = true;

                    if (GetEndpointResult.Endpoint.Parameters != null)
                    {
                        // Three cases: the parameter exists with the same text, so nothing is
                        // sent; it exists with different text, so it is updated in place and sent;
                        // or it is missing or the list is null, so it is appended and sent.
                        // Example: stored "30" with value 30 sends nothing, while value 60
                        // rewrites it to "60" and calls SetAutoOff with 60.
                        ValuePair autoOffParameter = GetEndpointResult.Endpoint.Parameters.Find(p => p.Name == "AutopowerOff");
                        if (autoOffParameter != null)
                        {
                            if (autoOffParameter.Value != AutoPowerOffValue.ToString())
                            {
                                autoOffParameter.Value = AutoPowerOffValue.ToString();
                            }
                            else
                            {
                                setNewPowerOffValue = false;
                            }
                        }
                        else addPowerOffParameter = true;
                    }
                    else addPowerOffParameter = true;

                    if (addPowerOffParameter)
                    {
                        if (GetEndpointResult.Endpoint.Parameters == null)
                        {
                            GetEndpointResult.Endpoint.Parameters = new List<ValuePair>();
                        }
                        GetEndpointResult.Endpoint.Parameters.Add(new ValuePair() { Name = "AutopowerOff", Value = AutoPowerOffValue.ToString() });
                    }

                    if (setNewPowerOffValue)
                    {
                        // The outcome of the power-off command decides whether fade rate and
                        // storing continue.
                        success = ResponseContractHelper.CommandResponseIsSuccess((await HCCommBiz.SetAutoOff(TheEndpoint.EndpointID, AutoPowerOffValue)));
                    }
                }

                // Fade rate follows the same three cases as power-off, but only for endpoints with
                // the Brightnessable bit, and compares the formatted strings.
                if (success && ((GetEndpointResult.Endpoint.Capabilities & (long)EndpointCapability.Brightnessable) > 0))
                {
                    bool addFadeRateParameter = false;
                    bool setNewFadeRateValue = true;

                    if (GetEndpointResult.Endpoint.Parameters != null)
                    {
                        ValuePair fadeRateParameter = GetEndpointResult.Endpoint.Parameters.Find(p => p.Name == "FadeRate");
                        if (fadeRateParameter != null)
                        {
                            if (fadeRateParameter.Value != FloatHelper.DoubleToString(FadeRateValue))
                            {
                                fadeRateParameter.Value = FloatHelper.DoubleToString(FadeRateValue);
                            }
                            else
                            {
                                setNewFadeRateValue = false;
                            }
                        }
                        else addFadeRateParameter = true;
                    }
                    else addFadeRateParameter = true;

                    if (addFadeRateParameter)
                    {
                        if (GetEndpointResult.Endpoint.Parameters == null)
                        {
                            GetEndpointResult.Endpoint.Parameters = new List<ValuePair>();
                        }
                        GetEndpointResult.Endpoint.Parameters.Add(new ValuePair() { Name = "FadeRate", Value = FloatHelper.DoubleToString(FadeRateValue) });
                    }

                    if (setNewFadeRateValue)
                    {
                        success = ResponseContractHelper.ResponseIsSuccess((await HCCommBiz.SetFadeRate(TheEndpoint.EndpointID, FadeRateValue)).ResponseStatus);
                    }
                }

                if (success)
                {
                    // The endpoint is stored only after every command succeeded. The parent device
                    // is then fetched so its firmware flag is updated only when it differs from
                    // the on-screen value.
                    success = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.StoreEndpoint(GetEndpointResult.Endpoint)).ResponseStatus);
                    if (success && IsVisibleAutomaticFirmwareUpdate)
                    {
                        DeviceResponse getDeviceResult = await HCSBiz.GetDevice(GetEndpointResult.Endpoint.DeviceID);
                        success = ResponseContractHelper.ResponseIsSuccess(getDeviceResult.ResponseStatus);
                        if (success && (AutomaticFirmwareUpdate != getDeviceResult.Device.AutomaticFirmwareUpdate))
                        {
                            success = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.UpdateDeviceAutomaticFirmwareUpdate(getDeviceResult.Device.DeviceID, AutomaticFirmwareUpdate)).ResponseStatus);
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// The selected item is not used. Visibility is recomputed from every item's check mark.
        /// </summary>
        public void ProcessSelectedItemGroups(CheckboxItemCellViewModel selectedItem)
        {
            IsConfirmButtonVisible = (lvGroups.Any(x => x.IsChecked));
        }


        /// <summary>
        /// Looks for a non-editable endpoint of the same device with the given type in the current
        /// home. If none exists, it returns true without any cloud call. Commands and storing
        /// happen only when an advanced view has been created, and the endpoint is stored only when
        /// that view reports changes.
        /// </summary>
        public async Task<bool> EditHidddenEndpointOfDevice(EndpointType endpointType)
        {
            bool success = true;
            // Find the endpoint of this device
            EndpointDBItem getEndpointDBItem = MineNolication.Database.EndpointsOfCurrentHome.Find(ep => ep.DeviceID == TheEndpoint.DeviceID && ep.EndpointType == endpointType && !ep.IsEditable);

            if (getEndpointDBItem != null)
            {
                EndpointResponse GetEndpointResult = await HCSBiz.GetEndpoint(getEndpointDBItem.EndpointID);
                success = ResponseContractHelper.ResponseIsSuccess(GetEndpointResult.ResponseStatus);
                if (success && pAdvancedSettingsView != null)
                {
                    pAdvancedSettingsView.UpdateParameterValuesAndCommandToSend(GetEndpointResult.Endpoint);

                    // If there are custom commands to send, do it first
                    if (pAdvancedSettingsView.CustomCommandsToSend != null)
                    {
                        foreach (var customCmd in pAdvancedSettingsView.CustomCommandsToSend)
                        {
                            if (success)
                            {
                                // Endpoint-level commands target the hidden endpoint's ID rather
                                // than TheEndpoint's.
                                success = await SendCustomCommandWithResponse(customCmd.IsForDevice ? TheEndpoint.DeviceID : 0, customCmd.IsForDevice ? 0 : getEndpointDBItem.EndpointID, customCmd.CommandID, customCmd.ParametersStr64);
                            }
                        }
                    }

                    if (pAdvancedSettingsView.HasChanges())
                    {
                        success = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.StoreEndpoint(GetEndpointResult.Endpoint)).ResponseStatus);
                    }
                }
            }

            return success;
        }

        #endregion

        #region filling groups

        /// <summary>
        /// Rebuilds the list on every call, with one item per group of the current home. An item is
        /// checked when TheEndpoint already belongs to a group with the same ID, and an endpoint
        /// with null Groups gets every item unchecked.
        /// </summary>
        public void LoadGroupsOfEndpoint()
        {
            plvGroups = new List<CheckboxItemCellViewModel>();

            foreach (GroupDBItem groupDBItem in MineNolication.Database.GroupsOfCurrentHome)
            {
                CheckboxItemCellViewModel lvItem = new CheckboxItemCellViewModel();

                lvItem.ID = groupDBItem.GroupID;
                lvItem.Text = groupDBItem.Description;
                lvItem.IsChecked = false;

                if (TheEndpoint.Groups != null)
                {
                    foreach (Group group in TheEndpoint.Groups)
                    {
                        if (group.GroupID == lvItem.ID)
                        {
                            lvItem.IsChecked = true;
                            break;
                        }
                    }

                }


                plvGroups.Add(lvItem);

            }

            IsConfirmButtonVisible = (lvGroups.Any(x => x.IsChecked));

        }

        #endregion

        /// <summary>
        /// Wraps the command service call and reduces its response to a single success flag.
        /// EditEndpoint and EditHidddenEndpointOfDevice use it for each custom command.
        /// </summary>
        public async Task<bool> SendCustomCommandWithResponse(long deviceID, long endpointID, byte customCommandID, string dataBytesBase64)
        {
            bool success = ResponseContractHelper.CommandWithResponseIsSuccess(await HCCommBiz.SendCustomCommandWithResponse(deviceID, endpointID, customCommandID, dataBytesBase64));
            return success;
        }
    }
    #endregion
}
