/*
 * Declares a fixed set of named text values as abstract, get-only string properties, and leaves
 * every actual value to derived classes. The class holds no fields, constructor or logic, so it
 * shares no state and needs no order of calls. Each read goes straight to the override supplied by
 * whatever concrete subclass sits behind the reference. Because every member is abstract, a
 * non-abstract subclass does not compile until it overrides all of them, so each implementation
 * must supply every value.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Code gets text only through an instance of a concrete subclass, since this abstract class
    /// cannot be constructed itself. Callers that depend only on this base type can be handed a
    /// different subclass without any change to them, provided that subclass overrides every member
    /// declared below.
    /// </summary>
    public abstract class DevicesPageStringResources
    {
        /// <summary>
        /// Every member has the same shape: an abstract, get-only string with no setter and no
        /// default. Nothing here checks the returned value, so a null or empty string from a
        /// subclass passes straight through to the caller.
        /// </summary>
        public abstract string WeNeedAccessToYourLocation { get; }
        public abstract string EnrollingEndpoint { get; }
        public abstract string EnrollEndpointForDeviceTitle { get; }
        public abstract string EnrollEndpointForDeviceSelectDeviceModelTitle { get; }

        /// <summary>
        /// Declaration order and the blank lines between groups have no effect when the program
        /// runs; they only group related names for readers.
        /// </summary>
        public abstract string NewUpdateFirmwareButton { get; }
        public abstract string DeviceFirmwareVersion { get; }

        public abstract string Circuit { get; }
        public abstract string DevicesSettingsDetails { get; }
        public abstract string YouAreManagingDevicesFromTheHome { get; }

        /// <summary>
        /// Prompt, Started, NotStarted and LocalNotStarted are four independent members. Nothing in
        /// this class picks one of them for an outcome, so the code that reports a result chooses
        /// which one to read.
        /// </summary>
        public abstract string UpdateFirmwarePrompt { get; }
        public abstract string UpdateFirmwareStarted { get; }
        public abstract string UpdateFirmwareNotStarted { get; }
        public abstract string UpdateFirmwareLocalNotStarted { get; }

        public abstract string UpdateFirmwareCompleted { get; }


        /// <summary>
        /// Renaming or removing any property here breaks every subclass override and every caller
        /// that reads it, because the name is the only key through which a value is reached.
        /// </summary>
        public abstract string NewDevice { get; }
        public abstract string LetsAddANewDevice { get; }
        public abstract string LetsAddANewDeviceAutomaticConnection { get; }
        public abstract string LetsAddANewDeviceManualConnection { get; }
        public abstract string LetsAddANewDeviceManualConnectionAfterFirmwareUpdate { get; }

        public abstract string LetsAddANewDevice_DevicesAvailable { get; }
        public abstract string LetsAddANewDevice_Help { get; }
        public abstract string YouAreConnectedToTheDevice { get; }
        public abstract string PleaseWaitWhileWeConnectToTheDevice { get; }
        public abstract string PleaseWaitWhileConfiguringTheDevice { get; }
        public abstract string PreparingDeviceForFirmwareUpgrade { get; }
        public abstract string PleaseWaitWhileUpgratingDeviceFirmware { get; }


        /// <summary>
        /// The six ConfiguringTheDevice_ members share a prefix only. No enumeration or index ties
        /// them together, so code that steps through them must name each property itself.
        /// </summary>
        public abstract string ConfiguringTheDevice_DeviceInfo { get; }
        public abstract string ConfiguringTheDevice_UpdatingFirmware { get; }
        public abstract string ConfiguringTheDevice_ConfiguringDevice { get; }
        public abstract string ConfiguringTheDevice_ReadingWiFiNetworks { get; }
        public abstract string ConfiguringTheDevice_JoiningToWiFiNetwork { get; }
        public abstract string ConfiguringTheDevice_SendingToCloud { get; }

        public abstract string IsStep1Completed { get; }
        /// <summary>
        /// Values split into _L1 and _L2 are separate properties that are read on their own. This
        /// class never joins them, so any combining into one text happens in the caller.
        /// </summary>
        public abstract string NewDeviceCompleted_L1 { get; }
        public abstract string NewDeviceCompleted_L2 { get; }
        public abstract string NewDeviceCompleted_L2_ConfigurationRequired { get; }
        public abstract string ErrorJoiningDevice { get; }

        public abstract string VerifiyingCloudConnection { get; }
        public abstract string ErrorVerifiyingCloudConnection { get; }

        public abstract string ErrorJoiningDeviceNotSupported { get; }

        public abstract string SelectWiFiNetwork { get; }
        public abstract string GroupsNoMandatoryForEndpoint { get; }
        public abstract string GroupsNoMandatoryForCamera { get; }




        public abstract string WiFiNetworks { get; }
        public abstract string ThisIsTheWiFiYouSelected { get; }
        public abstract string EnterThePasswordOfThisWiFiNetword { get; }
        public abstract string HomeGroupAndDeviceNamePromt { get; }
        public abstract string DeviceNamePromt { get; }
        public abstract string DeviceName { get; }
        public abstract string EnterAValidDeviceName { get; }
        public abstract string ReconnectingToWifi { get; }
        public abstract string ReconnectWiFiManually { get; }
        public abstract string ErrorStoringDeviceOnTheCloud { get; }

        public abstract string InvalidPasswordWiFi { get; }
        public abstract string InvalidPasswordConfirmationWiFi { get; }


        public abstract string AdvancedSettings { get; }
        public abstract string AvailableDevices { get; }
        public abstract string AirConditionerWithHeatMode { get; }
        public abstract string UseVibrationSensorToChangeState { get; }
        public abstract string AutomaticPowerOff { get; }
        /// <summary>
        /// Hours, Minutes and Seconds are separate members, not one formatted duration. A caller
        /// that shows a time span reads each one and combines them itself.
        /// </summary>
        public abstract string Hours { get; }
        public abstract string Minutes { get; }
        public abstract string Seconds { get; }
        public abstract string DimerizationSpeed { get; }


        public abstract string ChangeIRConfiguration { get; }
        public abstract string ChangeDimmerConfiguration { get; }
        public abstract string VibrationSensor { get; }
        public abstract string ConsumptionSensor { get; }

        public abstract string DuplicatedDeviceName { get; }

        public abstract string SelectTheDeviceYouWantToRegister { get; }

        public abstract string WeAreAlmostDone { get; }

        public abstract string RemoteControlNotIdentified { get; }
        /// <summary>
        /// The _WF variant is a distinct abstract member. It is linked to
        /// RemoteControlNotIdentified only by the shared name, and overriding one does not supply
        /// the other.
        /// </summary>
        public abstract string RemoteControlNotIdentified_WF{ get; }

        public abstract string CancelDeviceConfigurationPrompt { get; }


        public abstract string TryAgain { get; }

        public abstract string Setup { get; }
        public abstract string Congrats { get; }
        public abstract string LowRSSIPrompt { get; }
        public abstract string ErrorOcurredConfiguringTheDevice { get; }

        public abstract string Usage{ get; }
        public abstract string State{ get; }
        public abstract string TapOnStateForThisDevice{ get; }
        public abstract string MaintenanceFrequency{ get; }

        public abstract string WaitWhileWeCheckFirmwareVersions { get; }
        public abstract string WaitWhileWeDownloadNewFirmware { get; }
        public abstract string ErrorDuringFirmwareUpgrade { get; }
        public abstract string FirmwareUpgrade { get; }
        public abstract string AutomaticFirmwareUpdate { get; }

        public abstract string SkipFirmwareUpdate { get; }
        /// <summary>
        /// The _Tablet and _Phone variants are two unrelated members as far as this class goes.
        /// Nothing here detects the device form, so the caller decides which one to read.
        /// </summary>
        public abstract string YouAreStillConnectedToTheDeviceWiFi_Tablet { get; }

        public abstract string YouAreStillConnectedToTheDeviceWiFi_Phone { get; }

        public abstract string UsageRecords { get; }
        public abstract string Metering { get; }
        public abstract string AdviceLabel { get; }
        public abstract string AdviceLabelNoDevices { get; }
        public abstract string AdviceLabelGuestHome { get; }

        public abstract string UsageRecordsByEndpointID { get; }
        public abstract string UsageRecordsbyMeteringCategory { get; }

        public abstract string UsageRecordsByPeriod { get; }
        public abstract string UsageRecordsSendReportByEmail { get; }

        public abstract string UsageRecordsForDoorlocks { get; }
        /// <summary>
        /// Yesterday, LastWeek and WholeYear, together with the twelve members from January to
        /// December, make fifteen separate period labels. There is no array or month-indexed
        /// lookup, so code that starts from a month number, for example 3, must map it to
        /// UsageRecordsbyMeteringCategory_March on its own.
        /// </summary>
        public abstract string UsageRecordsbyMeteringCategory_Yesterday { get; }
        public abstract string UsageRecordsbyMeteringCategory_LastWeek { get; }
        public abstract string UsageRecordsbyMeteringCategory_WholeYear { get; }
        public abstract string UsageRecordsbyMeteringCategory_January { get; }
        public abstract string UsageRecordsbyMeteringCategory_February { get; }
        public abstract string UsageRecordsbyMeteringCategory_March { get; }
        public abstract string UsageRecordsbyMeteringCategory_April { get; }
        public abstract string UsageRecordsbyMeteringCategory_May { get; }
        public abstract string UsageRecordsbyMeteringCategory_June { get; }
        public abstract string UsageRecordsbyMeteringCategory_July { get; }
        public abstract string UsageRecordsbyMeteringCategory_August { get; }
        public abstract string UsageRecordsbyMeteringCategory_September { get; }
        public abstract string UsageRecordsbyMeteringCategory_October { get; }
        public abstract string UsageRecordsbyMeteringCategory_November { get; }
        public abstract string UsageRecordsbyMeteringCategory_December { get; }
        public abstract string AllDoorlocks { get; }
        


        public abstract string SelectDeviceForUsageRecords { get; }
        public abstract string UsageRecords_PowerMeteringForCurrentHome { get; }
        public abstract string UsageRecords_DailyForEndpointID { get; }
        public abstract string UsageRecords_SelectTheDate { get; }
        public abstract string UsageRecords_SelectThePeriod { get; }

        public abstract string UsageRecordsNoDataFound { get; }

        public abstract string SwitchNumber { get; }

        public abstract string SendByEmail { get; }
        public abstract string SendByEmailInstructions { get; }
        public abstract string RequestedInformationWasSent { get; }

        // Doorlocks
        public abstract string Doorlock433_ElectroIman { get; }
        /// <summary>
        /// Each door-lock model label is its own member. Adding a model means declaring a new
        /// abstract property here and then overriding it in every concrete subclass, or those
        /// subclasses stop compiling.
        /// </summary>
        public abstract string Doorlock433_E_Sobreponer { get; }
        public abstract string Doorlock433_E_XTR { get; }
        public abstract string Doorlock433_E_Cantonera { get; }


        public abstract string DoorlockZigbee_YDF3040 { get; }
        public abstract string DoorlockZigbee_YMF3040 { get; }
        public abstract string DoorlockZigbee_YRL_Cerrojo { get; }
        public abstract string DoorlockZigbee_YRL_256 { get; }
        public abstract string DoorlockZigbee_YRL_Manija { get; }


        
        /// <summary>
        /// The HPA4970_Enroll_ members are grouped by prefix only. Which one is shown at each stage
        /// of an enrollment is decided outside this class.
        /// </summary>
        public abstract string HPA4970_Enroll_InstructionsFor433 { get; }
        public abstract string HPA4970_Enroll_InstructionsForZigbee { get; }
        public abstract string HPA4970_Enroll_InstructionsForZigbeeEnrollToNetwork { get; }
        public abstract string HPA4970_Enroll_InstructionsForEnrollmentStarted { get; }
        public abstract string HPA4970_Enroll_InstructionsErrorRetry { get; }
        public abstract string HPA4970_Enroll_SavingInformation { get; }
        public abstract string HPA4970_Enroll_StartedPressButton { get; }

        public abstract string HPA4970_Enroll_ConfirmUnlockIsWorkingPrompt { get; }
        public abstract string HPA4970_Enroll_ConfirmUnlockIsWorking { get; }




        public abstract string ConfigureDevice_ConfigureYourDevice { get; }
        public abstract string ConfigureDevice_ConfigureYourDeviceCircuit { get; }
        public abstract string ConfigureDevice_DetectingWiFi { get; }
        public abstract string ConfigureDevice_DetectingWiFi_Done { get; }
        public abstract string ConfigureDevice_ConfigurationNotPossible1 { get; }
        public abstract string ConfigureDevice_ConfigurationNotPossible2 { get; }
        public abstract string ConfigureDevice_ConfigurationCompleted_L1 { get; }
        public abstract string ConfigureDevice_ConfigurationCompleted_L1AllDone { get; }
        public abstract string ConfigureDevice_PError_L1 { get; }


        /// <summary>
        /// The P and L numbers are part of these names as they stand. The class gives them no
        /// ordering, so any sequence of screens built from them is defined wherever they are read.
        /// </summary>
        public abstract string ConfigureHPA4911_P1_L1 { get; }
        public abstract string ConfigureHPA4911_P1_L2 { get; }
        public abstract string ConfigureHPA4911_P2_L1 { get; }
        public abstract string ConfigureHPA4911_P2_DetectingUnits { get; }
        public abstract string ConfigureHPA4911_P2_DetectingUnits_Done { get; }
        public abstract string ConfigureHPA4911_P2_PreparingIR { get; }
        public abstract string ConfigureHPA4911_P2_PreparingIR_Done { get; }
        public abstract string ConfigureHPA4911_P4_L1a { get; }
        public abstract string ConfigureHPA4911_P4_L1b { get; }
        public abstract string ConfigureHPA4911_P5_L1_1 { get; }
        public abstract string ConfigureHPA4911_P5_L1_2 { get; }
        public abstract string ConfigureHPA4911_P5_L2 { get; }
        /// <summary>
        /// OnceAgainPlease sits among the ConfigureHPA4911_ members without that prefix. Its
        /// position has no effect, and it is reached by its own name like any other member.
        /// </summary>
        public abstract string OnceAgainPlease { get; }
        public abstract string ConfigureHPA4911_P6_L2 { get; }
        public abstract string ConfigureHPA4911_P7_L1 { get; }
        public abstract string ConfigureHPA4911_P7_L2 { get; }
        public abstract string ConfigureHPA4911_P5Retry_L1 { get; }
        public abstract string ConfigureHPA4911_P5Retry_L2 { get; }
        public abstract string ConfigureHPA4911_P8_L1 { get; }
        public abstract string ConfigureHPA4911_P9_L1 { get; }
        public abstract string ConfigureHPA4911_P9_L2 { get; }
        public abstract string ConfigureHPA4911_P10_L1 { get; }
        public abstract string ConfigureHPA4911_P10_L2 { get; }
        public abstract string ConfigureHPA4911_P11_L1_1 { get; }


        public abstract string ConfigureHPA4911_MeasureRoomTemperature  { get; }
        /// <summary>
        /// This member and ConfigureHPA4911_MeasureRoomTemperature are declared separately, so
        /// neither is derived from the other. A subclass must supply both, and keeping the two
        /// consistent is up to that subclass.
        /// </summary>
        public abstract string ConfigureHPA4911_MeasureRoomTemperature_WithoutLinebreak { get; }
        public abstract string ConfigureHPA4911_P11_L2 { get; }
        public abstract string ConfigureHPA4911_P12_L1 { get; }
        public abstract string ConfigureHPA4911_P12_L2a { get; }
        public abstract string ConfigureHPA4911_P12_L2b { get; }
        public abstract string ConfigureHPA4911_PFinal_L1AllDone { get; }
        public abstract string ConfigureHPA4911_PError_L1 { get; }
        public abstract string ConfigureHPA4911_PError_L2 { get; }

        public abstract string ConfigureHPA4202_P1_L1 { get; }
        public abstract string ConfigureHPA4302_P1_L1 { get; }


        public abstract string ConfigureHPA4134_P1_L1 { get; }
        public abstract string ConfigureHPA4143_P1_L1 { get; }

        public abstract string ConfigureHPA4302_SelectButtonTypeActionForSwitch { get; }

        public abstract string ConfigureHPA4302_SelectAnSceneForTheButton { get; }
        public abstract string ConfigureHPA4302_NoProgrammedSceneYet { get; }
        public abstract string ConfigureHPA4302_SelectAnScene { get; }
        public abstract string ConfigureHPA4302_RunScene { get; }

        public abstract string ConfigureHPA4153_P1_L1 { get; }
        public abstract string ConfigureHPA4153_P3_L1 { get; }
        public abstract string ConfigureHPA4153_P3_L2 { get; }
        /// <summary>
        /// The Prompt and plain variants here are separate properties, as are CopyProgrammingPrompt
        /// and CalibrateLengthPrompt below. The class does not pair them or decide when each one
        /// appears.
        /// </summary>
        public abstract string ConfigureDevice_UseSameConfigForCircuit2Prompt { get; }
        public abstract string ConfigureDevice_UseSameConfigForCircuit2 { get; }
        
        
        public abstract string MeteringCategories { get; }
 
        public abstract string ButtonType { get; }
        public abstract string SelectButtonType { get; }
        public abstract string ButtonNone { get; }
        public abstract string PushButton { get; }
        public abstract string TwoPushButtons { get; }
        public abstract string Switch { get; }
        public abstract string CurtainsLength { get; }
        public abstract string CalibrateLength { get; }
        public abstract string CalibrateAutomatic { get; }
        public abstract string CalibrateManual { get; }

        public abstract string CalibrateTravelTimeUp { get; }
        public abstract string CalibrateTravelTimeDown { get; }

        public abstract string CopyProgramming { get; }
        public abstract string Programming { get; }
        public abstract string CopyProgrammingAdvice { get; }

        public abstract string IndicateCurtainLengthCalibration { get; }

        public abstract string CalibrateLengthPrompt { get; }
        public abstract string CalibrateLengthStarted { get; }
        public abstract string CalibrateLengthNotStarted { get; }
        public abstract string CopyProgrammingPrompt { get; }
        public abstract string CopyProgrammingOk { get; }
        public abstract string CopyProgrammingNotOk { get; }

        public abstract string Brightness { get; }
        public abstract string Contrast { get; }

        public abstract string BacklightOff { get; }

        /// <summary>
        /// ProgrammingType1 and ProgrammingType2 are two fixed labels rather than a list, so
        /// offering a third type needs a new abstract member.
        /// </summary>
        public abstract string Thermostat4413_ProgrammingType1 { get; }
        public abstract string Thermostat4413_ProgrammingType2 { get; }
        public abstract string TELROLOR4413_ProgrammingTypePrompt { get; }

        public abstract string PromptDeleteDoorlockItem { get; }
        public abstract string PromptDeleteNotConnectedDoorlockItem { get; }
        public abstract string PromptDeleteCameraItem { get; }
        public abstract string FocusQRCodeOrWriteSerialNumber { get; }
        public abstract string UsageRecordsFooterText { get; }

        public abstract string UsageRecordsMeteringFooterText { get; }

        
        /// <summary>
        /// Username and password here are only labels returned as strings. This class stores no
        /// credentials and takes no input.
        /// </summary>
        public abstract string InsertDVRUsername { get; }

        public abstract string InsertDVRPassword { get; }

        public abstract string WaitForBLEConnection { get; }
        public abstract string BLEError { get; }
        public abstract string WeNeedMasterPin { get; }
        public abstract string MasterPinError { get; }

        public abstract string Sound { get; }
        public abstract string SynchronizingSafeLock { get; }
        public abstract string CongratulationSafeLock { get;}
        /// <summary>
        /// This is the last member. A subclass that overrides everything above but misses this one
        /// still does not compile, because each abstract member is checked on its own.
        /// </summary>
        public abstract string CheckBluetoothAndLocation { get; }
    }
}
