/*
 * Declares the device-related display texts the app needs as abstract string properties. Each
 * language supplies its own text through a subclass, and callers read the text from whichever
 * instance they hold without knowing the language. Some texts are plain labels and others are
 * composite-format templates with {0} or {1} slots. The number of arguments a caller passes
 * therefore has to fit the template in every language.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Adding an abstract member here stops every concrete subclass, such as the _EN, _ES_AR,
    /// _ES_LA and _PT classes, from compiling until each overrides it. Removing a member makes
    /// their matching override fail, because no base member is left to override.
    /// </summary>
    public abstract class DevicesStringResources
    {
        public abstract string Thermostat_UnknownStatus { get; }
        public abstract string Thermostat_UnknownTemperature { get; }

        public abstract string Thermostat_Mode_Off { get; }
        /// <summary>
        /// Unlike Thermostat_Mode_Off, this text has no {0} slot in any subclass.
        /// </summary>
        public abstract string Thermostat_Mode_Off_WithoutMeasured { get; }
        public abstract string Thermostat_Mode_Cool { get; }
        public abstract string Thermostat_Mode_Heat { get; }
        public abstract string Thermostat_Mode_Auto { get; }
        public abstract string Thermostat_Mode_Fan { get; }
        public abstract string Thermostat_Mode_Dry { get; }

        /// <summary>
        /// The Scene_ texts are separate keys from the Thermostat_Mode_ ones and take fewer slots:
        /// at most {0}, and none for Off and Fan.
        /// </summary>
        public abstract string Scene_Thermostat_Mode_Off { get; }
        public abstract string Scene_Thermostat_Mode_Cool { get; }
        public abstract string Scene_Thermostat_Mode_Heat { get; }
        public abstract string Scene_Thermostat_Mode_Auto { get; }
        public abstract string Scene_Thermostat_Mode_Fan { get; }
        public abstract string Scene_Thermostat_Mode_Dry { get; }

        public abstract string Scene_Thermostat_Fan_Low { get; }
        public abstract string Scene_Thermostat_Fan_Mid { get; }
        public abstract string Scene_Thermostat_Fan_High { get; }
        public abstract string Scene_Thermostat_Fan_Auto { get; }


        public abstract string Curtain_Open { get; }
        public abstract string Curtain_OpenAt { get; }
        public abstract string Curtain_Closed { get; }

        public abstract string Dimmer_Min { get; }
        public abstract string Dimmer_Max { get; }

        public abstract string Thermostat_Mode { get; }
        public abstract string Thermostat_FanMode { get; }
        public abstract string Thermostat_SwingMode { get; }

        public abstract string Thermostat_RoomTemp { get; }

        public abstract string Thermostat_TimerOnMinutes { get; }
        public abstract string Thermostat_TimerOnHours { get; }
        public abstract string Thermostat_TimerOffMinutes { get; }
        public abstract string Thermostat_TimerOffHours { get; }

        public abstract string NewFirmwareAvailable { get; }

        public abstract string NotFunctionalOfflineDevice { get; }
        public abstract string NotFunctionalConfigurationPending { get; }
        public abstract string NotFunctionalDeviceWithAlarms { get; }
        public abstract string NotFunctionalDeviceNotLinkedToIRUnit { get; }
        public abstract string NotFunctionalDeviceWithGeneralErrors { get; }
        public abstract string DeviceWithLowBattery { get; }

        public abstract string TurnedOn { get; }
        public abstract string Armed { get; }

        public abstract string EIASSensor_Normal { get; }
        public abstract string EIASSensor_Open { get; }
        public abstract string EIASSensor_Alarm { get; }
        public abstract string EIASSensor_Fault { get; }
        public abstract string EIASSensor_Tamper { get; }
        public abstract string Doorlock_Locked { get; }
        public abstract string Doorlock_Unlocked { get; }

        public abstract string SafeLock_Locked { get; }
        public abstract string SafeLock_Unlocked { get; }
    }

}
