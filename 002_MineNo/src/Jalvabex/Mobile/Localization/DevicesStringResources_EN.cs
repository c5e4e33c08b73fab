/*
 * Supplies the English device texts by overriding every property of DevicesStringResources with a
 * fixed literal. Nothing is computed and no state is kept, so one instance can be shared. Texts
 * containing {0} or {1} are composite-format templates, and a percent sign after a slot is literal
 * text.
 */
namespace Jalvabex.Mobile.Localization
{
    public class DevicesStringResources_EN : DevicesStringResources
    {
        /// <summary>
        /// Both unknown texts return the same word here, while the Spanish subclasses use different
        /// grammatical genders for them.
        /// </summary>
        public override string Thermostat_UnknownStatus { get { return "Unknown"; } }
        public override string Thermostat_UnknownTemperature { get { return "Unknown"; } }

        public override string Thermostat_Mode_Off { get { return "Turned off, {0}"; } }
        public override string Thermostat_Mode_Off_WithoutMeasured { get { return "Turned off"; } }
        /// <summary>
        /// Formatting with two arguments fills {0} then {1} by position; for example, 21 and 24
        /// give "Cool, 21 (24 desired)". With only one argument, string.Format throws
        /// FormatException.
        /// </summary>
        public override string Thermostat_Mode_Cool { get { return "Cool, {0} ({1} desired)"; } }
        public override string Thermostat_Mode_Heat { get { return "Heat, {0} ({1} desired)"; } }
        public override string Thermostat_Mode_Auto { get { return "Auto, {0} ({1} desired)"; } }
        /// <summary>
        /// Fan mode uses only {0}, so string.Format ignores a second argument passed as for Cool or
        /// Heat instead of showing it.
        /// </summary>
        public override string Thermostat_Mode_Fan { get { return "Fan, {0}"; } }
        public override string Thermostat_Mode_Dry { get { return "Dry, {0} ({1} desired)"; } }

        public override string Scene_Thermostat_Mode_Off { get { return "Turned off"; } }
        public override string Scene_Thermostat_Mode_Cool { get { return "Cool, {0}."; } }
        public override string Scene_Thermostat_Mode_Heat { get { return "Heat: {0}."; } }
        public override string Scene_Thermostat_Mode_Auto { get { return "Auto: {0}."; } }
        /// <summary>
        /// The scene fan text has no slot at all, so any arguments are ignored and the literal is
        /// shown as it stands.
        /// </summary>
        public override string Scene_Thermostat_Mode_Fan { get { return "Fan."; } }
        public override string Scene_Thermostat_Mode_Dry { get { return "Dry: {0}."; } }

        public override string Scene_Thermostat_Fan_Low { get { return "Fan: low."; } }
        public override string Scene_Thermostat_Fan_Mid { get { return "Fan: medium."; } }
        public override string Scene_Thermostat_Fan_High { get { return "Fan: high."; } }
        public override string Scene_Thermostat_Fan_Auto { get { return "Fan: auto."; } }

        public override string Curtain_Open { get { return "Open"; } }
        /// <summary>
        /// The % after {0} is literal, so 40 becomes "Open at 40%". The value itself is not scaled
        /// or range-checked here.
        /// </summary>
        public override string Curtain_OpenAt { get { return "Open at {0}%"; } }
        public override string Curtain_Closed { get { return "Closed"; } }

        public override string Dimmer_Min { get { return "Min"; } }
        public override string Dimmer_Max { get { return "Max"; } }


        public override string Thermostat_Mode { get { return "Mode"; } }
        public override string Thermostat_FanMode { get { return "Fan mode"; } }
        public override string Thermostat_SwingMode { get { return "Swing"; } }

        public override string Thermostat_RoomTemp { get { return "Room temperature"; } }

        public override string Thermostat_TimerOnMinutes { get { return "Timer On: {0} m."; } }
        public override string Thermostat_TimerOnHours { get { return "Timer on: {0} h."; } }
        public override string Thermostat_TimerOffMinutes { get { return "Timer off: {0} m."; } }
        public override string Thermostat_TimerOffHours { get { return "Timer off: {0} h."; } }

        public override string NewFirmwareAvailable { get { return "New firmware available."; } }

        public override string NotFunctionalOfflineDevice { get { return "Offline."; } }
        public override string NotFunctionalConfigurationPending { get { return "Device not configured."; } }
        public override string NotFunctionalDeviceWithAlarms { get { return "Operating alarm."; } }
        public override string NotFunctionalDeviceNotLinkedToIRUnit { get { return "IR/Wi-Fi units disconnected."; } }
        public override string NotFunctionalDeviceWithGeneralErrors { get { return "Warning, the dev. has issues."; } }
        public override string DeviceWithLowBattery { get { return "Low battery."; } }

        /// <summary>
        /// Same one-slot percent pattern as Curtain_OpenAt: 75 formats as "Turned on at 75%".
        /// </summary>
        public override string TurnedOn { get { return "Turned on at {0}%"; } }
        public override string Armed { get { return "Armed"; } }

        public override string EIASSensor_Normal { get { return "Inactive"; } }
        /// <summary>
        /// The EIASSensor_Open key is displayed as "Active" and Normal as "Inactive", not as open
        /// or closed.
        /// </summary>
        public override string EIASSensor_Open { get { return "Active"; } }
        public override string EIASSensor_Alarm { get { return "With alarm"; } }
        public override string EIASSensor_Fault { get { return "With failure"; } }
        public override string EIASSensor_Tamper { get { return "Tampered"; } }
        public override string Doorlock_Locked { get { return "Locked"; } }
        public override string Doorlock_Unlocked { get { return "Unlocked"; } }

        /// <summary>
        /// The safe lock texts repeat the door lock ones but stay separate keys, so a language can
        /// word them differently.
        /// </summary>
        public override string SafeLock_Locked { get { return "Locked"; } }
        public override string SafeLock_Unlocked { get { return "Unlocked"; } }
    }

}
