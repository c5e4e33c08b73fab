/*
 * Turns device identifiers into the objects and text the app shows for them. A model code is
 * resolved to a DeviceModelBaseClass through ProjectSettings.Instance, and that helper then
 * supplies the EndpointTypeHelperBaseClass for an endpoint, which can be passed in directly or
 * found by numeric ID among the current home's database items. The category list is rebuilt from
 * the registered category IDs on every call, and each entry gets localized texts and image file
 * names. An SSID string can also be reduced to a readable model description. The class keeps no
 * state, and localized strings are read from StringResources.Instance at call time.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class DeviceModelsHelper
    {
        /// <summary>
        /// Delegates straight to ProjectSettings.Instance, so that class decides which codes
        /// resolve and what comes back for an unknown code.
        /// </summary>
        public static DeviceModelBaseClass GetDeviceModelHelperByDeviceModelCode(string modelCode)
        {
            return ProjectSettings.Instance.GetDeviceModelHelperByDeviceModelCode(modelCode);
        }


        /// <summary>
        /// Returns null when the endpoint is null or when its model code resolves to no model
        /// helper. Otherwise the endpoint is handed to the model helper, which makes the final
        /// choice of type helper.
        /// </summary>
        public static EndpointTypeHelperBaseClass GetEndpointTypeHelper(Endpoint endpoint)
        {
            EndpointTypeHelperBaseClass ret = null;
            if (endpoint != null)
            {
                // The endpoint's DeviceModelDesc serves as the model code for the lookup.
                DeviceModelBaseClass DeviceModelHelper = GetDeviceModelHelperByDeviceModelCode(endpoint.DeviceModelDesc);
                if (DeviceModelHelper != null)
                {
                    ret = DeviceModelHelper.GetEndpointTypeHelper(endpoint);
                }
            }
            return ret;
        }

        /// <summary>
        /// Extension on long that searches only EndpointsOfCurrentHome, so an ID that is not in
        /// that list gives null. The first item with a matching EndpointID wins, and it is
        /// converted to an Endpoint before the normal resolution path runs.
        /// </summary>
        public static EndpointTypeHelperBaseClass GetEndpointTypeHelperFromID(this long endpointID)
        {
            EndpointDBItem Endpoint =
                MineNolication.Database.EndpointsOfCurrentHome.Find(endp => endp.EndpointID == endpointID);
            if (Endpoint != null)
            {
                // The conversion is needed because GetEndpointTypeHelper takes an Endpoint, not
                // the database item type.
                return GetEndpointTypeHelper(EntityEndpointsHelper.EndpointDBItemToEndpoint(Endpoint));
            }
            return null;
        }

        /// <summary>
        /// Builds a fresh list on each call, with one entry per registered category ID in the order
        /// ProjectSettings lists them, so a repeated ID gives a repeated entry. An ID that matches
        /// no case is still added, carrying only its ID, with every other property left at its
        /// default.
        /// </summary>
        public static List<DeviceModelCategory> GetRegisteredDeviceModelCategories()
        {
            List<DeviceModelCategory> mDevices = new List<DeviceModelCategory>();
            foreach (string catId in ProjectSettings.Instance.RegisteredDeviceModelCategories)
            {
                DeviceModelCategory d = new DeviceModelCategory();
                d.ID = catId;
                // Every case sets the same nine properties. Description and the two confirmation
                // messages come from localized resources, the image values are file names, and the
                // after-link fields stay empty unless SecondaryConfirmationMessageIsLink is true.
                switch (d.ID)
                {
                    case "DevCat1": //Socket Switch
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_SocketSwitch;
                        d.SSIDPrefix = "SOLID-";
                        d.Image = "DevCat1.png";
                        d.ConfirmationImage = "DevCat1.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_SocketSwitchConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_SocketSwitchConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat2": //Wall Mount
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_WallMount;
                        // SSIDPrefix is plain text. Where a category accepts more than one prefix,
                        // they are packed into one comma-and-space separated string, and this
                        // method does not split it.
                        d.SSIDPrefix = "SOLID-, HD-, SY-";
                        d.Image = "DevCat2.png";
                        d.ConfirmationImage = "DevCat2.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_WallMountConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_WallMountConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat3": //Thermostat
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_Thermostat;
                        d.SSIDPrefix = "SOLID-";
                        d.Image = "DevCat3.png";
                        d.ConfirmationImage = "DevCat3.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_ThermostatConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_ThermostatConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat4": //TELROLOR SMART CONTROL
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_TELROLORAirConditionersWithSmartControl;
                        d.SSIDPrefix = "TELROLOR-";
                        d.Image = "DevCat4.png";
                        d.ConfirmationImage = "DevCat4.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_SmartAirConditionerConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_SmartAirConditionerConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat5": //TELROLOR SMART CONTROL KIT
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_TELROLORSmartControlKit;
                        d.SSIDPrefix = "TELROLOR-";
                        d.Image = "DevCat5.png";
                        // This case uses separate image files for the list and the confirmation
                        // step, as every case from DevCat6 on also does.
                        d.ConfirmationImage = "DevCat5_Confirmation.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_TELROLORSmartControlKitConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_TELROLORSmartControlKitConfirmationMessageSecondary;
                        // This is the only category whose secondary message is flagged as a link,
                        // and so the only one with a non-empty after-link image and after-link
                        // main message.
                        d.SecondaryConfirmationMessageIsLink = true;
                        d.ConfirmationImageAfterLink = "DevCat5_ConfirmationAfterLink.png";
                        d.ConfirmationMessageAfterLinkMain = StringResources.Instance.DeviceModels.ModelCategoryName_TELROLORSmartControlKitConfirmationMessageAfterLinkMain;
                        break;
                    case "DevCat6": //Z-Gateway
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_DoorLockGateways;
                        d.SSIDPrefix = "SOLID-, FENSANIA-";
                        d.Image = "DevCat6.png";
                        d.ConfirmationImage = "DevCat6_Confirmation.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_DoorLockGatewaysConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_DoorLockGatewaysConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat7": //DVR CCTV
                        d.Description = StringResources.Instance.DeviceModels.ModelCategoryName_DVRCCTV;
                        d.SSIDPrefix = "SOLID-, FENSANIA-";
                        d.Image = "DevCat7.png";
                        d.ConfirmationImage = "DevCat7_confirm.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_DVRCCTVConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_DVRCCTVConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                    case "DevCat8": //FENSANIA 4500
                        d.Description = StringResources.Instance.DeviceModels.ModelDescription_Fensania4500;
                        d.SSIDPrefix = "FENSANIA-";
                        d.Image = "DevCat8.png";
                        d.ConfirmationImage = "DevCat8_confirm.png";
                        d.ConfirmationMessageMain = StringResources.Instance.DeviceModels.ModelCategoryName_Fensania4500ConfirmationMessageMain;
                        d.ConfirmationMessageSecondary = StringResources.Instance.DeviceModels.ModelCategoryName_Fensania4500ConfirmationMessageSecondary;
                        d.SecondaryConfirmationMessageIsLink = false;
                        d.ConfirmationImageAfterLink = "";
                        d.ConfirmationMessageAfterLinkMain = "";
                        break;
                }
                // Add category to collection
                mDevices.Add(d);
            }
            // Entries come back in registration order, whatever the switch did with them.
            return mDevices;
        }

        /// <summary>
        /// Derives a display description from an SSID by splitting it on '-' and branching on the
        /// number of segments. Blank input gives an empty string, and an SSID with one segment or
        /// four or more comes back unchanged.
        /// </summary>
        public static string DeviceSSIDToDeviceModelDescription(string deviceSSID)
        {
            string Ret = "";
            if (string.IsNullOrWhiteSpace(deviceSSID))
                return Ret;
            
            String[] splittedSSID = deviceSSID.Split('-');
            if (splittedSSID != null && splittedSSID.Length > 0)
            {
                // With two segments, only a first segment equal to the literal below (ignoring
                // case) yields a description. Any other two-part SSID returns an empty string, not
                // the SSID.
                if (splittedSSID.Length == 2) //TELROLOR
                {
                    if (splittedSSID[0].ToUpper() == "TELROLOR") //Apparatus or Kit
                    {
                        Ret = StringResources.Instance.DeviceModels.ModelDescription_TELROLORSmartControl;
                    }
                }
                else if (splittedSSID.Length == 3) //LM
                {
                    // With three segments, the middle segment selects the model. Several codes
                    // share a description: 4200, 4202 and 4210 all give the curtain text, and 4412
                    // and 4413 both give the thermostat text. An unknown code leaves the
                    // description empty.
                    switch (splittedSSID[1].ToUpper())
                    {
                        case "4133":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexSocketOnOff;
                            break;
                        case "4134":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexSwitchOnOff;
                            break;
                        case "4143":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexDimmer;
                            break;
                        case "4153":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexDimmerLed;
                            break;
                        case "4200":
                        case "4202":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexCurtain;
                            break;
                        case "4302":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexScene;
                            break;
                        case "4412":
                        case "4413":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_Thermostat;
                            break;
                        case "4911":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_TELROLORSmartControlKit;
                            break;
                        case "4210":
                            Ret = StringResources.Instance.DeviceModels.ModelDescription_JalvabexCurtain;
                            break;
                    }
                    // Appends the last three characters of the whole SSID, not of the third
                    // segment. For "A-4143-09F2C" this gives the dimmer text plus " (F2C)". For
                    // "A-4143-7" the suffix is " (3-7)", because the hyphen falls inside the last
                    // three characters. An unknown middle code gives just " (F2C)".
                    Ret += " (" + deviceSSID.Substring(deviceSSID.Length - 3, 3) + ")";
                }
                else
                {
                    // SSIDs that fit neither known shape are shown as they are.
                    Ret = deviceSSID;
                }
            }
            return Ret;
        }
    }
}
