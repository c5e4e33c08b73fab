/*
 * Supplies the English wording for the device pages. Each member overrides a string property of
 * DevicesPageStringResources, and its getter returns one fixed piece of text, so code that holds
 * the base type gets English without knowing the language. The class has no fields and no state,
 * and each read gives the same text. Some values are composite-format templates with numbered
 * slots that callers fill through string.Format. Several others are fragments meant to sit next to
 * a sibling entry, which is why some begin or end with a line break, a space or a colon. Line
 * breaks are written inline as \r\n, or as a bare \n in a few entries.
 */
using System;

namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Every member here overrides the base class, so the base class decides which texts exist and
    /// here each one only gets its English value. To add a text, declare it on the base type first
    /// and then override it here. If a base member is abstract, deleting its override here stops
    /// the build. If it is virtual, the base getter's value is used instead. Declaration order in
    /// this class has no effect on lookup, so entries can be grouped freely.
    /// </summary>
    public class DevicesPageStringResources_EN : DevicesPageStringResources
    {
        public override string AdvancedSettings
        {
            get { return "Advanced"; }
        }

        /// <summary>
        /// This text and the two after it are alternatives for the same advice area. They differ in
        /// whether the user can run the query at all: devices are available, no suitable device
        /// exists, or the user does not own the home.
        /// </summary>
        public override string AdviceLabel
        {
            get { return "Please select the type of query you want to perform."; }
        }

        /// <summary>
        /// Two \r\n pairs put a blank line between the two sentences. The text ends with a colon
        /// and names no device, so it reads as complete only when a list of devices is shown right
        /// after it.
        /// </summary>
        public override string AdviceLabelNoDevices
        {
            get { return "You do not have any device to perform this type of query.\r\n\r\nTo query the usage records you need at least one of the following devices:"; }
        }

        public override string AdviceLabelGuestHome
        {
            get { return "You need to own the home to query the usage records."; }
        }

        public override string AirConditionerWithHeatMode
        {
            get { return "Mi air conditioner has \"Heat\" mode"; }
        }

        public override string AutomaticFirmwareUpdate
        {
            get { return "Update firmware Automatically"; }
        }

        /// <summary>
        /// Labels that end in a colon, such as this one, Brightness, Contrast and
        /// DimerizationSpeed, are captions for a value shown beside them. The colon is part of the
        /// text, so callers should not add one of their own.
        /// </summary>
        public override string AutomaticPowerOff
        {
            get { return "Auto power off:"; }
        }

        public override string AvailableDevices
        {
            get { return "Available devices"; }
        }

        /// <summary>
        /// The caption states that the unit is seconds. Whatever value is shown or entered next to
        /// it must therefore be in seconds, or the label and the value will disagree.
        /// </summary>
        public override string BacklightOff
        {
            get { return "Backlight time out (in seconds):"; }
        }

        /// <summary>
        /// This prompt heads a choice between the two texts returned by
        /// Thermostat4413_ProgrammingType1 and Thermostat4413_ProgrammingType2 further down.
        /// Changing the wording of one side may need the other side checked too.
        /// </summary>
        public override string TELROLOR4413_ProgrammingTypePrompt
        {
            get { return "Indicate the HVAC type your thermostat is connected to"; }
        }

        /// <summary>
        /// Composite-format template with one slot. The {0} sits inside escaped quotes, so the
        /// quote marks stay in the output. For example, string.Format(PromptDeleteDoorlockItem,
        /// "Front door") yields: Are you sure you want to delete: "Front door"? followed by a line
        /// break and the warning. That warning sentence also appears word for word at the end of
        /// HPA4970_Enroll_InstructionsForZigbee, so the two copies should stay in step.
        /// </summary>
        public override string PromptDeleteDoorlockItem
        {
            get { return "Are you sure you want to delete: \"{0}\"?\r\nCodes previously entered in the door lock, except the master code, will be deleted."; }
        }

        public override string Brightness
        {
            get { return "Brightness:"; }
        }

        public override string ButtonNone
        {
            get { return "None"; }
        }

        public override string ButtonType
        {
            get { return "Button type"; }
        }

        public override string CalibrateAutomatic
        {
            get { return "Automatic calibration"; }
        }

        public override string CalibrateLength
        {
            get { return "Calibrate length"; }
        }

        public override string CalibrateLengthNotStarted
        {
            get { return "Calibration could not be started, please retry later."; }
        }

        /// <summary>
        /// The calibration texts work as a group: a yes/no prompt (CalibrateLengthPrompt), then one
        /// of two result messages depending on whether the start succeeded (CalibrateLengthStarted
        /// or CalibrateLengthNotStarted). The durations in the prompt are fixed in this text only.
        /// </summary>
        public override string CalibrateLengthPrompt
        {
            get { return "This will start the automatic length-calibration process, which may take a minute or two. Are you sure?"; }
        }

        public override string CalibrateLengthStarted
        {
            get { return "Curtain calibration properly initiated, please wait until the curtain stops moving."; }
        }

        public override string CalibrateManual
        {
            get { return "Manual calibration"; }
        }

        public override string CalibrateTravelTimeDown
        {
            get { return "Travel time down"; }
        }

        public override string CalibrateTravelTimeUp
        {
            get { return "Travel time up"; }
        }

        public override string CancelDeviceConfigurationPrompt
        {
            get { return "Are you sure you want to cancel the configuration?"; }
        }

        public override string ChangeDimmerConfiguration
        {
            get { return "If you changed your LED lamp and you need to reconfigure the device to work again tap on next button."; }
        }

        public override string ChangeIRConfiguration
        {
            get { return "If you changed your air conditioning and you need to reconfigure the IR unit to work with the new device tap on next button."; }
        }

        public override string Circuit
        {
            get { return "Circuit"; }
        }

        /// <summary>
        /// The \r\n splits the text into a short headline line and a waiting notice.
        /// ConfigureDevice_ConfigurationCompleted_L1AllDone is the separate closing line, for after
        /// the save has finished.
        /// </summary>
        public override string ConfigureDevice_ConfigurationCompleted_L1
        {
            get { return "All set.\r\nNow please wait a few seconds while we save this configuration."; }
        }

        public override string ConfigureDevice_ConfigurationCompleted_L1AllDone
        {
            get { return "You can start using your smart device."; }
        }

        /// <summary>
        /// Ends with \r\n so that the next text, ConfigureDevice_ConfigurationNotPossible2, starts
        /// on a new line. Without the break, the two would run together on one line.
        /// </summary>
        public override string ConfigureDevice_ConfigurationNotPossible1
        {
            get { return "It is not possible to verify the configuration of your device.\r\n"; }
        }

        /// <summary>
        /// The list of reasons uses \r\n followed by two spaces and a hyphen on each item, so the
        /// items line up as an indented list. The text is one piece, so all the reasons always
        /// appear together.
        /// </summary>
        public override string ConfigureDevice_ConfigurationNotPossible2
        {
            get { return "It may be due to any of the following reasons:\r\n  - Your phone/tablet is connected to a Wi-Fi network different from the Wi-Fi network to which the device is connected.\r\n  - The Wi-Fi network to which the device is connected is not available at the moment.\r\n  - Wi-Fi network's password entered during the registration of the device is incorrect.\r\nIf it is the password case, you will not be able to control your device. To solve this situation you have to set the device the device in \"Join\" mode and start the registration process again. Refer to the help for more information about re-register your device."; }
        }

        public override string ConfigureDevice_ConfigureYourDevice
        {
            get { return "Configure your device"; }
        }

        /// <summary>
        /// One slot, for the circuit being configured. For example,
        /// string.Format(ConfigureDevice_ConfigureYourDeviceCircuit, 1) gives "Configure the
        /// Circuit 1 of your device". If no argument is supplied, string.Format throws
        /// FormatException.
        /// </summary>
        public override string ConfigureDevice_ConfigureYourDeviceCircuit
        {
            get { return "Configure the Circuit {0} of your device"; }
        }

        /// <summary>
        /// This and the _Done entry below are the two states of the same status line. Only the part
        /// after the colon changes, so swapping one for the other updates the line in place.
        /// </summary>
        public override string ConfigureDevice_DetectingWiFi
        {
            get { return "Wi-Fi network detection: detecting..."; }
        }

        public override string ConfigureDevice_DetectingWiFi_Done
        {
            get { return "Wi-Fi network detection: Ok."; }
        }

        public override string ConfigureDevice_PError_L1
        {
            get { return "It is not possible to continue with the configuration of your device.\r\n\r\nPlease refer to the \"Troubleshooting Guide\" in the App's help or contact the Customer Care Center."; }
        }

        /// <summary>
        /// The button names "Continue" and "Setup" are quoted in the text. The Setup property of
        /// this class returns exactly "Setup", so if that caption changes, this sentence should
        /// change with it.
        /// </summary>
        public override string ConfigureDevice_UseSameConfigForCircuit2
        {
            get { return "Press \"Continue\" if so or \"Setup\" in the case wanting another configuration."; }
        }

        /// <summary>
        /// The question that ConfigureDevice_UseSameConfigForCircuit2 answers. The prompt asks, and
        /// the other text explains which button gives which answer.
        /// </summary>
        public override string ConfigureDevice_UseSameConfigForCircuit2Prompt
        {
            get { return "Please indicate if you want to use for Circuit 2 the same configuration as for Circuit 1."; }
        }

        /// <summary>
        /// Same wording as the ConfigureHPA4302_P1_L1, ConfigureHPA4134_P1_L1,
        /// ConfigureHPA4143_P1_L1 and ConfigureHPA4153_P1_L1 texts, except for the device word. A
        /// change to one usually means the same change in all five.
        /// </summary>
        public override string ConfigureHPA4202_P1_L1
        {
            get { return "You now have your Smart Curtain joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device."; }
        }

        /// <summary>
        /// The ConfiguringTheDevice_ entries are short progress captions, one for each step of
        /// device setup. Each is a whole sentence with no slot.
        /// </summary>
        public override string ConfiguringTheDevice_ConfiguringDevice
        {
            get { return "Updating the configuration."; }
        }

        public override string ConfiguringTheDevice_DeviceInfo
        {
            get { return "Retrieving device configuration."; }
        }

        public override string ConfiguringTheDevice_JoiningToWiFiNetwork
        {
            get { return "Joining the device to your Wi-Fi network."; }
        }

        public override string ConfiguringTheDevice_ReadingWiFiNetworks
        {
            get { return "Retrieving Wi-Fi networks."; }
        }

        public override string ConfiguringTheDevice_SendingToCloud
        {
            get { return "Sending information to the cloud."; }
        }

        public override string ConfiguringTheDevice_UpdatingFirmware
        {
            get { return "Updating the firmware"; }
        }

        public override string Congrats
        {
            get { return "Congratulations!"; }
        }

        public override string ConsumptionSensor
        {
            get { return "Consumption sensor"; }
        }

        public override string Contrast
        {
            get { return "Contrast:"; }
        }

        /// <summary>
        /// The copy-programming texts follow the same prompt, then success or failure pattern as
        /// calibration: CopyProgrammingAdvice describes the button, CopyProgrammingPrompt confirms,
        /// and CopyProgrammingOk or CopyProgrammingNotOk reports the outcome.
        /// </summary>
        public override string CopyProgramming
        {
            get { return "Copy programming"; }
        }

        public override string CopyProgrammingAdvice
        {
            get { return "Tap on this button to copy the programming from the remote control into this curtain."; }
        }

        public override string CopyProgrammingNotOk
        {
            get { return "An error ocurred copying the programming into this curtain."; }
        }

        public override string CopyProgrammingOk
        {
            get { return "The programming was successfully copied."; }
        }

        public override string CopyProgrammingPrompt
        {
            get { return "Are you sure you want to copy the programming into this curtain?"; }
        }

        public override string CurtainsLength
        {
            get { return "Curtain's length"; }
        }

        public override string DeviceFirmwareVersion
        {
            get { return "Version"; }
        }

        public override string DeviceName
        {
            get { return "Device name"; }
        }

        public override string DeviceNamePromt
        {
            get { return "Enter the name you want to give to this device:"; }
        }

        public override string DevicesSettingsDetails
        {
            get { return "Manage the devices of your home"; }
        }

        public override string DimerizationSpeed
        {
            get { return "Dim Fade ratio:"; }
        }

        /// <summary>
        /// Shown when a name is rejected because it is already in use. EnterAValidDeviceName covers
        /// the empty-name case, so the two texts split the validation failures between them.
        /// </summary>
        public override string DuplicatedDeviceName
        {
            get { return "This device name is already been used. Please enter a different one."; }
        }

        public override string EnrollEndpointForDeviceSelectDeviceModelTitle
        {
            get { return "Select the device type you want to link."; }
        }

        public override string EnrollEndpointForDeviceTitle
        {
            get { return "Link device"; }
        }

        public override string EnrollingEndpoint
        {
            get { return "Linking device..."; }
        }

        public override string EnterAValidDeviceName
        {
            get { return "You have to enter a name for the device"; }
        }

        /// <summary>
        /// The '&gt;' in single quotes is plain text in a C# string and needs no escaping. The same
        /// '&gt;' button is named in IsStep1Completed, LetsAddANewDevice_DevicesAvailable and
        /// SelectWiFiNetwork, so all of them should follow any change to that button's caption.
        /// </summary>
        public override string EnterThePasswordOfThisWiFiNetword
        {
            get { return "Please enter the password of this Wi-Fi network and then tap on the '>' button to continue."; }
        }

        public override string ErrorDuringFirmwareUpgrade
        {
            get { return "An error ocurred updating the firmware of the device. Do you want to retry?"; }
        }

        public override string ErrorJoiningDevice
        {
            get { return "There was an error registering the device, please contact the technical support for more information about the problem."; }
        }

        /// <summary>
        /// The one-minute figure is fixed in this text. Nothing in this class ties it to a timeout
        /// value. ErrorVerifiyingCloudConnection is the matching failure text.
        /// </summary>
        public override string VerifiyingCloudConnection
        {
            get { return "We are verifying that the device is operational and connecting to our servers.\r\n\r\nThis process can take up to one minute."; }
        }

        public override string ErrorVerifiyingCloudConnection
        {
            get { return "The device can not connect to our servers. You may have entered the wrong password on your Wi-Fi router.\r\nYou must begin the process again."; }
        }

        public override string ErrorJoiningDeviceNotSupported
        {
            get { return "This device model is not supported, please contact the technical support for more information about the problem."; }
        }

        public override string ErrorOcurredConfiguringTheDevice
        {
            get { return "An error ocurred configuring the Device."; }
        }

        public override string ErrorStoringDeviceOnTheCloud
        {
            get { return "An error ocurred storing the device in the cloud, please make your you are connected to internet. Do you want to retry?"; }
        }

        public override string FirmwareUpgrade
        {
            get { return "Firmware update"; }
        }

        public override string GroupsNoMandatoryForEndpoint
        {
            get { return "If you do not select any room, you won't be able to control the device from the main screen."; }
        }

        public override string GroupsNoMandatoryForCamera
        {
            get { return "If you do not select any room, the camera will not be available from the main screen."; }
        }

        public override string HomeGroupAndDeviceNamePromt
        {
            get { return "Since this is your first device, you have to enter a name for your home, room and also the name you want to give to this device:"; }
        }

        public override string Hours
        {
            get { return "Hours"; }
        }

        /// <summary>
        /// Shown while the unlock commands are being sent. The earlier
        /// HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt, shown before sending, uses the future tense
        /// and offers only "Continue". This text offers both "Continue" and "Retry", and the quoted
        /// names must match those buttons.
        /// </summary>
        public override string HPA4970_Enroll_ConfirmUnlockIsWorking
        {
            get { return "We are sending opening commands to the door lock to verify it was enrolled properly.\r\n\r\nTap on \"Continue\" if the door lock was open.\r\nTap on \"Retry\" if the door lock was not open and you want to retry the operation."; }
        }

        public override string HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt
        {
            get { return "We will send opening commands to the the door lock to verify it was enrolled properly.\r\n\r\nTap on \"Continue\" to start with the process."; }
        }

        public override string HPA4970_Enroll_InstructionsErrorRetry
        {
            get { return "It was not possible to link your door lock. You can retry the process or cancel and try again later."; }
        }

        public override string HPA4970_Enroll_InstructionsFor433
        {
            get { return "Before continuing, make sure the door lock is connected and working properly. Also make sure that it is locked."; }
        }

        public override string HPA4970_Enroll_InstructionsForEnrollmentStarted
        {
            get { return "The enrollment process has started. Please wait while we configure the door lock."; }
        }

        /// <summary>
        /// The longest enrollment instruction. Four blocks are separated by \r\n\r\n, giving blank
        /// lines between them. The 5-metre and 30-metre distances exist only in this text. The
        /// closing warning repeats the second line of PromptDeleteDoorlockItem word for word.
        /// </summary>
        public override string HPA4970_Enroll_InstructionsForZigbee
        {
            get { return "Before continuing, make sure the door lock is connected and working properly. Also make sure that it is locked.\r\n\r\nTo link locks, the Hub must be no more than 5 meters away from the lock.  Once there is a successful link, you can place the hub at 30 meters or less from the lock. \r\n\r\nYou will need to be close to the door lock, know the master code if needed and follow the instructions in the door lock's manual to link a remote control module.\r\n\r\nWarning: Codes previously entered in the door lock, except the master code, will be deleted."; }
        }

        public override string HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork
        {
            get { return "Please perform the steps described in the manual lock to link it it to a network.\r\n\r\nYou must complete this processes before the time out expires."; }
        }

        public override string HPA4970_Enroll_SavingInformation
        {
            get { return "We are saving the door lock information."; }
        }

        public override string HPA4970_Enroll_StartedPressButton
        {
            get { return "Press the button to enroll the door lock to a network.\r\n\r\nThen tap on \"Continue\" button to continue with the process."; }
        }

        public override string IndicateCurtainLengthCalibration
        {
            get { return "Indicate if you wish to calibrate the length of your curtain at the end of this configuration"; }
        }

        /// <summary>
        /// The message states a minimum of one character. If the minimum changes, this text and
        /// InvalidPasswordConfirmationWiFi must change with it, because both quote the same figure.
        /// </summary>
        public override string InvalidPasswordWiFi
        {
            get { return "You must enter a valid password (at least 1 char)."; }
        }

        public override string InvalidPasswordConfirmationWiFi
        {
            get { return "The password confirmation must be valid (at least 1 char)."; }
        }

        public override string IsStep1Completed
        {
            get { return "Your device is ready for registration, please tap on the '>' button\r\nto continue with the next step."; }
        }

        /// <summary>
        /// The {0} slot is filled by the caller with a word for the user's own device. The same
        /// slot pattern appears in LetsAddANewDevice_Help, LetsAddANewDeviceAutomaticConnection,
        /// ReconnectingToWifi and ReconnectWiFiManually.
        /// </summary>
        public override string LetsAddANewDevice
        {
            get { return "We are going to help you to register your new device.\r\nThe first thing you have to do is to connect your {0} to the device's Wi-Fi network you intend to register."; }
        }

        public override string LetsAddANewDevice_DevicesAvailable
        {
            get { return "We found these smart devices within your network.\r\nPlease select the one you want to register and then tap on the '>' button to continue with the registration."; }
        }

        public override string LetsAddANewDevice_Help
        {
            get { return "Tap here if you need help on how to connect your {0} to the Wi-Fi network that emits your device."; }
        }

        public override string LetsAddANewDeviceAutomaticConnection
        {
            get { return "We are searching for devices in the network to add them to the {0} system."; }
        }

        /// <summary>
        /// Starts with two \r\n pairs so that, when it is shown after other text, the numbered
        /// steps begin after a blank line. There are two slots: {0} goes into the Settings step and
        /// {1} into the network-name step. If only one argument is supplied, string.Format throws
        /// FormatException because {1} has no value.
        /// </summary>
        public override string LetsAddANewDeviceManualConnection
        {
            get { return "\r\n\r\n1. Leave this App and tap the \"Wi-Fi\" option under the \"Settings\" menu of your {0}.\r\n\r\n2. Connect to the Wi-Fi network having a name like: {1}.\r\n\r\n3. After concluding all these steps, return to this App to continue with the process."; }
        }

        /// <summary>
        /// Three slots. {0} and {1} are separate indexes even though both read "your {...}", so a
        /// caller that wants the same word in both places must pass it twice. The {2} slot is
        /// wrapped in escaped quotes, so the network name appears in quotation marks.
        /// </summary>
        public override string LetsAddANewDeviceManualConnectionAfterFirmwareUpdate
        {
            get { return "We need you to reconnect your {0} to the Wi-Fi network of the device being registered.\r\n\r\n1. Leave this App and tap the \"Wi-Fi\" option under the \"Settings\" menu of your {1}.\r\n\r\n2. Connect to the Wi-Fi network of your device: \"{2}\".\r\n\r\n3. After concluding all these steps, return to this App to continue with the process."; }
        }

        public override string LowRSSIPrompt
        {
            get { return "The Wi-fi signal of the device is low.\r\nWe recommend you to optimize your installation relocating the modem or using a broader modem before continuing."; }
        }

        public override string MaintenanceFrequency
        {
            get { return "How often you want to receive maintenance notifications for this device?"; }
        }

        public override string Metering
        {
            get { return "Metering"; }
        }

        public override string MeteringCategories
        {
            get { return "Metering categories"; }
        }

        public override string Minutes
        {
            get { return "Minutes"; }
        }

        public override string NewDevice
        {
            get { return "New device"; }
        }

        /// <summary>
        /// Ends in the middle of a sentence, after the "Continue" button name. It reads correctly
        /// only when followed by NewDeviceCompleted_L2 or
        /// NewDeviceCompleted_L2_ConfigurationRequired, which supply the rest of the sentence.
        /// </summary>
        public override string NewDeviceCompleted_L1
        {
            get { return "Congratulations! your device has been successfully registered and it is joined to your Wi-Fi network.\r\n\r\nPlease tap on the \"Continue\" button"; }
        }

        /// <summary>
        /// The leading space separates this fragment from the final word of NewDeviceCompleted_L1
        /// when the two are placed side by side. This variant is for a device that needs no further
        /// setup.
        /// </summary>
        public override string NewDeviceCompleted_L2
        {
            get { return " to return to the main screen."; }
        }

        /// <summary>
        /// The alternative ending to NewDeviceCompleted_L1, for devices that still need
        /// configuring. It carries the warning not to cancel the wizard.
        /// </summary>
        public override string NewDeviceCompleted_L2_ConfigurationRequired
        {
            get { return "to start with the configuration of your device before being able to use it. Do not cancel the wizard otherwise you won't be able to control your device."; }
        }

        public override string NewUpdateFirmwareButton
        {
            get { return "Now you can update the firmware of your devices by tapping on this new button."; }
        }

        public override string OnceAgainPlease
        {
            get { return "One more time please."; }
        }

        public override string PleaseWaitWhileConfiguringTheDevice
        {
            get { return "Please wait a few seconds while we configure your device."; }
        }

        public override string PleaseWaitWhileUpgratingDeviceFirmware
        {
            get { return "Please wait a few seconds while we update the firmware of your device."; }
        }

        public override string PleaseWaitWhileWeConnectToTheDevice
        {
            get { return "Please wait a few seconds while we connect to your device."; }
        }

        public override string PreparingDeviceForFirmwareUpgrade
        {
            get { return "Preparing device for firmware update."; }
        }

        public override string Programming
        {
            get { return "Programming"; }
        }

        public override string PushButton
        {
            get { return "Push button"; }
        }

        public override string ReconnectingToWifi
        {
            get { return "To finish with the registration of your device, we are reconnecting your {0} to the following Wi-Fi network."; }
        }

        /// <summary>
        /// The 30-second figure is fixed in this text. The {0} slot takes the same kind of device
        /// word as ReconnectingToWifi, which is the text shown together with this one.
        /// </summary>
        public override string ReconnectWiFiManually
        {
            get { return "If you see this message for more than 30 seconds, please go to the Wi-Fi Settings of your {0} and connect manually to this Wi-Fi network."; }
        }

        public override string RemoteControlNotIdentified
        {
            get { return "It was not possible to identify the remote control of your air conditioner."; }
        }

        public override string RemoteControlNotIdentified_WF
        {
            get { return "Remember that in order to configure your device you must be connected to the same Wi-Fi network used for registering the device.\r\n\r\nIf the Wi-Fi unit flashes a red light means it has no Internet connection. Probably the password for the Wi-Fi network used in the device registration was incorrect."; }
        }

        public override string Seconds
        {
            get { return "Seconds"; }
        }

        /// <summary>
        /// One slot, for the circuit number. For example, string.Format(SelectButtonType, 2) gives
        /// "Indicate the button type for Circuit 2". The choices shown under it are ButtonNone,
        /// PushButton and TwoPushButtons.
        /// </summary>
        public override string SelectButtonType
        {
            get { return "Indicate the button type for Circuit {0}"; }
        }

        public override string SelectDeviceForUsageRecords
        {
            get { return "Please select the device for which you want to see the usage records."; }
        }

        public override string SelectTheDeviceYouWantToRegister
        {
            get { return "Please select the device type you want to register."; }
        }

        public override string SelectWiFiNetwork
        {
            get { return "Select the Wi-Fi network the device will use to communicate. Usually this is the Wi-Fi network in your home/office. \r\n\r\nThen tap on the '>' button to continue."; }
        }

        public override string Setup
        {
            get { return "Setup"; }
        }

        public override string SkipFirmwareUpdate
        {
            get { return "Skip update"; }
        }

        public override string State
        {
            get { return "State"; }
        }

        public override string Switch
        {
            get { return "Switch"; }
        }

        /// <summary>
        /// One slot. For example, string.Format(SwitchNumber, 3) gives "Switch 3". Any literal
        /// brace added to this or another template must be doubled, as {{ or }}, or string.Format
        /// will throw.
        /// </summary>
        public override string SwitchNumber
        {
            get { return "Switch {0}"; }
        }

        public override string SendByEmailInstructions
        {
            get { return "Enter the Email address to which you want to send the usage records report."; }
        }

        public override string SendByEmail
        {
            get { return "Send by Email"; }
        }

        public override string RequestedInformationWasSent
        {
            get { return "The requested information was sent."; }
        }

        /// <summary>
        /// The quoted "State" names the caption returned by the State property in this class. The
        /// two must match for the instruction to make sense.
        /// </summary>
        public override string TapOnStateForThisDevice
        {
            get { return "This device requires your attention. Tap on \"State\" for more information."; }
        }

        public override string Thermostat4413_ProgrammingType1
        {
            get { return "Two stages multiposition HVAC pump"; }
        }

        public override string Thermostat4413_ProgrammingType2
        {
            get { return "Two stages Gas heater"; }
        }

        public override string ThisIsTheWiFiYouSelected
        {
            get { return "This is the Wi-Fi network the device will use to communicate."; }
        }

        public override string TryAgain
        {
            get { return "Try again!"; }
        }

        public override string TwoPushButtons
        {
            get { return "Two push buttons"; }
        }

        public override string UpdateFirmwareCompleted
        {
            get { return "The firmware update was completed successfully."; }
        }

        public override string UpdateFirmwareLocalNotStarted
        {
            get { return "The firmware update could not be completed. Verify the signal level of the Wi-Fi network and try again."; }
        }

        public override string UpdateFirmwareNotStarted
        {
            get { return "The firmware update could not be started, please wait a few seconds and try again."; }
        }

        /// <summary>
        /// Describes the wait before the user confirms an update. UpdateFirmwareStarted,
        /// UpdateFirmwareNotStarted, UpdateFirmwareLocalNotStarted and UpdateFirmwareCompleted are
        /// the outcomes that follow it.
        /// </summary>
        public override string UpdateFirmwarePrompt
        {
            get { return "The process might take one or two minutes during which the device will not respond."; }
        }

        public override string UpdateFirmwareStarted
        {
            get { return "The firmware update was started successfully. The device will be available again in less than a minute."; }
        }

        public override string Usage
        {
            get { return "Usage record"; }
        }

        public override string UsageRecords
        {
            get { return "Usage records"; }
        }

        /// <summary>
        /// The single quotes around {0} are literal text, so the inserted name appears quoted. For
        /// example, string.Format(UsageRecords_DailyForEndpointID, "Lamp") gives "Daily usage
        /// record for 'Lamp'.". The next entry uses the same pattern for a home name.
        /// </summary>
        public override string UsageRecords_DailyForEndpointID
        {
            get { return "Daily usage record for '{0}'."; }
        }

        public override string UsageRecords_PowerMeteringForCurrentHome
        {
            get { return "Metering records for the home '{0}'."; }
        }

        public override string UsageRecords_SelectTheDate
        {
            get { return "Select the date:"; }
        }

        public override string UsageRecords_SelectThePeriod
        {
            get { return "Select the period:"; }
        }

        public override string UsageRecordsByEndpointID
        {
            get { return "Daily usage records for each of the devices of your home"; }
        }

        public override string UsageRecordsForDoorlocks
        {
            get { return "Door locks events"; }
        }

        public override string UsageRecordsbyMeteringCategory
        {
            get { return "Metering records for your home"; }
        }

        /// <summary>
        /// The month names are separate members, declared in alphabetical rather than calendar
        /// order. Because declaration order has no effect, picking a month by its number needs an
        /// explicit mapping from 1–12 to these members. LastWeek, Yesterday and WholeYear in this
        /// group are period choices, not months.
        /// </summary>
        public override string UsageRecordsbyMeteringCategory_April
        {
            get { return "April"; }
        }

        public override string UsageRecordsbyMeteringCategory_August
        {
            get { return "August"; }
        }

        public override string UsageRecordsbyMeteringCategory_December
        {
            get { return "December"; }
        }

        public override string UsageRecordsbyMeteringCategory_February
        {
            get { return "February"; }
        }

        public override string UsageRecordsbyMeteringCategory_January
        {
            get { return "January"; }
        }

        public override string UsageRecordsbyMeteringCategory_July
        {
            get { return "July"; }
        }

        public override string UsageRecordsbyMeteringCategory_June
        {
            get { return "June"; }
        }

        public override string UsageRecordsbyMeteringCategory_LastWeek
        {
            get { return "Last week"; }
        }

        public override string UsageRecordsbyMeteringCategory_March
        {
            get { return "March"; }
        }

        public override string UsageRecordsbyMeteringCategory_May
        {
            get { return "May"; }
        }

        public override string UsageRecordsbyMeteringCategory_November
        {
            get { return "November"; }
        }

        public override string UsageRecordsbyMeteringCategory_October
        {
            get { return "October"; }
        }

        public override string UsageRecordsbyMeteringCategory_September
        {
            get { return "September"; }
        }

        public override string UsageRecordsbyMeteringCategory_WholeYear
        {
            get { return "Whole year"; }
        }
        /// <summary>
        /// This entry sits among the period names, but the group has no ordering meaning. It is
        /// read by name like every other member.
        /// </summary>
        public override string AllDoorlocks
        {
            get { return "All door locks"; }
        }

        public override string UsageRecordsbyMeteringCategory_Yesterday
        {
            get { return "Yesterday"; }
        }

        public override string UsageRecordsNoDataFound
        {
            get { return "No data found."; }
        }

        public override string UseVibrationSensorToChangeState
        {
            get { return "Use the vibration sensor to change the state"; }
        }

        public override string VibrationSensor
        {
            get { return "Vibration Sensor"; }
        }

        public override string WaitWhileWeCheckFirmwareVersions
        {
            get { return "Checking the firmware version of your devices."; }
        }

        public override string WaitWhileWeDownloadNewFirmware
        {
            get { return "Please wait while we download the latest firmware for your devices."; }
        }

        public override string WeAreAlmostDone
        {
            get { return "We are almost done!"; }
        }

        /// <summary>
        /// Names the platform's rule as the reason for asking. This wording belongs to the
        /// permission request on that platform.
        /// </summary>
        public override string WeNeedAccessToYourLocation
        {
            get { return "We need access to your current location. This permission is required by Android to connect to your Wi-Fi network."; }
        }

        public override string WiFiNetworks
        {
            get { return "Wi-Fi networks"; }
        }

        public override string YouAreConnectedToTheDevice
        {
            get { return "You are connected to this device:"; }
        }

        public override string YouAreManagingDevicesFromTheHome
        {
            get { return "You are managing the devices of the home: {0}."; }
        }

        /// <summary>
        /// This text and the _Tablet text are the same message for the two kinds of device. Beyond
        /// the device word they also differ in wording ("Wi-Fi" against "Wi-Fi network"), so they
        /// cannot be built from one template by replacing a single word.
        /// </summary>
        public override string YouAreStillConnectedToTheDeviceWiFi_Phone
        {
            get { return "We remind you that your phone is connected to the device's Wi-Fi. To keep using the App we recommend you to reconnect it to the Wi-Fi of your home."; }
        }

        public override string YouAreStillConnectedToTheDeviceWiFi_Tablet
        {
            get { return "We remind you that your tablet is connected to the device's Wi-Fi network. To keep using the App we recommend you to reconnect it to the Wi-Fi network of your home."; }
        }

        /// <summary>
        /// The Doorlock433_ and DoorlockZigbee_ entries return the labels shown for lock kinds and
        /// models. The shown label is the returned text, which does not always match the member
        /// name (YRL_Cerrojo returns YRD221, YRL_Manija returns YRL221). Lookups must go by member,
        /// not by matching the label.
        /// </summary>
        public override string Doorlock433_ElectroIman
        {
            get { return "Mag. Lock"; }
        }

        public override string Doorlock433_E_Sobreponer
        {
            get { return "Rim Lock"; }
        }

        public override string Doorlock433_E_XTR
        {
            get { return "Phillips XTR"; }
        }

        public override string Doorlock433_E_Cantonera
        {
            get { return "Electric Strike"; }
        }

        public override string DoorlockZigbee_YDF3040
        {
            get { return "YDF30/40"; }
        }

        public override string DoorlockZigbee_YMF3040
        {
            get { return "YMF30/40"; }
        }

        public override string DoorlockZigbee_YRL_Cerrojo
        {
            get { return "YRD221"; }
        }

        public override string DoorlockZigbee_YRL_Manija
        {
            get { return "YRL221"; }
        }

        public override string DoorlockZigbee_YRL_256
        {
            get { return "YRD256"; }
        }

        /// <summary>
        /// The ConfigureHPA4911_ texts are the steps of an IR setup sequence, named by page (P1, P2
        /// …) and line (L1, L2, with a and b or _1 and _2 for sub-parts). Each page usually shows
        /// its L1 and L2 texts together.
        /// </summary>
        public override string ConfigureHPA4911_P1_L1
        {
            get { return "You now have your Smart Control Kit joined to your Wi-Fi network, now let's configure the IR unit.\r\nPut the batteries into the IR unit, close the lid of the product and tap on the \"Start\" button."; }
        }

        public override string ConfigureHPA4911_P1_L2
        {
            get { return "IMPORTANT: Do not tape the IR unit to the air conditioner yet! At the end of this configuration we will tell you when to use the tape cover."; }
        }

        public override string ConfigureHPA4911_P2_L1
        {
            get { return "Please wait a few seconds while we detect the configuration of your Smart Control Kit."; }
        }

        /// <summary>
        /// The _Done variant replaces this line once detection has finished. The same pairing
        /// applies to ConfigureHPA4911_P2_PreparingIR, and it matches the pattern of
        /// ConfigureDevice_DetectingWiFi.
        /// </summary>
        public override string ConfigureHPA4911_P2_DetectingUnits
        {
            get { return "IR unit configuration: detecting..."; }
        }

        public override string ConfigureHPA4911_P2_DetectingUnits_Done
        {
            get { return "IR unit configuration: Ok."; }
        }

        public override string ConfigureHPA4911_P2_PreparingIR
        {
            get { return "Wi-Fi unit configuration: configuring..."; }
        }

        public override string ConfigureHPA4911_P2_PreparingIR_Done
        {
            get { return "Wi-Fi unit configuration: Ok."; }
        }

        /// <summary>
        /// Ends with \r\n so that ConfigureHPA4911_P4_L1b starts on a new line. That text holds
        /// three hints, each starting with a hyphen and separated by blank lines.
        /// </summary>
        public override string ConfigureHPA4911_P4_L1a
        {
            get { return "It is not possible to verify the configuration of your TELROLOR Smart Control Kit.\r\n"; }
        }

        public override string ConfigureHPA4911_P4_L1b
        {
            get { return "- Remember that in order to configure your device you must be connected to the same Wi-Fi network used for registering the device.\r\n\r\n- If the Wi-Fi unit flashes a red light means it has no Internet connection. Probably the password for the Wi-Fi network used in the device registration was incorrect.\r\n\r\n- Remember that the Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance."; }
        }

        public override string ConfigureHPA4911_P5_L1_1
        {
            get { return "Smart Control Kit needs to synchronize itself with the remote control of your air conditioner."; }
        }

        public override string ConfigureHPA4911_P5_L1_2
        {
            get { return "Point your A/C's remote at the IR's front face and push the power button of the remote control of your air conditioner."; }
        }

        public override string ConfigureHPA4911_P5_L2
        {
            get { return "The configuration will continue once the remote is identified."; }
        }

        public override string ConfigureHPA4911_P6_L2
        {
            get { return "Push again the power button of the remote control."; }
        }

        public override string ConfigureHPA4911_P7_L1
        {
            get { return "The remote control was properly identified!\r\nPlease find a spot near to the air conditioner's display but make sure not to block it."; }
        }

        public override string ConfigureHPA4911_P7_L2
        {
            get { return "The IR unit is sending commands to comunicate with your air conditioner.\r\nCan you hear the \"beeps\" every three seconds?"; }
        }

        public override string ConfigureHPA4911_P5Retry_L1
        {
            get { return "Please find a spot near to the air conditioner's display but make sure not to block it."; }
        }

        public override string ConfigureHPA4911_P5Retry_L2
        {
            get { return "The optimum position is not more than 5 cm. away from the IR receiver of the air conditioner, which generally coincides with the location of the display."; }
        }

        public override string ConfigureHPA4911_P8_L1
        {
            get { return "Remove the tape cover on the back of the IR unit and tape it in front of the air conditioner, in the same place where it was when you heard the \"beep\"."; }
        }

        /// <summary>
        /// Each option line starts with \r\n and a run of spaces, so the two options appear as an
        /// indented pair under the question. ConfigureHPA4911_P9_L2 follows with the distance
        /// advice and the image choice.
        /// </summary>
        public override string ConfigureHPA4911_P9_L1
        {
            get { return "Please indicate if:\r\n       - Your A/C is plugged into the Wi-Fi unit outlet.\r\n       - Your A/C is plugged into a separated outlet."; }
        }

        public override string ConfigureHPA4911_P9_L2
        {
            get { return "The Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance.\r\n\r\nPlease select the image matching your air conditioner's installation."; }
        }

        /// <summary>
        /// The question at 1039 and the guidance at 1044 are shown together. The quoted "heat" and
        /// "Cool" are mode names written into the text. AirConditionerWithHeatMode is a separate
        /// label for the same setting.
        /// </summary>
        public override string ConfigureHPA4911_P10_L1
        {
            get { return "Does your air conditioning have the \"heat\" mode?"; }
        }

        public override string ConfigureHPA4911_P10_L2
        {
            get { return "Select \"Yes\" in case yours is a Heat/Cool air conditioner.\r\nSelect \"No\" if it only works in Cool mode."; }
        }

        public override string ConfigureHPA4911_P11_L1_1
        {
            get { return "Adjustment of the room temperature."; }
        }

        /// <summary>
        /// This text and the _WithoutLinebreak variant below hold the same sentences. One separates
        /// them with \r\n and the other with a space, so a caller chooses the variant by the layout
        /// it has. A wording change must be made in both.
        /// </summary>
        public override string ConfigureHPA4911_MeasureRoomTemperature
        {
            get { return "This is the measured room temperature.\r\nIf you want to, you can adjust it next."; }
        }

        public override string ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak
        {
            get { return "This is the measured room temperature. If you want to, you can adjust it next."; }
        }

        public override string ConfigureHPA4911_P11_L2
        {
            get { return "Remember that you can perform this adjustment at any time from the advanced settings of the device."; }
        }

        /// <summary>
        /// ConfigureHPA4911_P12_L2a is a statement and ConfigureHPA4911_P12_L2b is a yes/no
        /// question. Both follow this same instruction.
        /// </summary>
        public override string ConfigureHPA4911_P12_L1
        {
            get { return "Please in case the air conditioner is on, turn off using the remote control."; }
        }

        public override string ConfigureHPA4911_P12_L2a
        {
            get { return "Continue only when your air conditioning is turned off."; }
        }

        public override string ConfigureHPA4911_P12_L2b
        {
            get { return "Is your air conditioner turned off?"; }
        }

        public override string ConfigureHPA4911_PFinal_L1AllDone
        {
            get { return "You can start using your smart air conditioner."; }
        }

        /// <summary>
        /// Ends with a colon. ConfigureHPA4911_PError_L2 holds the contact line shown after it, so
        /// the two are meant to be read together.
        /// </summary>
        public override string ConfigureHPA4911_PError_L1
        {
            get { return "It is not possible to continue with the TELROLOR Smart Control Kit configuration.\r\n\r\nPlease refer to the \"Troubleshooting Guide\" o contact the Customer Care Center:"; }
        }

        public override string ConfigureHPA4911_PError_L2
        {
            get { return "0800-555-0100."; }
        }

        public override string ConfigureHPA4302_P1_L1
        {
            get { return "You now have your Scene device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device."; }
        }

        public override string ConfigureHPA4134_P1_L1
        {
            get { return "You now have your Switch device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device."; }
        }

        public override string ConfigureHPA4143_P1_L1
        {
            get { return "You now have your Dimmer device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device."; }
        }

        /// <summary>
        /// The ConfigureHPA4302_ scene texts cover the scene-switch setup: choosing a switch type
        /// and scene, the error when none is chosen, the empty-list notice, and the chosen-scene
        /// caption.
        /// </summary>
        public override string ConfigureHPA4302_SelectButtonTypeActionForSwitch
        {
            get { return "Configure the switch type and the scenes to execute for the switch:"; }
        }

        public override string ConfigureHPA4302_SelectAnSceneForTheButton
        {
            get { return "You have to select an scene to run."; }
        }

        public override string ConfigureHPA4302_NoProgrammedSceneYet
        {
            get { return "No programmed scene yet."; }
        }

        public override string ConfigureHPA4302_SelectAnScene
        {
            get { return "Select the scene you want to run with this switch."; }
        }

        /// <summary>
        /// One slot, for the scene name. For example, string.Format(ConfigureHPA4302_RunScene,
        /// "Evening") gives "Scene to run: Evening.". The closing period is part of the text.
        /// </summary>
        public override string ConfigureHPA4302_RunScene
        {
            get { return "Scene to run: {0}."; }
        }

        public override string ConfigureHPA4153_P1_L1
        {
            get { return "You now have your Dimmer Led device joined to your Wi-Fi network; now let's configured it.\r\nPlease wait a few seconds while we detect the configuration of your device."; }
        }

        /// <summary>
        /// One slot, for the circuit number. The next text names the answers "Yes" and "No" in
        /// quotes, and these must match the buttons shown with it.
        /// </summary>
        public override string ConfigureHPA4153_P3_L1
        {
            get { return "Please indicate whether the lamp connected to the Circuit {0} is on and not blinking."; }
        }

        public override string ConfigureHPA4153_P3_L2
        {
            get { return "Press \"Yes\" if so or \"No\" in the case it is turned off or blinking."; }
        }

        /// <summary>
        /// Like PromptDeleteDoorlockItem, this has a {0} slot, but here the name is not wrapped in
        /// quotes. The same argument therefore appears differently in the two prompts.
        /// </summary>
        public override string PromptDeleteNotConnectedDoorlockItem
        {
            get { return "Are you sure you want to delete: {0}? The HUB is not connected to the net at the moment. The access codes for your locks entered from Fensania Connect will be enabled."; }
        }

        /// <summary>
        /// Uses a bare \n where most entries use \r\n. A caller that splits text on \r\n would
        /// leave this text as one line.
        /// </summary>
        public override string FocusQRCodeOrWriteSerialNumber
        {
            get { return "Please point the camera to the QR code of your device and press the button to scan it.\nIf you prefer you can write the serial number of the device."; }
        }

        public override string UsageRecordsFooterText
        {
            get { return "All data in this section is about the selected home"; }
        }

        public override string UsageRecordsByPeriod
        {
            get { return "Usage Records By period"; }
        }

        public override string UsageRecordsSendReportByEmail
        {
            get { return "Send reports by email"; }
        }

        public override string UsageRecordsMeteringFooterText
        {
            get { return "Functionality available only for switch sockets."; }
        }

        /// <summary>
        /// An interpolated string with no fill-ins. The doubled braces {{0}} turn into a literal
        /// {0}, so the property returns a normal format template. For example,
        /// string.Format(PromptDeleteCameraItem, "Garage") then gives "Are you sure you want to
        /// delete: Garage?". A single {0} here would be a compile error, because an interpolation
        /// would expect an expression in the braces.
        /// </summary>
        public override string PromptDeleteCameraItem
        {
            get { return $"Are you sure you want to delete: {{0}}?"; }
        }

        /// <summary>
        /// From here to the end, the $ prefix marks interpolated strings that contain no holes.
        /// Each one evaluates to its plain text, exactly as an ordinary literal would.
        /// </summary>
        public override string InsertDVRUsername
        {
            get { return $"Username:"; }
        }

        public override string InsertDVRPassword
        {
            get { return $"Password:"; }
        }

        public override string WaitForBLEConnection
        {
            get { return $"Please wait while the Bluetooth connection with your Safe Lock is established."; }
        }

        /// <summary>
        /// Uses \n to put the IMPORTANT note on its own line. The 3-metre distance is fixed in this
        /// text. WaitForBLEConnection is the matching in-progress message.
        /// </summary>
        public override string BLEError
        {
            get { return $"It was not possible to establish the Bluetooth communication with the Safe Lock. You can retry the process or cancel and try again later.\nIMPORTANT: to ensure the Bluetooth connection you must be no more than 3 meters away from the Safe Lock during this process."; }
        }

        public override string WeNeedMasterPin
        {
            get { return $"To link the safe lock we need to verify the administrator code"; }
        }

        /// <summary>
        /// The first sentence is in capitals, and \n puts the reason on a separate line.
        /// WeNeedMasterPin is the prompt that leads to this result.
        /// </summary>
        public override string MasterPinError
        {
            get { return $"IT IS NOT POSSIBLE TO LINK THE SAFE LOCK.\nThe code you entered does not match the security code registered in the safe lock."; }
        }

        public override string Sound
        {
            get { return $"Sound"; }
        }

        public override string SynchronizingSafeLock
        {
            get { return $"We are synchronizing the data of your Safe Lock with your Fensania Connect account.\nThis operation may take a few minutes"; }
        }

        public override string CongratulationSafeLock
        {
            get { return $"Congratulations, your Safe Lock was successfully linked."; }
        }

        /// <summary>
        /// Uses typographic quotes around “key” where other entries use escaped \" quotes. These
        /// are non-ASCII characters, so the source file's encoding must keep them intact for the
        /// text to show correctly.
        /// </summary>
        public override string CheckBluetoothAndLocation
        {
            get { return $"To continue, verify that the Bluetooth and Location of your mobile device are enabled.\nThen press the “key” button to enable the Bluetooth of the Safe Lock."; }
        }
    }
}
