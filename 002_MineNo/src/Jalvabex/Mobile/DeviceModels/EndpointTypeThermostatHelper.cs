/*
 * Thermostat/HVAC endpoint helper. ProcessEndpointValues parses mode, fan mode, measured and
 * desired temperatures, timers and a flag byte into private fields, and moves State into and out
 * of MaintenanceMode based on one flag bit. Public properties read these fields through protected
 * virtual getters, so subclasses can change how a value, or a set of supported modes, is derived.
 * CalculateStatusDescription formats localized status text from the mode and temperatures, while
 * GetSceneDescription writes a shorter scene text, with the fan mode, into the same field.
 * Setpoint limits come from endpoint parameters with fixed defaults.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.DeviceModels
{
    public class EndpointTypeThermostatHelper : EndpointTypeHelperBaseClass
    {
        /// <summary>
        /// Raw values parsed by ProcessEndpointValues; they all stay 0 until the first
        /// UpdateEndpointValues call.
        /// </summary>
        private byte FMode;
        private byte FFanMode;
        private double FMeasured;
        private double FSetpoint;
        private int FTimerOnMinutes;
        private int FTimerOffMinutes;
        private byte FHVACFlags;
        /// <summary>
        /// Number of decimals used when formatting temperatures, fixed at construction.
        /// </summary>
        private int NumberOfDecimals;

        /// <summary>
        /// Each property calls a virtual getter, so a subclass override changes what callers see
        /// without touching the parsed fields.
        /// </summary>
        public byte Mode { get { return getMode(); } }
        public byte FanMode { get { return getFanMode(); } }
        public double Measured { get { return getMeasured(); } }
        public double Setpoint { get { return getSetpoint(); } }
        public byte HVACFlags { get { return getHVACFlags(); } }
        public int TimerOnMinutes { get { return getTimerOnMinutes(); } }
        public int TimerOffMinutes { get { return getTimerOffMinutes(); } }
        public bool SwingHorizontal { get { return getSwingHorizontal(); } }
        public bool SwingVertical { get { return getSwingVertical(); } }
        public bool Turbo { get { return getTurbo(); } }
        public double TemperatureResolution { get { return getTemperatureResolution(); } }
        public HashSet<int> ModesAllowingSetpointChange { get { return getModesAllowingSetpointChange(); } }
        public HashSet<int> ModesAllowingFan { get { return getModesAllowingFan(); } }
        public HashSet<int> ModesAllowingSwingHorizontal { get { return getModesAllowingSwingHorizontal(); } }
        public HashSet<int> ModesAllowingSwingVertical { get { return getModesAllowingSwingVertical(); } }
        public HashSet<int> ModesAllowingTurbo { get { return getModesAllowingTurbo(); } }

        /// <summary>
        /// Starts true in the constructor; only subclasses can change it.
        /// </summary>
        public bool SetSwingModesViaHVACCustomCommand { get; protected set; }

        public EndpointTypeThermostatHelper(Endpoint endpoint) : base(endpoint)
        {
            FMode = 0;
            FFanMode = 0;
            FMeasured = 0;
            FSetpoint = 0;
            FTimerOnMinutes = 0;
            FTimerOffMinutes = 0;
            FHVACFlags = 0;
            // TemperatureResolution is read through the virtual getter, so a subclass's resolution
            // decides this once. A resolution of 1 gives whole degrees and anything else gives one
            // decimal, e.g. 0.5 gives 1.
            NumberOfDecimals = (TemperatureResolution == 1) ? 0 : 1;
            SetSwingModesViaHVACCustomCommand = true;
        }

        /// <summary>
        /// Any mode other than HVACMode.Off counts as on.
        /// </summary>
        public override bool IsOnValue() { return Mode != HVACMode.Off; }

        /// <summary>
        /// Returns the advanced settings view for the supported thermostat models, or null for any other model.
        /// </summary>
        public override AdvancedSettingsBaseView GetAdvancedSettingsView(EndpointTypeHelperBaseClass model)
        {
            // Only the listed model descriptions get a view, built around the helper passed in as
            // model; any other description, including an empty one, returns null.
            switch (DeviceModelDesc)
            {
                case "TELROLOR-7001":
                case "TELROLOR-7002":
                case "TELROLOR-7003":
                case "TELROLOR-7012":
                case "TELROLOR-7013":
                case "TELROLOR-7032":
                case "TELROLOR-7033":
                    return new AdvanceSettingsThermostatsBaseView(model);

                default:
                    return  null;

            }
        }

        protected override void CalculateStatusDescription()
        {
            // Offline gets text without temperatures. Otherwise the branch is chosen by the stored
            // FMode field, while the temperatures come from the overridable Measured and Setpoint.
            if (State == EndpointState.Offline)
            {
                pStatusDescription = StringResources.Instance.Devices.Thermostat_Mode_Off_WithoutMeasured;
            }
            else
            {
                if (FMode == HVACMode.Heat)
                {
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Heat,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals),
                        FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
                }
                else if (FMode == HVACMode.Cool)
                {
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Cool,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals),
                        FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
                }
                else if (FMode == HVACMode.Fan)
                {
                    // Fan mode shows only the measured temperature, with no setpoint.
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Fan,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals));
                }
                else if (FMode == HVACMode.Dry)
                {
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Dry,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals),
                        FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
                }
                else if (FMode == HVACMode.Auto)
                {
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Auto,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals),
                        FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
                }
                else
                {
                    // Off, and any mode code not matched above, uses the off text with the
                    // measured temperature.
                    pStatusDescription = string.Format(StringResources.Instance.Devices.Thermostat_Mode_Off,
                        FloatHelper.FormatTemperatureToString(Measured, NumberOfDecimals));
                }
            }
        }

        protected override void ProcessEndpointValues()
        {
            // Missing values parse as 0; Convert.ToByte throws OverflowException for a mode, fan
            // mode or flags value outside 0–255.
            FMode = Convert.ToByte(GetEndpointValueInt(EndpointValueType.ThermostatMode));
            if (FMode == 255)
            {
                // We received no mode, so we can assume the device is off
                FMode = HVACMode.Off;
            }
            FFanMode = Convert.ToByte(GetEndpointValueInt(EndpointValueType.ThermostatFanMode));
            FMeasured = GetEndpointValueDouble(EndpointValueType.MeasuredTemperatureC);
            FSetpoint = GetEndpointValueDouble(EndpointValueType.ThermostatDesiredTempC);
            FTimerOnMinutes = GetEndpointValueInt(EndpointValueType.HVACTimerOnMinutes);
            FTimerOffMinutes = GetEndpointValueInt(EndpointValueType.HVACTimerOffMinutes);
            FHVACFlags = Convert.ToByte(GetEndpointValueInt(EndpointValueType.HVACFlags));

            // Maintenance only replaces Online, so an Offline device stays Offline; when the flag
            // clears, only MaintenanceMode returns to Online. Example: an offline device reporting
            // the flag is first set Online by UpdateEndpointValues and then becomes
            // MaintenanceMode here.
            if ((FHVACFlags & HVACFlagsMask.MaintenanceMode) > 0)
            {
                if (State == EndpointState.Online)
                {
                    State = EndpointState.MaintenanceMode;
                }
            }
            else if (State == EndpointState.MaintenanceMode)
            {
                State = EndpointState.Online;
            }
        }

        /// <summary>
        /// Maintenance mode makes the thermostat non-functional.
        /// </summary>
        public override bool IsFunctional()
        {
            return base.IsFunctional() && State != EndpointState.MaintenanceMode;
        }

        /// <summary>
        /// The maintenance text replaces whatever base message applied, including the firmware
        /// notice.
        /// </summary>
        public override string GetMessages()
        {
            string message = base.GetMessages();
            if (State == EndpointState.MaintenanceMode)
            {
                message = StringResources.Instance.Devices.NotFunctionalDeviceWithAlarms;
            }

            return message;
        }

        //
        // Scene list description
        //
        private void CalculateStatusDescriptionForScene()
        {
            // Branches on the overridable Mode and FanMode and writes into pStatusDescription, so
            // StatusDescription shows scene text until the next status calculation.
            bool modeOn = true;

            if (Mode == HVACMode.Heat)
            {
                pStatusDescription = string.Format(StringResources.Instance.Devices.Scene_Thermostat_Mode_Heat, FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
            }
            else if (Mode == HVACMode.Cool)
            {
                pStatusDescription = string.Format(StringResources.Instance.Devices.Scene_Thermostat_Mode_Cool, FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
            }
            else if (Mode == HVACMode.Fan)
            {
                pStatusDescription = StringResources.Instance.Devices.Scene_Thermostat_Mode_Fan;
            }
            else if (Mode == HVACMode.Dry)
            {
                pStatusDescription = string.Format(StringResources.Instance.Devices.Scene_Thermostat_Mode_Dry, FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
            }
            else if (Mode == HVACMode.Auto)
            {
                pStatusDescription = string.Format(StringResources.Instance.Devices.Scene_Thermostat_Mode_Auto, FloatHelper.FormatTemperatureToString(Setpoint, NumberOfDecimals));
            }
            else
            {
                pStatusDescription = StringResources.Instance.Devices.Scene_Thermostat_Mode_Off;
                // Off, or an unmatched mode, gets no fan suffix.
                modeOn = false;
            }

            if (modeOn)
            {
                // Fan mode
                switch (FanMode)
                {
                    // Appends a space and the fan text; fan modes other than these four add
                    // nothing. Example: Heat at 21 with Low fan gives the heat text followed by
                    // the low-fan text.
                    case HVACFanMode.Low:
                        pStatusDescription = pStatusDescription + " " + StringResources.Instance.Devices.Scene_Thermostat_Fan_Low;
                        break;
                    case HVACFanMode.Medium:
                        pStatusDescription = pStatusDescription + " " + StringResources.Instance.Devices.Scene_Thermostat_Fan_Mid;
                        break;
                    case HVACFanMode.High:
                        pStatusDescription = pStatusDescription + " " + StringResources.Instance.Devices.Scene_Thermostat_Fan_High;
                        break;
                    case HVACFanMode.Auto:
                        pStatusDescription = pStatusDescription + " " + StringResources.Instance.Devices.Scene_Thermostat_Fan_Auto;
                        break;
                }
            }
        }

        public override string GetSceneDescription()
        {
            CalculateStatusDescriptionForScene();
            return pStatusDescription;
        }

        //
        // Set Setpoint
        //
        public virtual int GetMinSetpointValue(byte mode)
        {
            // Every mode gets the same range here, taken from the SetpointMinC and SetpointMaxC
            // parameters with defaults of 17 and 30; subclasses can vary the range by mode.
            return GetParameterValueInt("SetpointMinC", 17);
        }

        public virtual int GetMaxSetpointValue(byte mode)
        {
            return GetParameterValueInt("SetpointMaxC", 30);
        }


        protected virtual byte getMode()
        {
            return FMode;
        }

        protected virtual byte getFanMode()
        {
            return FFanMode;
        }

        protected virtual double getMeasured()
        {
            return FMeasured;
        }

        protected virtual double getSetpoint()
        {
            return FSetpoint;
        }

        protected virtual int getTimerOnMinutes()
        {
            return FTimerOnMinutes;
        }

        protected virtual int getTimerOffMinutes()
        {
            return FTimerOffMinutes;
        }

        protected virtual byte getHVACFlags()
        {
            return FHVACFlags;
        }

        /// <summary>
        /// Horizontal swing tests the stored FHVACFlags field, while vertical swing and turbo go
        /// through the overridable HVACFlags property.
        /// </summary>
        protected virtual bool getSwingHorizontal()
        {
            return (FHVACFlags & HVACFlagsMask.SwingHorizontal) > 0;
        }

        protected virtual bool getSwingVertical()
        {
            return (HVACFlags & HVACFlagsMask.SwingVertical) > 0;
        }

        protected virtual bool getTurbo()
        {
            return (HVACFlags & HVACFlagsMask.Turbo) > 0;
        }

        protected virtual double getTemperatureResolution()
        {
            // The base resolution is whole degrees, which sets NumberOfDecimals to 0.
            return 1;
        }

        protected virtual HashSet<int> getModesAllowingSetpointChange()
        {
            // A new set is built on every property read, so callers can change it without
            // affecting other reads.
            HashSet<int> modes = new HashSet<int>();
            modes.Add(1);
            modes.Add(2);
            modes.Add(3);
            modes.Add(HVACMode.Auto);

            return modes;
        }        
        
        protected virtual HashSet<int> getModesAllowingFan()
        {
            HashSet<int> modes = new HashSet<int>();
            modes.Add(1);
            modes.Add(2);
            modes.Add(4);

            return modes;
        }

        protected virtual HashSet<int> getModesAllowingSwingHorizontal()
        {
            HashSet<int> modes = new HashSet<int>();
            modes.Add(1);
            modes.Add(2);
            modes.Add(3);
            modes.Add(4);
            modes.Add(HVACMode.Auto);

            return modes;
        }

        protected virtual HashSet<int> getModesAllowingSwingVertical()
        {
            HashSet<int> modes = new HashSet<int>();
            modes.Add(1);
            modes.Add(2);
            modes.Add(3);
            modes.Add(4);
            modes.Add(HVACMode.Auto);

            return modes;
        }

        protected virtual HashSet<int> getModesAllowingTurbo()
        {
            HashSet<int> modes = new HashSet<int>();
            // Only mode code 1 allows turbo in the base class.
            modes.Add(1);

            return modes;
        }
    }
}
