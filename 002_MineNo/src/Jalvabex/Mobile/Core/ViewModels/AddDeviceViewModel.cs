/*
 * Drives onboarding of a device from the phone. One polling loop finds and joins the device's own
 * Wi-Fi network, reads its model and firmware over UDP, may upgrade the firmware, switches it to
 * the cloud and collects the Wi-Fi networks the device can see. A second loop later sends settings
 * and home Wi-Fi credentials to the device and registers it with the cloud service.
 * StartRegistrationProcessForSelectedModel runs MainProcessor until OnWiFiSelectedFinishCicle
 * cancels it; after the user picks a network, password, name and groups, StartRegisteringDevice or
 * StartRegisteringBluethoodDevice runs FinalProcessor. Both loops are state machines over the
 * shared ProgState and the counters Cicle and FinalProcessorCicle, both use the same UDPMgr and
 * TheDeviceModel, and pages follow progress through bound properties and "GoToPageFromModel"
 * messages carrying a page number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Acr.DeviceInfo;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Xamarin.Forms;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Core.UDPHandling;
using MineNo.Ble;
using Jalvabex.Mobile.Core.Utilities;
using System.Reflection;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Helpers;
using MineNo.ViewModels.Enums;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.DeviceModels;
using MineNo.DeviceModels;
using Device = Xamarin.Forms.Device;

namespace Jalvabex.Mobile.Core.ViewModels
{
    /// <summary>
    /// Holds one onboarding session per instance: the constructor prepares colour mappings, SSID
    /// prefixes and the UDP manager, and every later step reads and writes the instance fields
    /// below from the two background loops and from main-thread callbacks.
    /// </summary>
    public class AddDeviceViewModel : SolidBaseViewModel
    {
        #region Variables

        /// <summary>
        /// Set once in the constructor from the resource helper and used only to build the four
        /// signal-level mapping strings.
        /// </summary>
        private string CusColor;
        /// <summary>
        /// Fixed colour that the mapping strings assign to the colour keys a weaker signal does not
        /// fill.
        /// </summary>
        private string NoSigColor;

        /// <summary>
        /// Each mapping is a semicolon-separated list of "source=target" colour pairs built in the
        /// constructor; FillWifiNets picks one by RSSI band (up to 40, 41–60, 61–80, above 80), and
        /// each stronger band maps one more of the four source keys to CusColor instead of
        /// NoSigColor.
        /// </summary>
        private string MappingForSignalLevel40;
        private string MappingForSignalLevel60;
        private string MappingForSignalLevel80;
        private string MappingForSignalLevel100;

        /// <summary>
        /// Set true at each start; when false the FirmwareUpdate state skips straight to
        /// CloudSwitch. After a failed upgrade it is forced true once, then set from the user's
        /// Retry or Skip answer.
        /// </summary>
        private bool doFirmwareUpgrade;
        /// <summary>
        /// Set after a completed upgrade and cleared after an upgrade error; while true, a failed
        /// ping in StartWorkflowWiFi goes to the reconnect schedule of IfFirmwareWasUpdated instead
        /// of the device search.
        /// </summary>
        private bool FirmwareWasUpdated;
        /// <summary>
        /// True at each start, so the first pass through FirmwareUpdate sends one reboot command;
        /// it is cleared right away and not set again in the same run.
        /// </summary>
        private bool RebootRequired;
        /// <summary>
        /// Makes the first firmware error retry without asking; every later error in the same run
        /// asks the user whether to retry or skip.
        /// </summary>
        private bool ForceFirstFirmwareUpdateAfterError;
        /// <summary>
        /// Set when twenty pings after the pre-upgrade reboot fail; like FirmwareWasUpdated it
        /// routes later failed pings to IfFirmwareWasUpdated.
        /// </summary>
        private bool RebootedFromFirmwareUpdate;
        /// <summary>
        /// SSID the phone reports the first time ReadMACFromWifiDevice runs, that is while it is on
        /// the device's network; later steps treat a different phone SSID as having left that
        /// network (IfFirmwareWasUpdated, Joining).
        /// </summary>
        private string WifiSsidFromConnectivity;
        private string DeviceFirmwareVersion;
        #endregion

        #region klases

        /// <summary>
        /// Platform Wi-Fi service from DependencyService; its AllowsWiFiHandling result decides
        /// between automatic connection to the device network and instructions for a manual one.
        /// </summary>
        IWifiManager wifiManager;
        /// <summary>
        /// Created in the constructor and shared by both loops; ResponseCode and the response
        /// properties keep the last answer until ClearResponse, so the code clears it before each
        /// step that waits for a new reply.
        /// </summary>
        UDPManager_NewDevice UDPMgr;
        /// <summary>
        /// Set by ReadMACFromWifiDevice from the enumerated model code, or directly by
        /// CreateDefaultDVRModel and CreateFensania4500; CloudSwitch, FinalProcessor and every
        /// StoreDevice method dereference it.
        /// </summary>
        DeviceModelBaseClass TheDeviceModel;
        /// <summary>
        /// Built by StartRegisteringDevice or StartRegisteringBluethoodDevice from the model
        /// defaults; SavingCfgOnDev edits their parameters and the StoreDevice methods assign home
        /// and groups before upload.
        /// </summary>
        List<Endpoint> TheEndpoints;
        /// <summary>
        /// Created anew in each StoreDevice call with the account's access token;
        /// StoreDevice_ExistingDevice and the StoringOnCloudVerifyConnection state use it, so they
        /// depend on StoreDevice having run first.
        /// </summary>
        HomeCloudCommandServiceBusiness HCCommBiz;

        #endregion

        #region Properties

        bool isAvailableDevicesVisible;
        /// <summary>
        /// Like the other bindable properties here, the setter returns early on an equal value so
        /// no change notification is raised, and otherwise passes the value to the base
        /// SetProperty.
        /// </summary>
        public bool IsAvailableDevicesVisible
        {
            get { return isAvailableDevicesVisible; }
            set
            {
                if (isAvailableDevicesVisible == value)
                    return;
                SetProperty(ref isAvailableDevicesVisible, value);
            }
        }

        bool isConnectedToSolidDevice;
        public bool IsConnectedToSolidDevice
        {
            get { return isConnectedToSolidDevice; }
            set
            {
                if (isConnectedToSolidDevice == value)
                    return;
                SetProperty(ref isConnectedToSolidDevice, value);
            }
        }

        bool isLetsAddDeviceVisible;
        public bool IsLetsAddDeviceVisible
        {
            get { return isLetsAddDeviceVisible; }
            set
            {
                if (isLetsAddDeviceVisible == value)
                    return;
                SetProperty(ref isLetsAddDeviceVisible, value);
            }
        }

        bool isActivityIndicatorVisible;
        public bool IsActivityIndicatorVisible
        {
            get { return isActivityIndicatorVisible; }
            set
            {
                if (isActivityIndicatorVisible == value)
                    return;
                SetProperty(ref isActivityIndicatorVisible, value);
            }
        }

        /// <summary>
        /// Starts as the generic joining error at each run; ReadMACFromWifiDevice replaces it for
        /// unsupported models and the verification state for a cloud connection failure, before the
        /// Error state shows it.
        /// </summary>
        string errorAddingDeviceText;
        public string ErrorAddingDeviceText
        {
            get { return errorAddingDeviceText; }
            set
            {
                if (string.Equals(errorAddingDeviceText, value))
                    return;
                SetProperty(ref errorAddingDeviceText, value);
            }
        }

        bool errorAddingDeviceIsVisible;
        public bool ErrorAddingDeviceIsVisible
        {
            get { return errorAddingDeviceIsVisible; }
            set
            {
                if (errorAddingDeviceIsVisible == value)
                    return;
                SetProperty(ref errorAddingDeviceIsVisible, value);
            }
        }

        bool isRegistrationCompletedVisible;
        public bool IsRegistrationCompletedVisible
        {
            get { return isRegistrationCompletedVisible; }
            set
            {
                if (isRegistrationCompletedVisible == value)
                    return;
                SetProperty(ref isRegistrationCompletedVisible, value);
            }
        }

        bool isButtonProcessCompletedVisible;
        public bool IsButtonProcessCompletedVisible
        {
            get { return isButtonProcessCompletedVisible; }
            set
            {
                if (isButtonProcessCompletedVisible == value)
                    return;
                SetProperty(ref isButtonProcessCompletedVisible, value);
            }
        }


        /// <summary>
        /// Built in the StoreOnCloudCompleted state from two localised lines, the second chosen by
        /// whether a new device was created and whether the model needs configuring.
        /// </summary>
        string registrationCompletedFormattedText;
        public string RegistrationCompletedFormattedText
        {
            get { return registrationCompletedFormattedText; }
            set
            {
                if (string.Equals(registrationCompletedFormattedText, value))
                    return;
                SetProperty(ref registrationCompletedFormattedText, value);
            }
        }

        /// <summary>
        /// Set by the page; ValidateWiFiPassword reads this and the confirmation flag through their
        /// fields before comparing the two password texts.
        /// </summary>
        bool isPasswordValid;
        public bool IsPasswordValid
        {
            get { return isPasswordValid; }
            set
            {
                if (isPasswordValid == value)
                    return;
                SetProperty(ref isPasswordValid, value);
            }
        }

        bool isPasswordConfirmationValid;
        public bool IsPasswordConfirmationValid
        {
            get { return isPasswordConfirmationValid; }
            set
            {
                if (isPasswordConfirmationValid == value)
                    return;
                SetProperty(ref isPasswordConfirmationValid, value);
            }
        }

        bool isPleaseWaitVisible;
        public bool IsPleaseWaitVisible
        {
            get { return isPleaseWaitVisible; }
            set
            {
                if (isPleaseWaitVisible == value)
                    return;
                SetProperty(ref isPleaseWaitVisible, value);
            }
        }

        bool isReconnectingWifiVisible;
        public bool IsReconnectingWifiVisible
        {
            get { return isReconnectingWifiVisible; }
            set
            {
                if (isReconnectingWifiVisible == value)
                    return;
                SetProperty(ref isReconnectingWifiVisible, value);
            }
        }

        string letsAddDeviceText;
        public string LetsAddDeviceText
        {
            get { return letsAddDeviceText; }
            set
            {
                if (string.Equals(letsAddDeviceText, value))
                    return;
                SetProperty(ref letsAddDeviceText, value);
            }
        }

        string pleaseWaitText;
        public string PleaseWaitText
        {
            get { return pleaseWaitText; }
            set
            {
                if (string.Equals(pleaseWaitText, value))
                    return;
                SetProperty(ref pleaseWaitText, value);
            }
        }

        string deviceModelText;
        public string DeviceModelText
        {
            get { return deviceModelText; }
            set
            {
                if (string.Equals(deviceModelText, value))
                    return;
                SetProperty(ref deviceModelText, value);
            }
        }

        string homeNameText;
        public string HomeNameText
        {
            get { return homeNameText; }
            set
            {
                if (string.Equals(homeNameText, value))
                    return;
                SetProperty(ref homeNameText, value);
            }
        }

        string groupNameText;
        public string GroupNameText
        {
            get { return groupNameText; }
            set
            {
                if (string.Equals(groupNameText, value))
                    return;
                SetProperty(ref groupNameText, value);
            }
        }

        string deviceNameText;
        public string DeviceNameText
        {
            get { return deviceNameText; }
            set
            {
                if (string.Equals(deviceNameText, value))
                    return;
                SetProperty(ref deviceNameText, value);
            }
        }

        string selectedWiFiName;
        public string SelectedWiFiName
        {
            get { return selectedWiFiName; }
            set
            {
                if (string.Equals(selectedWiFiName, value))
                    return;
                SetProperty(ref selectedWiFiName, value);
            }
        }

        /// <summary>
        /// Encoded as UTF-8 and sent with the join request in the Joining state of FinalProcessor.
        /// </summary>
        string selectedWiFiPassword;
        public string SelectedWiFiPassword
        {
            get { return selectedWiFiPassword; }
            set
            {
                if (string.Equals(selectedWiFiPassword, value))
                    return;
                SetProperty(ref selectedWiFiPassword, value);
            }
        }

        string selectedWiFiPasswordConfirmation;
        public string SelectedWiFiPasswordConfirmation
        {
            get { return selectedWiFiPasswordConfirmation; }
            set
            {
                if (string.Equals(selectedWiFiPasswordConfirmation, value))
                    return;
                SetProperty(ref selectedWiFiPasswordConfirmation, value);
            }
        }

        /// <summary>
        /// The three name flags are set by the page and checked by CanStoreNewDevice; the home and
        /// group flags only matter when there is no current home.
        /// </summary>
        bool isHomeNameValid;
        public bool IsHomeNameValid
        {
            get { return isHomeNameValid; }
            set
            {
                if (isHomeNameValid == value)
                    return;
                SetProperty(ref isHomeNameValid, value);
            }
        }

        bool isGroupNameValid;
        public bool IsGroupNameValid
        {
            get { return isGroupNameValid; }
            set
            {
                if (isGroupNameValid == value)
                    return;
                SetProperty(ref isGroupNameValid, value);
            }
        }

        bool isDeviceNameValid;
        public bool IsDeviceNameValid
        {
            get { return isDeviceNameValid; }
            set
            {
                if (isDeviceNameValid == value)
                    return;
                SetProperty(ref isDeviceNameValid, value);
            }
        }

        bool infoViewIsVisible;
        public bool InfoViewIsVisible
        {
            get
            { return infoViewIsVisible; }
            set
            {
                if (infoViewIsVisible == value)
                    return;
                SetProperty(ref infoViewIsVisible, value);
            }
        }

        /// <summary>
        /// Parts before the first '-' of each entry in the selected model's SSID list; for a list
        /// "AB-12, CD-34" this holds "AB" and "CD". Used to filter visible SSIDs and to build the
        /// manual connection hint.
        /// </summary>
        List<string> pRegisteredSSIDPrefixes;

        /// <summary>
        /// Filled by CheckDevices only while it is empty, so one scan result decides the candidate
        /// list until the list is cleared at a new start.
        /// </summary>
        List<TextCellViewModel> plvAvailableDevices;
        public List<TextCellViewModel> lvAvailableDevices { get { return plvAvailableDevices; } }

        /// <summary>
        /// Rebuilt on the main thread by FillWifiNets after each scan read; the selected item here
        /// supplies the SSID and security settings of the join request.
        /// </summary>
        ObservableCollection<WifiNetworkCellViewModel> plvWifis;
        public ObservableCollection<WifiNetworkCellViewModel> lvWifis { get { return plvWifis; } }

        List<CheckboxItemCellViewModel> plvGroups;
        /// <summary>
        /// Built on first read from the groups of the current home and cached; when there is
        /// exactly one group it is checked in advance. DisposeAll clears the cached list without
        /// setting it to null, so later reads return the empty list.
        /// </summary>
        public List<CheckboxItemCellViewModel> lvGroups
        {
            get
            {
                if (plvGroups == null)
                {
                    plvGroups = new List<CheckboxItemCellViewModel>();
                    foreach (GroupDBItem groupDBItem in MineNolication.Database.GroupsOfCurrentHome)
                    {
                        CheckboxItemCellViewModel checkboxItemCellViewModel = new CheckboxItemCellViewModel();
                        checkboxItemCellViewModel.ID = groupDBItem.GroupID;
                        checkboxItemCellViewModel.Text = groupDBItem.Description;
                        plvGroups.Add(checkboxItemCellViewModel);
                    }

                    if (plvGroups.Count == 1)
                        plvGroups[0].IsChecked = true;
                }
                return plvGroups;
            }
        }
        #endregion

        #region Overriden methods

        /// <summary>
        /// Sets up state that lasts for the whole session; per-run state is reset in
        /// StartRegistrationProcessForSelectedModel.
        /// </summary>
        public AddDeviceViewModel()
        {
            // Keeps the data-packet polling flag off during onboarding; only the
            // StoreOnCloudCompleted state turns it back on.
            MineNolication.Database.SV_CanRunGetDataPacket = false;
            IsTabletIsPhoneDescription = MainPageHelper.IsTabletIsPhoneDescription().ToLower();

            CusColor = Jalvabex.Mobile.Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            NoSigColor = "#7D7D7D";
            MappingForSignalLevel40 = "#FFFF00=#FF0000;#0000FF=" + NoSigColor + ";#00FF00=" + NoSigColor + ";#000000=" + NoSigColor;
            MappingForSignalLevel60 = "#FFFF00=" + CusColor + ";#0000FF=" + CusColor + ";#00FF00=" + NoSigColor + ";#000000=" + NoSigColor;
            MappingForSignalLevel80 = "#FFFF00=" + CusColor + ";#0000FF=" + CusColor + ";#00FF00=" + CusColor + ";#000000=" + NoSigColor;
            MappingForSignalLevel100 = "#FFFF00=" + CusColor + ";#0000FF=" + CusColor + ";#00FF00=" + CusColor + ";000000=" + CusColor;
            wifiManager = DependencyService.Get<IWifiManager>();
            plvAvailableDevices = new List<TextCellViewModel>();
            plvWifis = new ObservableCollection<WifiNetworkCellViewModel>();

            // Entries are separated by ", "; each prefix is the text before the first '-', so an
            // entry without '-' is kept whole.
            string[] prefs = MineNolication.Database.SV_SSIDsForSelectedDeviceModel.Split(new string[] { ", " }, StringSplitOptions.None);

            pRegisteredSSIDPrefixes = new List<string>();
            if (prefs != null)
            {
                foreach (string str in prefs)
                {
                    string[] partsOfSSIDPrefixes = str.Split('-');
                    if (partsOfSSIDPrefixes != null && partsOfSSIDPrefixes.Length >= 1)
                    {
                        pRegisteredSSIDPrefixes.Add(partsOfSSIDPrefixes[0]);
                    }
                }
            }

            // Created only here, unlike MainMessageCanceller which is renewed at each start;
            // FinalProcessor cancels it when it reaches completion or error.
            FinalMessageCanceller = new CancellationTokenSource();

            UDPMgr = new UDPManager_NewDevice();
        }

        /// <summary>
        /// Begins one run: stops any earlier MainProcessor loop, resets the run state, prepares the
        /// intro text and starts the polling loop on the thread pool.
        /// </summary>
        public void StartRegistrationProcessForSelectedModel(string appName)
        {
            if (MainMessageCanceller != null)
            {
                //antes de esto ya he pasado por aqui y ya he creado el CancellationTokenSource MainMessageCanceller
                //por eso toca cancelarlo, antes de volver a crer uno nuevo. Si no, no cancela bien.
                MainMessageCanceller.Cancel();
                MainMessageCanceller = null;
            }
            // The new loop gets this token, while an earlier loop keeps checking its own cancelled
            // token and ends at its next iteration.
            MainMessageCanceller = new CancellationTokenSource();

            ProgState = ProgressState.ReadingAvailableDevs;
            BluetoothProgressState = BluetoothProgressState.WaitingForDevice;

            // Must run before the flags below, since it also sets firmware flags that these lines
            // rely on being reset.
            SetVariables();
            doFirmwareUpgrade = true;
            FirmwareWasUpdated = false;
            ErrorAddingDeviceText = StringResources.Instance.DevicesPage.ErrorJoiningDevice;
            // Drops any reply left from an earlier run so the first enumerate step sends a fresh
            // request instead of reading an old answer.
            UDPMgr.ClearResponse();
            LetsAddDeviceText = GetForLetsAddDevText(appName);
            // MainProcessor is async void and returns at its first await, so this task ends at
            // once and the loop carries on through its continuations.
            Task.Run(() =>
            {
                MainProcessor(MainMessageCanceller);
            });
        }

        /// <summary>
        /// Returns true when there is nothing to forget; otherwise asks the platform to forget the
        /// device network, toggles the adapter so the phone can rejoin another network, and clears
        /// the name so a second call does nothing.
        /// </summary>
        public bool DisconnectFromDeviceWiFi()
        {
            bool wifiForgotten = true;
            if (wifiManager != null)
                if (!string.IsNullOrWhiteSpace(WiFiNameOfConnectedDevice))
                {
                    wifiForgotten = wifiManager.ForgetWiFiNetwork(WiFiNameOfConnectedDevice);
                    wifiManager.DisableEnableWiFiAdapter();
                    WiFiNameOfConnectedDevice = "";
                }

            return wifiForgotten;
        }

        /// <summary>
        /// Order matters: the device network is forgotten while its name is still known, then both
        /// loops are cancelled, the lists emptied and the UDP manager released.
        /// </summary>
        public void DisposeAll()
        {
            DisconnectFromDeviceWiFi();

            if (MainMessageCanceller != null) MainMessageCanceller.Cancel();
            if (FinalMessageCanceller != null) FinalMessageCanceller.Cancel();

            if (plvAvailableDevices != null) plvAvailableDevices.Clear();
            if (plvWifis != null) plvWifis.Clear();
            if (plvGroups != null) plvGroups.Clear();

            if (UDPMgr != null) UDPMgr.DisposeAll();
        }

        /// <summary>
        /// Lower-cased phone or tablet description filled in the constructor and inserted into
        /// several localised texts.
        /// </summary>
        string IsTabletIsPhoneDescription;

        /// <summary>
        /// Resets UI flags, device identity, firmware flags and counters for a new run; ProgState
        /// is set by the caller.
        /// </summary>
        void SetVariables()
        {
            IsConnectedToSolidDevice = false;
            IsLetsAddDeviceVisible = true;
            IsActivityIndicatorVisible = false;
            InfoViewIsVisible = true;
            WiFiNameOfConnectedDevice = "";
            LastDeviceIDNew = 0;
            LastDeviceIDExisting = 0;
            IsExistingDevice = false;
            SelectedWiFiName = "";
            SelectedWiFiRSSI = 0;
            WifiSsidFromConnectivity = "";
            DeviceFirmwareVersion = "";
            selectedIndexForTimeZone = 0;
            IsProgressBarVisible = false;
            ProgressBarProgress = 0;
            RebootRequired = true;
            ForceFirstFirmwareUpdateAfterError = true;
            RebootedFromFirmwareUpdate = false;
        }

        /// <summary>
        /// Returns the automatic-connection text when the app can switch Wi-Fi itself, and
        /// otherwise the manual text with example SSIDs. Each prefix plus '-' is padded with 'X' to
        /// 16 characters, so prefixes "AB", "CD" and "EF" give "AB-XXXXXXXXXXXXX, CD-XXXXXXXXXXXXX
        /// or EF-XXXXXXXXXXXXX", using the localised "or"; with no prefixes the example is empty.
        /// </summary>
        string GetForLetsAddDevText(string appName)
        {
            string letsAddText = string.Format(StringResources.Instance.DevicesPage.LetsAddANewDevice, IsTabletIsPhoneDescription, IsTabletIsPhoneDescription);
            if (wifiManager.AllowsWiFiHandling())
            {
                // Also starts the activity indicator, because in this mode the loop begins
                // searching for the device at once.
                IsActivityIndicatorVisible = true;
                return string.Format(StringResources.Instance.DevicesPage.LetsAddANewDeviceAutomaticConnection, appName);
            }

            string ssidExamples = "";
            if (pRegisteredSSIDPrefixes.Count == 1)
            {
                ssidExamples = (pRegisteredSSIDPrefixes[0] + "-").PadRight(16, 'X');
            }
            else
            {
                for (int i = 0; i < pRegisteredSSIDPrefixes.Count; i++)
                {
                    if (i == 0)
                        ssidExamples = (pRegisteredSSIDPrefixes[i] + "-").PadRight(16, 'X');
                    else if (i == pRegisteredSSIDPrefixes.Count - 1)
                        ssidExamples = ssidExamples + " " + StringResources.Instance.Common.Or.ToLower() + " " + (pRegisteredSSIDPrefixes[i] + "-").PadRight(16, 'X');
                    else
                        ssidExamples = ssidExamples + ", " + (pRegisteredSSIDPrefixes[i] + "-").PadRight(16, 'X');
                }
            }

            letsAddText = letsAddText + Environment.NewLine + string.Format(StringResources.Instance.DevicesPage.LetsAddANewDeviceManualConnection, IsTabletIsPhoneDescription, ssidExamples);
            return letsAddText;
        }

        CancellationTokenSource mainMessageCanceller;
        /// <summary>
        /// Replaced at every start; both StartRegistrationProcessForSelectedModel and
        /// OnWiFiSelectedFinishCicle cancel through it, so it must have been set by a start before
        /// the second is called.
        /// </summary>
        CancellationTokenSource MainMessageCanceller
        {
            get { return mainMessageCanceller; }
            set
            {
                if (object.Equals(mainMessageCanceller, value))
                    return;
                mainMessageCanceller = value;
                OnPropertyChanged("MainMessageCanceller");
            }
        }

        CancellationTokenSource finalMessageCanceller;
        CancellationTokenSource FinalMessageCanceller
        {
            get { return finalMessageCanceller; }
            set
            {
                if (object.Equals(finalMessageCanceller, value))
                    return;
                finalMessageCanceller = value;
                OnPropertyChanged("FinalMessageCanceller");
            }
        }

        /// <summary>
        /// Shared by MainProcessor, FinalProcessor, the Bluetooth callbacks and the cloud helpers;
        /// whichever writes last decides the next step of the running loop.
        /// </summary>
        private ProgressState ProgState;
        public ProgressState RegistrationState { get { return ProgState; } }

        /// <summary>
        /// Set to WaitingForDevice at each start and to ConnectedOK by TryToConnectToDevice.
        /// </summary>
        private BluetoothProgressState BluetoothProgressState;

        /// <summary>
        /// Per-state step counter of MainProcessor: ReadMACFromWifiDevice and transitions reset it
        /// to 1, each state counts it in its own way, and it selects sub-steps such as the firmware
        /// phases 1–3 or the scan and read rounds.
        /// </summary>
        int cicle;
        public int Cicle
        {
            get { return cicle; }
            set
            {
                if (cicle == value)
                    return;
                cicle = value;
                OnPropertyChanged("Cicle");
            }
        }

        /// <summary>
        /// Per-state counter of FinalProcessor, counting join attempts, cloud checks and
        /// verification polls; JoinDone and the cloud helpers reset it.
        /// </summary>
        int finalProcessorCicle;
        public int FinalProcessorCicle
        {
            get { return finalProcessorCicle; }
            set
            {
                if (finalProcessorCicle == value)
                    return;
                finalProcessorCicle = value;
                OnPropertyChanged("FinalProcessorCicle");
            }
        }

        bool isReachable;
        public bool IsReachable
        {
            get { return isReachable; }
            set
            {
                if (isReachable == value)
                    return;
                isReachable = value;
                OnPropertyChanged("IsReachable");
            }
        }

        /// <summary>
        /// Milliseconds MainProcessor waits before each step; states shorten it for quick polling
        /// (250 ms) and lengthen it around reboots (4000 ms) or scans (3000 ms).
        /// </summary>
        int delayNr;
        public int DelayNr
        {
            get { return delayNr; }
            set
            {
                if (delayNr == value)
                    return;
                delayNr = value;
                OnPropertyChanged("DelayNr");
            }
        }

        /// <summary>
        /// Computed in OnWiFiSelectedFinishCicle by matching the device MAC against the current
        /// home's devices; it selects the existing-device storage path and where endpoint
        /// parameters are read from.
        /// </summary>
        bool isExistingDevice;
        public bool IsExistingDevice
        {
            get { return isExistingDevice; }
            private set
            {
                if (isExistingDevice == value)
                    return;
                isExistingDevice = value;
                OnPropertyChanged("IsExistingDevice");
            }
        }

        /// <summary>
        /// Row whose model description equals the device's model code, compared ignoring case; null
        /// means no upgrade is offered.
        /// </summary>
        Jalvabex.Mobile.Models.FirmwareInformationDBItem firmwareInfo;
        public Jalvabex.Mobile.Models.FirmwareInformationDBItem FirmwareInfo
        {
            get { return firmwareInfo; }
            set
            {
                if (object.Equals(firmwareInfo, value))
                    return;
                firmwareInfo = value;
                OnPropertyChanged("FirmwareInfo");
            }
        }

        /// <summary>
        /// Counts successful cloud checks since JoinDone; failed checks do not reset it, and the
        /// device is stored once it reaches 3.
        /// </summary>
        int numberOfGetAccountsOK;
        public int NumberOfGetAccountsOK
        {
            get { return numberOfGetAccountsOK; }
            set
            {
                if (numberOfGetAccountsOK == value)
                    return;
                numberOfGetAccountsOK = value;
                OnPropertyChanged("NumberOfGetAccountsOK");
            }
        }

        /// <summary>
        /// Byte RSSI of the chosen network, kept in step with the selection by FillWifiNets and
        /// SetWiFiItemSelected.
        /// </summary>
        byte selectedWiFiRSSI;
        public byte SelectedWiFiRSSI
        {
            get { return selectedWiFiRSSI; }
            private set
            {
                if (selectedWiFiRSSI == value)
                    return;
                selectedWiFiRSSI = value;
                OnPropertyChanged("SelectedWiFiRSSI");
            }
        }

        string selectedWiFiColorMapping;
        public string SelectedWiFiColorMapping
        {
            get { return selectedWiFiColorMapping; }
            private set
            {
                if (string.Equals(selectedWiFiColorMapping, value))
                    return;
                selectedWiFiColorMapping = value;
                OnPropertyChanged("SelectedWiFiColorMapping");
            }
        }

        /// <summary>
        /// Set only when a new device record is created; non-zero means the verification step
        /// checks this ID and may delete it if verification times out.
        /// </summary>
        long lastDeviceIDNew;
        public long LastDeviceIDNew
        {
            get { return lastDeviceIDNew; }
            private set
            {
                if (lastDeviceIDNew == value)
                    return;
                lastDeviceIDNew = value;
                OnPropertyChanged("LastDeviceIDNew");
            }
        }

        /// <summary>
        /// Set from the endpoints of an already known device in StoreDevice_ExistingDevice; used
        /// for verification when no new ID exists.
        /// </summary>
        long lastDeviceIDExisting;
        public long LastDeviceIDExisting
        {
            get { return lastDeviceIDExisting; }
            private set
            {
                if (lastDeviceIDExisting == value)
                    return;
                lastDeviceIDExisting = value;
                OnPropertyChanged("LastDeviceIDExisting");
            }
        }

        #endregion

        /// <summary>
        /// Ends the first phase: decides whether the device is already known by MAC, shows the
        /// step-completed text and stops MainProcessor so it no longer polls scans while
        /// FinalProcessor runs. Needs a read MAC and a started run.
        /// </summary>
        public void OnWiFiSelectedFinishCicle()
        {
            IsExistingDevice = MineNolication.Database.DevicesOfCurrentHome.FindIndex((d) => { return (d.Address == UDPMgr.MacOfConnectedDeviceAsStr); }) > -1;
            IsActivityIndicatorVisible = false;
            PleaseWaitText = StringResources.Instance.DevicesPage.IsStep1Completed;
            MainMessageCanceller.Cancel();
        }

        /// <summary>
        /// Polling state machine of the first phase: each pass waits DelayNr milliseconds, then
        /// performs one step of the current ProgState; states change ProgState, Cicle and DelayNr
        /// to pick the next step, and the Error state cancels the token to end the loop.
        /// </summary>
        private async void MainProcessor(CancellationTokenSource cancellationToken)
        {

            Cicle = 1;

            // Remaining pings allowed after the pre-upgrade reboot; it counts down in sub-step 2
            // and is reset to 20 in sub-step 1.
            int NumberOfPinsForFrmUpdate = 20;
            FirmwareInfo = null;
            // Shared between this loop and the upgrade task, which sets it when UpgradeFirmware
            // throws; sub-step 3 and the error block read it.
            bool ErrorDuringFirmwareUpgrade = false;
            DelayNr = 1000;

            UDPMgr.ClearBytes();
            Task TaskUpdate = null;
            IFirmwareManager FirmwareMgr = null;
            WiFiNameOfConnectedDevice = "";
            plvAvailableDevices?.Clear();
            wifiManager?.ClearDevices();

            while (!cancellationToken.IsCancellationRequested)
            {
                await Task.Delay(DelayNr);
                switch (ProgState)
                {
                    case ProgressState.ReadingAvailableDevs:
                        StartWorkflowWiFi();
                        break;

                    case ProgressState.ReadingMAC:
                        ReadMACFromWifiDevice();
                        break;

                    // Firmware upgrade in three sub-steps chosen by Cicle: 1 prepares and reboots
                    // once, 2 pings until the device answers and starts the upgrade task, 3
                    // reports progress until the task completes.
                    case ProgressState.FirmwareUpdate:
                        if (!doFirmwareUpgrade)
                        {
                            Cicle = 1;
                            ProgState = ProgressState.CloudSwitch;
                        }
                        else
                        {
                            if (Cicle == 1)
                            {
                                ProgressBarProgress = 0;
                                PleaseWaitText = StringResources.Instance.DevicesPage.PreparingDeviceForFirmwareUpgrade;

                                Cicle = 2;
                                NumberOfPinsForFrmUpdate = 20;
                                // Only the first pass of a run reboots; when the app controls
                                // Wi-Fi it toggles the adapter and rejoins the device network,
                                // because the reboot drops the connection.
                                if (RebootRequired)
                                {
                                    RebootRequired = false;
                                    UDPMgr.Send_Cmd_Reboot();
                                    if (wifiManager.AllowsWiFiHandling() && !string.IsNullOrWhiteSpace(WiFiNameOfConnectedDevice))
                                    {
                                        wifiManager.DisableEnableWiFiAdapter();
                                        await Task.Delay(2000);
                                        wifiManager.ConnectToOpenSSID(WiFiNameOfConnectedDevice);
                                    }
                                    await Task.Delay(5000);
                                }
                                // Gives the rebooting device four seconds before the first ping of
                                // sub-step 2.
                                DelayNr = 4000;
                            }
                            else if (Cicle == 2)
                            {
                                // A reply means the device is back, so the upgrade starts on a
                                // background task while this loop keeps polling its progress.
                                if (UDPMgr.Send_Cmd_Ping())
                                {
                                    IsProgressBarVisible = true;
                                    Cicle = 3;
                                    PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_UpdatingFirmware + " (0%).";
                                    FirmwareMgr = DependencyService.Get<IFirmwareManager>();

                                    TaskUpdate = Task.Run(() =>
                                        {
                                            try
                                            {
                                                ErrorDuringFirmwareUpgrade = false;
                                                // Mobile data is off while uploading, and the
                                                // finally block turns it back on whether the upgrade
                                                // succeeds or throws.
                                                FirmwareMgr.SetMobileDataEnabled(false);
                                                FirmwareMgr.UpgradeFirmware(MineNolication.UDP_SolidDeviceLocalIP, FirmwareInfo.FirmwareFileName);
                                            }
                                            catch (Exception)
                                            {
                                                ErrorDuringFirmwareUpgrade = true;
                                            }
                                            finally
                                            {
                                                FirmwareMgr.SetMobileDataEnabled(true);
                                            }
                                        });
                                }
                                else
                                {
                                    //Reconecta al device para fer el ping
                                    if (NumberOfPinsForFrmUpdate == 10)
                                    {
                                        // Starting at 20 and counting down once per failed ping,
                                        // the 11th failure sees 10 and rejoins the device network;
                                        // the 21st sees 0 and restarts the device search with
                                        // RebootedFromFirmwareUpdate set.
                                        if (wifiManager.AllowsWiFiHandling())
                                        {
                                            wifiManager.ConnectToOpenSSID(WiFiNameOfConnectedDevice);
                                        }
                                    }
                                    else if (NumberOfPinsForFrmUpdate == 0)
                                    {
                                        ProgState = ProgressState.ReadingAvailableDevs;
                                        RebootedFromFirmwareUpdate = true;
                                        IsConnectedToSolidDevice = false;
                                    }
                                    NumberOfPinsForFrmUpdate -= 1;
                                }
                                DelayNr = 250;
                            }
                            else if (Cicle == 3)
                            {
                                // Success needs a completed task without an error; then the device
                                // is treated as running LatestVersion and the run goes back to
                                // finding and reconnecting to it after its restart.
                                if (!ErrorDuringFirmwareUpgrade && TaskUpdate != null && TaskUpdate.IsCompleted)
                                {
                                    IsProgressBarVisible = false;
                                    ProgressBarProgress = 0;
                                    DeviceFirmwareVersion = FirmwareInfo.LatestVersion;

                                    PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
                                    ProgState = ProgressState.ReadingAvailableDevs;
                                    IsConnectedToSolidDevice = false;
                                    FirmwareWasUpdated = true;
                                    Cicle = 1;
                                    await Task.Delay(5000);
                                }
                                else if (!ErrorDuringFirmwareUpgrade)
                                {
                                    // Progress is a percentage; for 45 the text ends with "(45%)."
                                    // and the bar gets 0.45.
                                    int currentProgress = FirmwareMgr.GetCurrentProgress();
                                    PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_UpdatingFirmware + " (" + currentProgress.ToString() + "%).";
                                    ProgressBarProgress = Convert.ToDouble(currentProgress) / 100;
                                }
                            }

                            // After any upgrade failure the device is rebooted and the run starts
                            // again from the device search; the first failure retries on its own,
                            // later ones show a dialog whose Retry keeps the upgrade and whose
                            // other button skips it on the next pass.
                            if (ErrorDuringFirmwareUpgrade)
                            {
                                DelayNr = 3000;
                                IsProgressBarVisible = false;
                                ProgressBarProgress = 0;
                                PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileConfiguringTheDevice;
                                UDPMgr.Send_Cmd_Reboot();
                                if (ForceFirstFirmwareUpdateAfterError)
                                {
                                    ForceFirstFirmwareUpdateAfterError = false;
                                    doFirmwareUpgrade = true;
                                    await Task.Delay(5000);
                                }
                                else
                                {
                                    doFirmwareUpgrade = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.DevicesPage.ErrorDuringFirmwareUpgrade, StringResources.Instance.Common.Retry, StringResources.Instance.DevicesPage.SkipFirmwareUpdate);
                                }
                                IsConnectedToSolidDevice = false;
                                ErrorDuringFirmwareUpgrade = false;
                                FirmwareWasUpdated = false;
                                ProgState = ProgressState.ReadingAvailableDevs;

                            }
                        }
                        break;
                    // Tries up to ten times, one every two seconds, to switch the device to the
                    // cloud. A SetCloud send returning true or a SwitchCloud reply moves on; after
                    // ten failures a model that supports the switch ends in Error and any other
                    // model goes on to reading networks.
                    case ProgressState.CloudSwitch:
                        DelayNr = 2000;
                        PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_ConfiguringDevice;
                        if (UDPMgr.ResponseCode == UDPResponseCodes.Join_SwitchCloudResponse)
                        {
                            ProgState = ProgressState.CloudSwitchDone;
                            DelayNr = 10;
                        }
                        else if (Cicle <= 10)
                        {
                            if (UDPMgr.Send_Cmd_Join_SetCloud())
                            {
                                ProgState = ProgressState.CloudSwitchDone;
                            }
                            Cicle += 1;
                        }
                        else
                        {
                            ProgState = TheDeviceModel.SupportsCloudSwitch ? ProgressState.Error : ProgressState.ReadingNets;
                        }
                        break;
                    // Sets the flag that makes the first scan read navigate to the network page.
                    case ProgressState.CloudSwitchDone:
                        ProgState = ProgressState.ReadingNets;
                        GoToWiFiPageFromModel = true;
                        Cicle = 1;
                        break;
                    // Cicle cycles through 1–10; cycles 1 and 5 send a scan and every other cycle
                    // reads results and refreshes the list. At 3000 ms per step a scan is sent 12
                    // and then 18 seconds apart, and the navigation message goes out once, on the
                    // first read.
                    case ProgressState.ReadingNets:
                        DelayNr = 3000;
                        PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_ReadingWiFiNetworks;
                        if (Cicle == 1 || Cicle == 5)
                            UDPMgr.Send_Cmd_Join_Scan();

                        if (Cicle != 1 && Cicle != 5)
                        {
                            UDPMgr.Read_Cmd_Join_Scan_Response();
                            FillWifiNets();

                            if (GoToWiFiPageFromModel)
                            {
                                PleaseWaitText = StringResources.Instance.DevicesPage.IsStep1Completed;
                                MessagingCenter.Send(this, "GoToPageFromModel", 1);
                                GoToWiFiPageFromModel = false;
                            }
                        }
                        if (Cicle >= 10) Cicle = 0;
                        Cicle += 1;
                        break;
                    // Shows the error view, sends page 4 and cancels this loop's own token, so the
                    // loop ends after this pass.
                    case ProgressState.Error:
                        ErrorAddingDeviceIsVisible = true;
                        IsButtonProcessCompletedVisible = true;
                        IsActivityIndicatorVisible = false;
                        IsPleaseWaitVisible = false;
                        MessagingCenter.Send(this, "GoToPageFromModel", 4);
                        cancellationToken.Cancel();
                        break;
                    // States this loop does not handle, such as the Bluetooth ones, only move the
                    // progress bar by 0.03 per pass.
                    default:
                        ProgressBarProgress += 0.03;
                        break;
                }
            }
        }

        /// <summary>
        /// Set in CloudSwitchDone and cleared after the first scan read, so "GoToPageFromModel"
        /// with 1 is sent once per switch.
        /// </summary>
        bool GoToWiFiPageFromModel;
        bool isProgressBarVisible;
        public bool IsProgressBarVisible
        {
            get { return isProgressBarVisible; }
            set
            {
                if (isProgressBarVisible == value)
                    return;
                SetProperty(ref isProgressBarVisible, value);
            }
        }

        double progressBarProgress;
        public double ProgressBarProgress
        {
            get { return progressBarProgress; }
            set
            {
                if (progressBarProgress == value)
                    return;
                SetProperty(ref progressBarProgress, value);
            }
        }

        double fullProgressBarProgress;
        public double FullProgressBarProgress
        {
            get { return fullProgressBarProgress; }
            set
            {
                if (fullProgressBarProgress == value)
                    return;
                SetProperty(ref fullProgressBarProgress, value);
            }
        }

        /// <summary>
        /// Filled from the Bluetooth MAC; when not empty it replaces the UDP MAC as the address of
        /// a new device stored in an existing home.
        /// </summary>
        private string serialNumber = "";
        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                if (string.Equals(serialNumber, value))
                    return;
                serialNumber = value;
                OnPropertyChanged("SerialNumber");
            }
        }

        /// <summary>
        /// Fills the model texts from TheDeviceModel, which must already be set, takes the serial
        /// from the Bluetooth interface and moves to MACBleRead.
        /// </summary>
        void ReadMACFromBluetoothDevice()
        {
            DeviceModelText = TheDeviceModel.ModelDescription;
            DeviceNameText = TheDeviceModel.DeviceName;
            SerialNumber = BLEInterface.Singleton().GetMac();
            DeviceFirmwareVersion = "1.0.0.0";
            ProgState = ProgressState.MACBleRead;
        }

        /// <summary>
        /// Username and Password are passed unchanged into CreateDefaultDevice when the device
        /// record is built.
        /// </summary>
        private string username = "";
        public string Username
        {
            get { return username; }
            set
            {
                if (string.Equals(username, value))
                    return;
                username = value;
                OnPropertyChanged("Username");
            }
        }

        private string password = "";
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (string.Equals(password, value))
                    return;
                password = value;
                OnPropertyChanged("Password");
            }
        }



        Xamarin.Forms.ImageSource deviceModelImageSource;
        public Xamarin.Forms.ImageSource DeviceModelImageSource
        {
            get { return deviceModelImageSource; }
            set
            {
                if (object.Equals(deviceModelImageSource, value))
                    return;
                SetProperty(ref deviceModelImageSource, value);
            }
        }


        /// <summary>
        /// Called every 250 ms while in ReadingMAC: sends the enumerate request once while there is
        /// no reply, and on the enumerate reply chooses the model, then either the firmware update
        /// or the cloud switch as the next state.
        /// </summary>
        void ReadMACFromWifiDevice()
        {
            // The first call records the phone's current SSID, which at this point is the device
            // network; later comparisons use it to tell whether the phone has left that network.
            if (string.IsNullOrWhiteSpace(WifiSsidFromConnectivity))
                WifiSsidFromConnectivity = Acr.DeviceInfo.DeviceInfo.Connectivity.WifiSsid;

            InfoViewIsVisible = false;
            PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_DeviceInfo;

            if (UDPMgr.ResponseCode == UDPResponseCodes.None)
            {
                UDPMgr.Send_Cmd_Join_EnumerateAll();
            }

            if (UDPMgr.ResponseCode == UDPResponseCodes.Join_EnumerateResponse)
            {
                // Looks up a helper for the reported model code; null means the model is not
                // supported and the run ends in Error with a specific message.
                TheDeviceModel = DeviceModelsHelper.GetDeviceModelHelperByDeviceModelCode(UDPMgr.Cmd_Join_EnumerateAll_Response_DeviceModel);
                if (TheDeviceModel != null)
                {
                    DeviceFirmwareVersion = UDPMgr.Cmd_Join_EnumerateAll_Response_FirmwareVersion;
                    DeviceModelText = TheDeviceModel.ModelDescription;
                    DeviceNameText = TheDeviceModel.DeviceName;
                    // When the user joined the device network manually its name is not known, so
                    // the model code stands in for it.
                    if (string.IsNullOrWhiteSpace(WiFiNameOfConnectedDevice)) WiFiNameOfConnectedDevice = TheDeviceModel.ModelCode;

                    DeviceModelImageSource = ImageSource.FromResource("MineNo.Images.DeviceModels." + TheDeviceModel.ImageName, (Assembly)null);
                    IsConnectedToSolidDevice = true;
                    // Clears the enumerate reply so CloudSwitch only reacts to a new SwitchCloud
                    // reply.
                    UDPMgr.ClearResponse();
                    Cicle = 1;

                    FirmwareInfo = MineNolication.Database.FirmwareInformation.Find((fi) => { return ((fi.DeviceModelDesc.ToLower() == TheDeviceModel.ModelCode.ToLower())); });

                    // Any difference in the version strings starts an upgrade, whatever the order
                    // of the versions; a device on "1.2" with latest "1.3" goes to FirmwareUpdate,
                    // and a model with no firmware row goes to CloudSwitch.
                    if (FirmwareInfo != null && FirmwareInfo.LatestVersion != DeviceFirmwareVersion)
                    {
                        ProgState = ProgressState.FirmwareUpdate;
                    }
                    else
                    {
                        ProgState = ProgressState.CloudSwitch;
                    }
                }
                else
                {
                    ErrorAddingDeviceText = StringResources.Instance.DevicesPage.ErrorJoiningDeviceNotSupported;
                    ProgState = ProgressState.Error;
                }
            }
        }

        /// <summary>
        /// SSID of the device's own network; empty means none chosen yet, and it is used to rejoin
        /// and later forget that network.
        /// </summary>
        private string WiFiNameOfConnectedDevice;

        /// <summary>
        /// Bluetooth path: starts a scan with TryToConnectToDevice and ConnectionLost as callbacks
        /// and shows the waiting text.
        /// </summary>
        void StartBluetoothWorkflow()
        {
            ProgressBarProgress = 0;
            ProgState = ProgressState.DiscoveringBLEDevices;
            BLEInterface.Singleton().ScanForDevices(TryToConnectToDevice, ConnectionLost);
            IsProgressBarVisible = true;
            IsPleaseWaitVisible = true;
            PleaseWaitText = StringResources.Instance.DevicesPage.WaitForBLEConnection;
        }

        public void ShowSetupView()
        {
            MessagingCenter.Send(this, "GoToPageFromModel", 9);
        }

        /// <summary>
        /// Sends page 7 when the Bluetooth interface reports the connection lost.
        /// </summary>
        void ConnectionLost()
        {
            MessagingCenter.Send(this, "GoToPageFromModel", 7);
        }

        /// <summary>
        /// Sets the state to ConnectedOK right before the switch, so the ConnectedOK branch is the
        /// one that runs: it sends page 9, hides the waiting UI and moves ProgState to ReadingMAC.
        /// </summary>
        void TryToConnectToDevice()
        {
            BluetoothProgressState = BluetoothProgressState.ConnectedOK;
            switch (BluetoothProgressState)
            {
                case BluetoothProgressState.ConnectedOK:
                    MessagingCenter.Send(this, "GoToPageFromModel", 9);
                    IsProgressBarVisible = false;
                    IsPleaseWaitVisible = false;
                    PleaseWaitText = string.Empty;
                    ProgState = ProgressState.ReadingMAC;
                    break;
                case BluetoothProgressState.NoConnection:
                case BluetoothProgressState.NoDeviceFound:
                case BluetoothProgressState.DeviceConnected:
                default:
                    break;
            }
        }


        /// <summary>
        /// Each pass in ReadingAvailableDevs pings the device; a reply moves to reading its
        /// identity, otherwise the path depends on whether a firmware upgrade or its reboot
        /// preceded this search.
        /// </summary>
        private void StartWorkflowWiFi()
        {
            IsReachable = UDPMgr.Send_Cmd_Ping();
            if (IsReachable)
            {
                ChangeToReadingMACStatus();
            }
            else
            {
                DelayNr = 1000;
                if (FirmwareWasUpdated || RebootedFromFirmwareUpdate) IfFirmwareWasUpdated();
                else IfFirmareWasNotUpdated();
            }
        }

        /// <summary>
        /// Adds a candidate for each SSID that starts with a registered prefix and with no excluded
        /// prefix; IDs run from 1 in input order and Text and Detail both hold the SSID. With
        /// prefix "AB" and excluded "AB-T", the SSIDs "AB-1234", "AB-T99" and "XY-1" give one
        /// candidate, "AB-1234" with ID 1.
        /// </summary>
        void CheckDevices(IEnumerable<string> devs)
        {
            int iddev = 1;
            foreach (string s in devs)
            {
                if (pRegisteredSSIDPrefixes.FindIndex((wfs) => { return (s.StartsWith(wfs)); }) > -1)
                {
                    if (ProjectSettings.Instance.SSIDPrefixesToExclude.FindIndex((wfs) => { return (s.StartsWith(wfs)); }) == -1)
                    {
                        DeviceModelsHelper.DeviceSSIDToDeviceModelDescription(s);
                        TextCellViewModel tcvm = new TextCellViewModel();
                        tcvm.ID = iddev;
                        tcvm.Text = tcvm.Detail = s;
                        tcvm.IsSelected = false;
                        plvAvailableDevices.Add(tcvm);
                        iddev++;
                    }
                }
            }
        }




        /// <summary>
        /// Reconnect schedule after an upgrade, one step per failed ping at about one second each.
        /// While the count is at most 35 and the phone is not on the recorded device SSID, it
        /// rejoins at counts 2, 17 and 32 and toggles the adapter at 12 and 27; past 35 it shows
        /// manual reconnection instructions.
        /// </summary>
        private void IfFirmwareWasUpdated()
        {
            // Without app control of Wi-Fi, any count under 25 is set to 20 before use, so the
            // automatic rejoin and adapter steps at 2, 12 and 17 are not reached.
            if (Cicle < 25 && !wifiManager.AllowsWiFiHandling()) Cicle = 20;

            if (Cicle <= 35 && Acr.DeviceInfo.DeviceInfo.Connectivity.WifiSsid != WifiSsidFromConnectivity)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
                    IsActivityIndicatorVisible = true;
                    IsPleaseWaitVisible = true;
                });

                if (Cicle == 2 || Cicle == 17 || Cicle == 32)
                {
                    wifiManager.ConnectToOpenSSID(WiFiNameOfConnectedDevice);
                }

                if (Cicle == 12 || Cicle == 27)
                {
                    wifiManager.DisableEnableWiFiAdapter();
                }
            }
            else if (Cicle > 35)
            {
                LetsAddDeviceText = string.Format(StringResources.Instance.DevicesPage.LetsAddANewDeviceManualConnectionAfterFirmwareUpdate, IsTabletIsPhoneDescription, IsTabletIsPhoneDescription, WifiSsidFromConnectivity);
                IsActivityIndicatorVisible = false;
                IsPleaseWaitVisible = false;
                IsLetsAddDeviceVisible = true;
            }
            Cicle += 1;
        }

        /// <summary>
        /// Search for the device network when the ping fails and no upgrade came before. With app
        /// control and no chosen network it filters the visible SSIDs; once a network is chosen it
        /// rejoins it at counts 2 and 15 and toggles the adapter at 30, then starts counting again
        /// from 0. Without app control it does nothing and the ping is simply retried.
        /// </summary>
        private void IfFirmareWasNotUpdated()
        {
            if (wifiManager.AllowsWiFiHandling() && string.IsNullOrWhiteSpace(WiFiNameOfConnectedDevice))
            {
                IEnumerable<string> devs = wifiManager.GetDevices();
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Runs on the main thread and only while the candidate list is empty, so an
                    // empty result leaves the list empty and the next pass retries the search.
                    if (devs != null && plvAvailableDevices != null && plvAvailableDevices.Count == 0)
                    {
                        CheckDevices(devs);
                        // Exactly one match is chosen automatically, and setting
                        // WiFiNameOfConnectedDevice sends later passes to the rejoin branch;
                        // several matches are shown to the user with page 0, and the choice comes
                        // back through StartRegistrationSelectedDevice.
                        if (plvAvailableDevices.Count == 1)
                        {
                            PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
                            IsActivityIndicatorVisible = true;
                            IsPleaseWaitVisible = true;
                            IsLetsAddDeviceVisible = false;
                            IsAvailableDevicesVisible = false;
                            plvAvailableDevices[0].IsSelected = true;
                            WiFiNameOfConnectedDevice = plvAvailableDevices[0].Detail;
                        }
                        else if (plvAvailableDevices.Count > 1)
                        {
                            IsAvailableDevicesVisible = true;
                            LetsAddDeviceText = StringResources.Instance.DevicesPage.LetsAddANewDevice_DevicesAvailable;
                            IsActivityIndicatorVisible = false;
                            MessagingCenter.Send(this, "GoToPageFromModel", 0);
                        }
                        else
                        {
                            IsAvailableDevicesVisible = false;
                        }
                    }
                });
            }
            else if (wifiManager.AllowsWiFiHandling())
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
                    IsActivityIndicatorVisible = true;
                    IsPleaseWaitVisible = true;
                });

                if (Cicle == 2 || Cicle == 15)
                {
                    wifiManager.ConnectToOpenSSID(WiFiNameOfConnectedDevice);
                }
                Cicle += 1;
                if (Cicle >= 30)
                {
                    wifiManager.DisableEnableWiFiAdapter();
                    Cicle = 0;
                }
            }
        }

        /// <summary>
        /// Switches to reading the device identity: hides the search UI, polls every 250 ms and
        /// clears the last reply so ReadMACFromWifiDevice sends a fresh enumerate request.
        /// </summary>
        private void ChangeToReadingMACStatus()
        {
            IsAvailableDevicesVisible = false;
            IsLetsAddDeviceVisible = false;
            IsActivityIndicatorVisible = true;
            IsPleaseWaitVisible = true;
            PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
            DelayNr = 250;
            UDPMgr.ClearResponse();
            ProgState = ProgressState.ReadingMAC;
        }

        #region Final steps

        /// <summary>
        /// State machine of the second phase: unlike MainProcessor it runs a step first and then
        /// waits timeToWait milliseconds. It goes from saving the configuration through joining the
        /// home network and storing in the cloud to verification, and ends by cancelling its token
        /// on completion or error.
        /// </summary>
        private async void FinalProcessor(CancellationTokenSource cancellationToken)
        {

            FinalProcessorCicle = 1;
            NumberOfGetAccountsOK = 0;
            int timeToWait = 1000;

            while (!cancellationToken.IsCancellationRequested)
            {
                switch (ProgState)
                {
                    // Runs once per registration: sends auto-off and fade rate to every endpoint
                    // that supports them, copies stored parameters into the endpoints of a known
                    // device, sends the model's own configuration commands, then moves to Joining.
                    case ProgressState.SavingCfgOnDev:
                        UDPMgr.ClearUDPResponses();
                        if (TheEndpoints != null && TheEndpoints.Count > 0)
                        {
                            foreach (Endpoint endp in TheEndpoints)
                            {
                                #region AutoOff

                                // Capabilities is a bit mask, so each feature is tested with a
                                // bitwise AND; Convert.ToByte throws OverflowException for a value
                                // outside 0–255.
                                if ((endp.Capabilities & (int)EndpointCapability.AutoOff) > 0)
                                {
                                    int autoPowerOff = 0;
                                    if (IsExistingDevice)
                                    {
                                        //Primero buscamos en la BD interna para saber si ya existe un endpoint con este mismo MAC y endpoint address.
                                        //si existe pondremos en el valor por defecto el valor de la parametrización en el servidor (de la DB interna) (y después haremos override)
                                        EndpointDBItem epdbitem = MineNolication.Database.EndpointsOfCurrentHome.Find((dbEndp) => { return ((dbEndp.DeviceAddress == UDPMgr.MacOfConnectedDeviceAsStr) && (dbEndp.Address == endp.Address)); });
                                        if (epdbitem != null) autoPowerOff = GeneralParametersHelper.GetParameterValueInt(epdbitem.Parameters, "AutopowerOff", 0);
                                    }
                                    else
                                        //si no existe en las DBs internas entonces (ej. ha hecho un reset al device) habrá que coger los parámetros del ViewModel (que saldrán de la parameterización de DEVICESERVICE y de si el usuario ha cambiado algo manualmente)
                                        autoPowerOff = GeneralParametersHelper.GetParameterValueInt(endp.Parameters, "AutopowerOff", 0);

                                    //Hace override sobre el parámetro y aquí es donde se envía el cambio de configuración al device
                                    UDPMgr.Send_Cmd_SetAutoOff(Convert.ToByte(endp.Address), Convert.ToByte(autoPowerOff));
                                }
                                #endregion

                                #region Fade Rate

                                if ((endp.Capabilities & (int)EndpointCapability.DimmerWithFadeRate) > 0)
                                {
                                    // The default of 3 is kept only for a known device whose
                                    // endpoint is not in the local database; a found endpoint or a
                                    // new device without the parameter gives 0.
                                    double fadeRate = 3;
                                    if (IsExistingDevice)
                                    {
                                        //Primero buscamos en la BD interna para saber si ya existe un endpoint con este mismo MAC y endpoint address.
                                        //si existe pondremos en el valor por defecto el valor de la parametrización en el servidor (de la DB interna) (y después haremos override)
                                        EndpointDBItem epdbitem = MineNolication.Database.EndpointsOfCurrentHome.Find((dbEndp) => { return ((dbEndp.DeviceAddress == UDPMgr.MacOfConnectedDeviceAsStr) && (dbEndp.Address == endp.Address)); });
                                        if (epdbitem != null) fadeRate = GeneralParametersHelper.GetParameterValueDouble(epdbitem.Parameters, "FadeRate", 0);
                                    }
                                    else
                                        //si no existe en las DBs internas entonces (ej. ha hecho un reset al device) habrá que coger los parámetros del ViewModel (que saldrán de la parameterización de DEVICESERVICE y de si el usuario ha cambiado algo manualmente)
                                        fadeRate = GeneralParametersHelper.GetParameterValueDouble(endp.Parameters, "FadeRate", 0);

                                    //Hace override sobre el parámetro y aquí es donde se envía el cambio de configuración al device
                                    UDPMgr.Send_Cmd_SetDimmerFadeRate(Convert.ToByte(endp.Address), Convert.ToSingle(fadeRate));
                                }
                                #endregion
                                // For a known device, every stored parameter of the matching local
                                // endpoint overwrites the same-named parameter of the new
                                // endpoint, so the cloud record keeps earlier settings.
                                if (IsExistingDevice)
                                {
                                    //Primero buscamos en la BD interna para saber si ya existe un endpoint con este mismo MAC y endpoint address.
                                    //si existe pondremos en el valor por defecto el valor de la parametrización en el servidor (de la DB interna) (y después haremos override)
                                    EndpointDBItem epdbitem = MineNolication.Database.EndpointsOfCurrentHome.Find((dbEndp) => { return ((dbEndp.DeviceAddress == UDPMgr.MacOfConnectedDeviceAsStr) && (dbEndp.Address == endp.Address)); });
                                    if (epdbitem != null)
                                    {
                                        if (epdbitem.Parameters != null)
                                        {
                                            foreach (ValuePair vp in epdbitem.Parameters)
                                            {
                                                GeneralParametersHelper.UpdateParameterValue(ref endp.Parameters, vp.Name, vp.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The MAC is passed only for a known device; a new device gets an empty
                        // address.
                        List<CustomCommandToSendStruct> lstCmds = TheDeviceModel.GetConfigurationToApplyDuringDeviceRegistration(IsExistingDevice ? UDPMgr.MacOfConnectedDeviceAsStr : "");
                        //Para configurar aspectos específicos del device que no sean AutoOff y Fade Rate (porcentajes del RotaryKeypadDevice)
                        if (lstCmds != null)
                        {
                            foreach (CustomCommandToSendStruct ccts in lstCmds)
                            {
                                UDPMgr.SendCustomCommand(ccts.CustomCmd.Command, ccts.CustomCmd.Data, ccts.EndpointAddress);
                            }
                        }

                        UDPMgr.ClearUDPResponses();

                        ProgState = ProgressState.Joining;
                        break;
                    // Cycles 1, 5 and 10 send the join request with the selected network, so a
                    // network must be selected in the list. From cycle 15 on, a phone SSID
                    // different from the recorded device SSID counts as joined; otherwise the
                    // counter goes to 0, then 1, and the requests repeat.
                    case ProgressState.Joining:
                        timeToWait = 1500;
                        if (UDPMgr.ResponseCode == UDPResponseCodes.Join_JoinResponse)
                        {
                            ProgState = ProgressState.JoinDone;
                        }
                        else
                        {
                            //Después de cada diez ciclos volvemos a enviar la configuración de la homewifi por si se ha perdido el paquet
                            if ((FinalProcessorCicle == 1) || (FinalProcessorCicle == 5) || (FinalProcessorCicle == 10))
                            {
                                WifiNetworkCellViewModel w = null;
                                foreach (WifiNetworkCellViewModel wnvm in plvWifis)
                                {
                                    if (wnvm.IsSelected)
                                    {
                                        w = wnvm;
                                        break;
                                    }
                                }

                                // The SSID and password go to the device as UTF-8 bytes, together
                                // with the security and encryption types from the scan.
                                byte[] ssidByteArray = Encoding.UTF8.GetBytes(w.Text);
                                byte[] passwordByteArray = Encoding.UTF8.GetBytes(SelectedWiFiPassword);
                                if (UDPMgr.Send_Cmd_Join_JoinRequest(ssidByteArray, w.SecurityType, w.EncryptionType, passwordByteArray))
                                {
                                    if (UDPMgr.ResponseCode == UDPResponseCodes.Join_JoinResponse)
                                    {
                                        ProgState = ProgressState.JoinDone;
                                    }
                                }
                            }
                            else if (FinalProcessorCicle >= 15)
                            {


                                if (Acr.DeviceInfo.DeviceInfo.Connectivity.WifiSsid != WifiSsidFromConnectivity)
                                {
                                    ProgState = ProgressState.JoinDone;
                                }
                                else FinalProcessorCicle = -1;
                            }
                            FinalProcessorCicle += 1;
                        }
                        break;
                    // For Wi-Fi models the phone forgets the device network and toggles the
                    // adapter so it can return to a network with Internet before the cloud steps;
                    // a non-Wi-Fi model starts here directly.
                    case ProgressState.JoinDone:
                        timeToWait = 1000;
                        PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_SendingToCloud;
                        if (TheDeviceModel.UsesWifi)
                        {
                            wifiManager.ForgetWiFiNetwork(WiFiNameOfConnectedDevice);
                            wifiManager.DisableEnableWiFiAdapter();
                        }
                        NumberOfGetAccountsOK = 0;
                        ProgState = ProgressState.StoreOnCloud;
                        FinalProcessorCicle = 1;
                        break;
                    // Each helper sets ProgState to StoringOnCloud before its first await, and
                    // this loop ignores that state, so only one cloud attempt runs until the
                    // helper sets the next state.
                    case ProgressState.StoreOnCloud:
                        if (TheDeviceModel.UsesWifi)
                        {
                            StoreOnCloudForWifiDevices();
                        }
                        else if (TheDeviceModel.UsesBluetooth)
                        {
                            StoreOnCloudForBluethoodDevices();
                        }
                        break;
                    // Polls the cloud once per second for the device version; success, or any
                    // non-Wi-Fi model, completes the run. After more than 60 failed polls a newly
                    // created device is deleted and the run ends in Error.
                    case ProgressState.StoringOnCloudVerifyConnection:
                        WiFiNameOfConnectedDevice = "";
                        long verifyDeviceID = LastDeviceIDNew != 0 ? LastDeviceIDNew : LastDeviceIDExisting;
                        CommandDeviceVersionResponse commandDeviceVersionResponse = await HCCommBiz.GetDeviceVersion(verifyDeviceID);
                        if (((commandDeviceVersionResponse != null) && (commandDeviceVersionResponse.ResponseStatus?.Status == ResponseStatus.Success) && (commandDeviceVersionResponse.Result)) || (!TheDeviceModel.UsesWifi))
                        {
                            ProgState = ProgressState.StoreOnCloudCompleted;
                        }
                        else
                        {
                            if (FinalProcessorCicle > 60)
                            {
                                if (LastDeviceIDNew > 0) await HCSBiz.DeleteDevice(LastDeviceIDNew);
                                ProgState = ProgressState.Error;
                                ErrorAddingDeviceText = StringResources.Instance.DevicesPage.ErrorVerifiyingCloudConnection;
                            }
                        }

                        FinalProcessorCicle += 1;
                        break;
                    // A zero LastDeviceIDNew means no new record was created and the short text is
                    // shown; otherwise the second line may ask for configuration. Turns
                    // data-packet polling back on and ends the loop.
                    case ProgressState.StoreOnCloudCompleted:
                        if (LastDeviceIDNew == 0)
                        {
                            RegistrationCompletedFormattedText = StringResources.Instance.DevicesPage.NewDeviceCompleted_L1 + StringResources.Instance.DevicesPage.NewDeviceCompleted_L2;
                        }
                        else
                        {
                            RegistrationCompletedFormattedText = StringResources.Instance.DevicesPage.NewDeviceCompleted_L1 + (TheDeviceModel.MustConfigureBeforeUseIt ? StringResources.Instance.DevicesPage.NewDeviceCompleted_L2_ConfigurationRequired :  StringResources.Instance.DevicesPage.NewDeviceCompleted_L2);
                        }
                        IsRegistrationCompletedVisible = true;
                        IsButtonProcessCompletedVisible = true;
                        ErrorAddingDeviceIsVisible = false;
                        IsActivityIndicatorVisible = false;
                        IsReconnectingWifiVisible = false;
                        IsPleaseWaitVisible = false;
                        MessagingCenter.Send(this, "GoToPageFromModel", 4);
                        cancellationToken.Cancel();
                        MineNolication.Database.SV_CanRunGetDataPacket = true;
                        break;
                    // Same error display as in MainProcessor, with the reconnect hint hidden as
                    // well.
                    case ProgressState.Error:
                        IsReconnectingWifiVisible = false;
                        ErrorAddingDeviceIsVisible = true;
                        IsButtonProcessCompletedVisible = true;
                        IsActivityIndicatorVisible = false;
                        IsPleaseWaitVisible = false;
                        MessagingCenter.Send(this, "GoToPageFromModel", 4);
                        cancellationToken.Cancel();
                        break;
                    default:
                        break;
                }

                await Task.Delay(timeToWait);
            }
        }

        /// <summary>
        /// Stores the device and reloads the home data; on failure the dialog's Retry returns to
        /// StoreOnCloud so the loop calls this again, and the other answer ends in Error.
        /// </summary>
        private async void StoreOnCloudForBluethoodDevices()
        {
            ProgState = ProgressState.StoringOnCloud;

            if (ResponseContractHelper.ResponseIsSuccess(await StoreDevice()))
            {
                await ReloadDevicesAndEndpointsFromCloud();
                FinalProcessorCicle = 0;
                ProgState = ProgressState.StoreOnCloudCompleted;
            }
            else
            {
                if (await UserDialogsHelper.ConfirmDialog(
                        StringResources.Instance.Common.Retry, 
                        StringResources.Instance.DevicesPage.ErrorStoringDeviceOnTheCloud, 
                        StringResources.Instance.Common.Retry,
                        ""))
                {
                    ProgState = ProgressState.StoreOnCloud;
                }
                else
                    ProgState = ProgressState.Error;
            }
        }

        /// <summary>
        /// Each call makes one cloud reachability check; after the third success the device is
        /// stored and verification begins. On failed checks the device network is forgotten again
        /// on the second failure and every 19 after, because the counter wraps from 20 back to 2.
        /// </summary>
        private async void StoreOnCloudForWifiDevices()
        {
            if (TheDeviceModel.UsesWifi)
            {
                IsReconnectingWifiVisible = true;
                PleaseWaitText = string.Format(StringResources.Instance.DevicesPage.ReconnectWiFiManually, IsTabletIsPhoneDescription);
            }

            ProgState = ProgressState.StoringOnCloud;
            // A success below three checks returns to StoreOnCloud, so the next loop pass checks
            // again one second later.
            if (await IsCloudAvailableByGetAccount())
            {
                NumberOfGetAccountsOK += 1;
                if (NumberOfGetAccountsOK >= 3)
                {
                    FinalProcessorCicle = 1;
                    ProgState = ProgressState.StoringOnCloud;
                    if (ResponseContractHelper.ResponseIsSuccess(await StoreDevice()))
                    {
                        await ReloadDevicesAndEndpointsFromCloud();
                        ProgState = ProgressState.StoringOnCloudVerifyConnection;
                        // Set to 0 here and raised to 1 at the end of the method, so verification
                        // counts its polls from 1.
                        FinalProcessorCicle = 0;
                        IsReconnectingWifiVisible = false;
                        PleaseWaitText = StringResources.Instance.DevicesPage.VerifiyingCloudConnection;
                        if (!TheDeviceModel.UsesWifi)
                        {
                            ProgState = ProgressState.StoreOnCloudCompleted;
                        }
                    }
                    else
                    {
                        if (await UserDialogsHelper.ConfirmDialog(
                            StringResources.Instance.Common.Retry, 
                            StringResources.Instance.DevicesPage.ErrorStoringDeviceOnTheCloud, 
                            StringResources.Instance.Common.Retry, 
                            ""))
                        {
                            ProgState = ProgressState.StoreOnCloud;
                        }
                        else
                            ProgState = ProgressState.Error;
                    }
                }
                else
                    ProgState = ProgressState.StoreOnCloud;
            }
            else
            {
                ProgState = ProgressState.StoreOnCloud;
                if (FinalProcessorCicle == 2)
                {
                    wifiManager.ForgetWiFiNetwork(WiFiNameOfConnectedDevice);
                    wifiManager.DisableEnableWiFiAdapter();
                }

                if (FinalProcessorCicle >= 20) FinalProcessorCicle = 1;
            }
            FinalProcessorCicle += 1;
        }

        #endregion

        /// <summary>
        /// Bluetooth registration fields: the name sets the endpoint names, and the PIN is stored
        /// as the device password and sent to the device as user configuration.
        /// </summary>
        string safeBoxName;
        public string SafeBoxName
        {
            get { return safeBoxName; }
            set
            {
                if (string.Equals(safeBoxName, value))
                    return;
                SetProperty(ref safeBoxName, value);
            }
        }

        bool isSafeBoxNameValid;
        public bool IsSafeBoxNameValid
        {
            get { return isSafeBoxNameValid; }
            set
            {
                if (isSafeBoxNameValid == value)
                    return;
                SetProperty(ref isSafeBoxNameValid, value);
            }
        }

        string masterPin;
        public string MasterPin
        {
            get { return masterPin; }
            set
            {
                if (string.Equals(masterPin, value))
                    return;
                SetProperty(ref masterPin, value);
            }
        }

        bool isMasterPinValid;
        public bool IsMasterPinValid
        {
            get { return isMasterPinValid; }
            set
            {
                if (isMasterPinValid == value)
                    return;
                SetProperty(ref isMasterPinValid, value);
            }
        }

        /// <summary>
        /// Rebuilds the network list on the main thread from the last scan reply: sorted by RSSI
        /// strongest first, skipping RSSI 20 or less, with IDs counted from 1 over the kept
        /// entries. The previous selection is kept by SSID, or else the strongest network is
        /// selected. For RSSI 85, 50 and 15 it gives ID 1 with the top mapping and ID 2 with the
        /// 41–60 mapping, and drops the third.
        /// </summary>
        private void FillWifiNets()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // An empty or missing reply leaves the current list and selection unchanged.
                if (UDPMgr.Cmd_Join_Scan_Response == null || UDPMgr.Cmd_Join_Scan_Response.Count == 0) return;

                List<HACommand_Join_ScanResponseItem> Nets = new List<HACommand_Join_ScanResponseItem>(UDPMgr.Cmd_Join_Scan_Response);

                Nets.Sort((x, y) => y.RSSI.CompareTo(x.RSSI));

                string tmp = "";
                foreach (WifiNetworkCellViewModel w in plvWifis)
                {
                    if (w.IsSelected)
                    {
                        tmp = w.Text;
                        break;
                    }
                }

                plvWifis.Clear();
                int Id = 1;
                bool found = false;
                foreach (HACommand_Join_ScanResponseItem w in Nets)
                {
                    if (w.RSSI > 20)
                    {
                        WifiNetworkCellViewModel W2 = new WifiNetworkCellViewModel();
                        W2.ID = Id;
                        W2.Text = w.SSIDAsStr;
                        W2.SecurityType = w.SecurityType;
                        W2.EncryptionType = w.EncryptionType;
                        W2.RSSI = w.RSSI;
                        // Entries sharing the selected SSID are all marked selected; the Selected*
                        // properties end with the last of them, while the join request uses the
                        // first one in the list.
                        W2.IsSelected = W2.Text == tmp;

                        if (W2.RSSI <= 40)
                            W2.IconColorMapper = MappingForSignalLevel40;
                        else if (W2.RSSI <= 60)
                            W2.IconColorMapper = MappingForSignalLevel60;
                        else if (W2.RSSI <= 80)
                            W2.IconColorMapper = MappingForSignalLevel80;
                        else
                            W2.IconColorMapper = MappingForSignalLevel100;

                        if (W2.IsSelected)
                        {
                            found = true;
                            SelectedWiFiName = W2.Text;
                            SelectedWiFiRSSI = W2.RSSI;
                            SelectedWiFiColorMapping = W2.IconColorMapper;
                        }
                        Id++;
                        plvWifis.Add(W2);
                    }
                }

                if (!found && plvWifis.Count > 0)
                {
                    plvWifis[0].IsSelected = true;
                    SelectedWiFiName = plvWifis[0].Text;
                    SelectedWiFiRSSI = plvWifis[0].RSSI;
                    SelectedWiFiColorMapping = plvWifis[0].IconColorMapper;
                }

                // The list is shown the first time it has entries and is not hidden again here.
                if (!ListOfWiFisIsVisible)
                {
                    ListOfWiFisIsVisible = plvWifis != null && plvWifis.Count > 0;
                    IsActivityIndicatorVisible = !ListOfWiFisIsVisible;
                }

                Nets.Clear();
                Nets = null;
            });
        }




        private bool listOfWiFisIsVisible;
        public bool ListOfWiFisIsVisible
        {
            get { return listOfWiFisIsVisible; }
            set
            {
                if (listOfWiFisIsVisible == value)
                    return;
                SetProperty(ref listOfWiFisIsVisible, value);
            }
        }

        //Processes all selected available devices. Only one is selected, but check all.
        public void ProcessSelectedDevice(TextCellViewModel selected)
        {
            foreach (TextCellViewModel tcvm in plvAvailableDevices)
            {
                BaseCellViewModel item = (BaseCellViewModel)tcvm;
                item.IsSelected = (item.ID == selected.ID);
            }
        }

        //Start the registration process. The selected device is already validated.
        //return if a device was selected or not
        public bool StartRegistrationSelectedDevice()
        {
            bool IsSelected = false;
            foreach (TextCellViewModel tcvm in plvAvailableDevices)
                if (tcvm.IsSelected) IsSelected = true;
            Device.BeginInvokeOnMainThread(() =>
            {
                //Finds the current selected device
                foreach (TextCellViewModel tcvm in plvAvailableDevices)
                {
                    BaseCellViewModel item = (BaseCellViewModel)tcvm;
                    if (item.IsSelected)
                    {
                        IsSelected = true;
                        WiFiNameOfConnectedDevice = item.Detail;
                        PleaseWaitText = StringResources.Instance.DevicesPage.PleaseWaitWhileWeConnectToTheDevice;
                        IsActivityIndicatorVisible = true;
                        IsPleaseWaitVisible = true;
                        IsLetsAddDeviceVisible = false;
                        IsAvailableDevicesVisible = false;
                    }
                }
            });

            return IsSelected;
        }

        /// <summary>
        /// Selects only the network with the given ID and copies its name, RSSI and colour mapping
        /// into the Selected* properties.
        /// </summary>
        public void SetWiFiItemSelected(long id)
        {
            foreach (WifiNetworkCellViewModel w in plvWifis)
            {
                w.IsSelected = (w.ID == id);
                if (w.IsSelected)
                {
                    SelectedWiFiName = w.Text;
                    SelectedWiFiRSSI = w.RSSI;
                    SelectedWiFiColorMapping = w.IconColorMapper;
                }
            }
        }

        /// <summary>
        /// Checks in order: password flag, confirmation flag, then equality of the two texts, and
        /// leaves the first failing message in ErrorMessageText. With both flags true but different
        /// texts it sets the mismatch message and returns false.
        /// </summary>
        public bool ValidateWiFiPassword()
        {
            if (!isPasswordValid)
            {
                ErrorMessageText = StringResources.Instance.DevicesPage.InvalidPasswordWiFi;
            }
            else if (!isPasswordConfirmationValid)
            {
                ErrorMessageText = StringResources.Instance.DevicesPage.InvalidPasswordConfirmationWiFi;
            }
            else ErrorMessageText = "";

            if (string.IsNullOrWhiteSpace(ErrorMessageText))
            {
                if (SelectedWiFiPassword != SelectedWiFiPasswordConfirmation)
                {
                    ErrorMessageText = StringResources.Instance.Common.InvalidPasswordAndConfirmation;
                }
            }

            return ErrorMessageText == "";
        }

        /// <summary>
        /// Position in the time zone list, reset to 0 at each start and converted to an ID by
        /// GetTimeZoneIDFromSelectedIndex.
        /// </summary>
        int selectedIndexForTimeZone;
        public int SelectedIndexForTimeZone
        {
            get { return selectedIndexForTimeZone; }
            set
            {
                if (selectedIndexForTimeZone == value)
                    return;
                SetProperty(ref selectedIndexForTimeZone, value);
            }
        }

        /// <summary>
        /// Checks in order and keeps the first error message: device name, then home and group
        /// names when there is no current home, then at least one checked group when groups exist,
        /// then no device of the current home with the same name ignoring case. With a device
        /// "Kitchen" present, "kitchen" is refused.
        /// </summary>
        public bool CanStoreNewDevice()
        {
            //**** Validations ****
            // check if device name is valid
            bool isValid = IsDeviceNameValid;
            if (!isValid)
            {
                ErrorMessageText = StringResources.Instance.DevicesPage.EnterAValidDeviceName;
                return isValid;
            }

            // check if there is no \ and no current homes... all the other validations are done with every set of the control value
            if (MineNolication.Database.CurrentHome.HomeID <= 0)
            {
                // check if home name is valid
                isValid = IsHomeNameValid;
                if (!isValid)
                {
                    ErrorMessageText = StringResources.Instance.HomesPage.HomeNameIsMandatory;
                    return isValid;
                }

                isValid = IsGroupNameValid;
                if (!isValid)
                {
                    ErrorMessageText = StringResources.Instance.GroupsPage.GroupNameIsMandatory;
                    return isValid;
                }
            }

            if (plvGroups.Count > 0)
            {
                isValid = false;
                foreach (CheckboxItemCellViewModel groupItem in plvGroups)
                {
                    if (groupItem.IsChecked)
                    {
                        isValid = true;
                        break;
                    }
                }
            }
            if (!isValid)
            {
                ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneGroup;
            }
            else
            {
                ErrorMessageText = "";
            }

            if (isValid)
            {
                if (MineNolication.Database.DevicesOfCurrentHome.Count > 0)
                {
                    foreach (DeviceDBItem dbi in MineNolication.Database.DevicesOfCurrentHome)
                    {
                        if (dbi.Description.ToLower() == DeviceNameText.ToLower()) //Jira 1108. En el texto abajo con sensibilidad de la capitalización doce inválidos
                        {
                            isValid = false;
                            break;
                        }
                    }

                    if (!isValid) ErrorMessageText = StringResources.Instance.DevicesPage.DuplicatedDeviceName;
                    else
                        ErrorMessageText = "";
                }
            }

            return isValid;
        }

        /// <summary>
        /// Bluetooth form check: both the name flag and the PIN flag must be true.
        /// </summary>
        public bool CanStoreNewBluethoodDevice()
        {
            bool isValid = true;
            if (!IsSafeBoxNameValid)
            {
                ErrorMessageText = "Agregate un nombre";
                return false;
            }

            if (!IsMasterPinValid)
            {
                ErrorMessageText = "Agregate un Pin";
                return false;
            }

            ErrorMessageText = string.Empty;
            return isValid;
        }

        /// <summary>
        /// Starts the second phase for the device read in the first: builds default endpoints named
        /// after the device, starts at SavingCfgOnDev, or at JoinDone for models without Wi-Fi, and
        /// clears the last UDP reply so Joining waits for a new one.
        /// </summary>
        public void StartRegisteringDevice()
        {
            IsReconnectingWifiVisible = false;
            IsRegistrationCompletedVisible = false;
            IsButtonProcessCompletedVisible = false;
            ErrorAddingDeviceIsVisible = false;

            PleaseWaitText = StringResources.Instance.DevicesPage.ConfiguringTheDevice_JoiningToWiFiNetwork;
            IsActivityIndicatorVisible = true;
            IsPleaseWaitVisible = true;

            TheEndpoints = TheDeviceModel.CreateDefaultEndpointsForDevice(deviceNameText); 

            ProgState = ProgressState.SavingCfgOnDev;

            if (!TheDeviceModel.UsesWifi) ProgState = ProgressState.JoinDone;

            UDPMgr.ClearResponse();

            Task.Run(() =>
            {
                FinalProcessor(FinalMessageCanceller);
            });
        }

        /// <summary>
        /// Bluetooth variant: endpoints are named after SafeBoxName and the loop starts at storing
        /// in the cloud, skipping device configuration and joining.
        /// </summary>
        public void StartRegisteringBluethoodDevice()
        {
            TheEndpoints = TheDeviceModel.CreateDefaultEndpointsForDevice(SafeBoxName);

            ProgState =  ProgressState.StoreOnCloud;

            Task.Run(() =>
            {
                FinalProcessor(FinalMessageCanceller);
            });
        }

        /// <summary>
        /// Turns each checked group into a Group carrying its ID and the current home ID.
        /// </summary>
        private List<Group> GetSelectedGroups()
        {
            List<Group> SelectedGroupsInGroupingScreen = new List<Group>();
            foreach (CheckboxItemCellViewModel c in plvGroups)
                if (c.IsChecked)
                {
                    Group g = new Group();
                    g.GroupID = c.ID;
                    g.HomeID = MineNolication.Database.CurrentHome.HomeID;
                    SelectedGroupsInGroupingScreen.Add(g);
                }
            return SelectedGroupsInGroupingScreen;
        }

        /// <summary>
        /// Returns the ID of the item at the selected position; index 2 gives the third item's ID,
        /// and an index past the end gives 0.
        /// </summary>
        int GetTimeZoneIDFromSelectedIndex()
        {
            int timeZoneID = 0;

            int i = 0;
            foreach (TimeZoneDBItem tzi in MineNolication.Database.TimeZones)
            {
                if (i == SelectedIndexForTimeZone)
                {
                    timeZoneID = tzi.TimeZoneID;
                    break;
                }

                i++;
            }
            return timeZoneID;
        }

        /// <summary>
        /// First device of a user without a home: creates the home, the device with home ID 0 and
        /// the UDP MAC, and one new group named by the user that all endpoints share, in one cloud
        /// call. On success the new home becomes the current home and LastDeviceIDNew is set.
        /// </summary>
        public async Task<ResponseContract> StoreDevice_NewDevice_NewHome()
        {

            Home NewHome = new Home();
            NewHome.Description = homeNameText;
            NewHome.IsDefault = true;
            NewHome.IsOnline = true;
            NewHome.TimeZoneID = GetTimeZoneIDFromSelectedIndex();


            Jalvabex.Foundation.Services.Device NewDevice = TheDeviceModel.CreateDefaultDevice(0, deviceNameText, TheDeviceModel.ModelCode, DeviceFirmwareVersion, UDPMgr.MacOfConnectedDeviceAsStr, username, password);

            List<Group> selGroups = new List<Group>();
            selGroups.Add(new Group(0, 0, groupNameText));

            foreach (Endpoint ep in TheEndpoints)
            {
                ep.HomeID = 0;
                ep.Groups = selGroups;
            }

            ListOfInHomeDevicesResponse InHomeResponse = await HCSBiz.CreateHomeDeviceAndEndpoints(NewHome, NewDevice, TheEndpoints);

            if (ResponseContractHelper.ResponseIsSuccess(InHomeResponse.ResponseStatus))
            {
                HomeDBItem hi = new HomeDBItem();
                hi.HomeID = InHomeResponse.Home.HomeID;
                hi.Description = InHomeResponse.Home.Description;
                hi.IsDefault = true; // 21mar2016 - sabe que es el primero (y por lo tanto est? establecido como DEFAULT)
                hi.IsOwner = true; // 21mar2016 - sabe que es el primero, y el Server ya sabe que es el Owner
                hi.TimeZoneID = InHomeResponse.Home.TimeZoneID; // 31mar2016 - salva la TimezoneID
                MineNolication.Database.CurrentHome = hi;
                LastDeviceIDNew = InHomeResponse.Device.DeviceID;
            }


            return InHomeResponse.ResponseStatus;
        }

        /// <summary>
        /// A known device is not created again: for each local endpoint with this MAC, its device
        /// ID is recorded and its scenes are programmed again, stopping at the first failure. With
        /// no such endpoints the result is the success set at the start and LastDeviceIDExisting
        /// stays 0.
        /// </summary>
        public async Task<ResponseContract> StoreDevice_ExistingDevice()
        {
            CommandResponse ret = new CommandResponse();
            ret.ResponseStatus = new ResponseContract();
            ret.ResponseStatus.Status = ResponseStatus.Success;

            List<EndpointDBItem> lstEndpoints = MineNolication.Database.EndpointsOfCurrentHome.FindAll((ep) => { return ((ep.DeviceAddress == UDPMgr.MacOfConnectedDeviceAsStr)); });

            if (lstEndpoints != null)
            {
                foreach (EndpointDBItem epDB in lstEndpoints)
                {
                    LastDeviceIDExisting = epDB.DeviceID;

                    ret = await HCCommBiz.ProgramEndpointScenes(epDB.EndpointID);
                    if (!ResponseContractHelper.ResponseIsSuccess(ret.ResponseStatus))
                    {
                        break;
                    }
                }
            }

            return ret.ResponseStatus;
        }

        /// <summary>
        /// New device in the current home: a Wi-Fi model uses SerialNumber or else the UDP MAC as
        /// its address, a Bluetooth model uses SerialNumber with MasterPin as password; endpoints
        /// get the current home and the checked groups.
        /// </summary>
        public async Task<ResponseContract> StoreDevice_NewDevice_ExistingHome()
        {
            Jalvabex.Foundation.Services.Device NewDevice = null;

            if (TheDeviceModel.UsesWifi)
            {
                NewDevice = TheDeviceModel.CreateDefaultDevice(MineNolication.Database.CurrentHome.HomeID, deviceNameText, TheDeviceModel.ModelCode, DeviceFirmwareVersion, string.IsNullOrEmpty(serialNumber) ? UDPMgr.MacOfConnectedDeviceAsStr : serialNumber, username, password);
            }
            else
           if (TheDeviceModel.UsesBluetooth)
            {
                NewDevice = TheDeviceModel.CreateDefaultDevice(MineNolication.Database.CurrentHome.HomeID, deviceNameText, TheDeviceModel.ModelCode, DeviceFirmwareVersion, serialNumber, username, MasterPin);
            }

            if (TheEndpoints != null && TheEndpoints.Count > 0)
            {
                List<Group> SelectedGroupsInGroupingScreen = GetSelectedGroups();
                foreach (Endpoint ep in TheEndpoints)
                {
                    ep.HomeID = MineNolication.Database.CurrentHome.HomeID;
                    ep.Groups = SelectedGroupsInGroupingScreen;
                }
            }

            var StoreDeviceAndEndpointsResult = await HCSBiz.CreateDeviceAndEndpoints(NewDevice, TheEndpoints);

            // After a successful Bluetooth upload the device gets its cloud ID as system
            // configuration and, after half a second, the account ID and master PIN as user
            // configuration.
            if (TheDeviceModel.UsesBluetooth && ResponseContractHelper.ResponseIsSuccess(StoreDeviceAndEndpointsResult.ResponseStatus))
            {
                uint deviceID = (uint)StoreDeviceAndEndpointsResult.Device.DeviceID;
                BLEInterface.Singleton().SetSysConfig(deviceID, false, false);
                await Task.Delay(500);
                BLEInterface.Singleton().SetUserConfig(0, UserStateType.APP_KEYBOARD, (uint)MineNolication.Database.Account.ID, MasterPin);
            }

            if (ResponseContractHelper.ResponseIsSuccess(StoreDeviceAndEndpointsResult.ResponseStatus))
            {
                LastDeviceIDNew = StoreDeviceAndEndpointsResult.Device.DeviceID;
            }

            return StoreDeviceAndEndpointsResult.ResponseStatus;
        }

        /// <summary>
        /// Creates the command service with the current access token, then chooses the path:
        /// current home and known device, current home and new device, or no home yet.
        /// </summary>
        public async Task<ResponseContract> StoreDevice()
        {
            HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);

            ResponseContract storeDeviceResponse;
            if (MineNolication.Database.CurrentHome.HomeID > 0)
            {
                if (IsExistingDevice)
                {
                    storeDeviceResponse = await StoreDevice_ExistingDevice();
                }
                else
                {
                    storeDeviceResponse = await StoreDevice_NewDevice_ExistingHome();
                }
            }
            else
            {
                storeDeviceResponse = await StoreDevice_NewDevice_NewHome();
            }
            return storeDeviceResponse;
        }

        /// <summary>
        /// Set the model directly for flows that do not enumerate it over UDP.
        /// </summary>
        public void CreateDefaultDVRModel()
        {
            TheDeviceModel = new DeviceModelDVR();
        }

        public void CreateFensania4500()
        {
            TheDeviceModel = new ModelFensania4500();
        }


    }
}
