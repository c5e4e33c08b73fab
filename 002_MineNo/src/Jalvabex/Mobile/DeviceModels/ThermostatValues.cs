/*
 * Holds the byte and bit values a thermostat endpoint uses for HVAC mode, fan mode, HVAC flag bits
 * and capability bits. ThermostatMode, FanMode, TStatFlags and EnumHelpers.MiOSCCommands reuse
 * these values under other names. Because of that, a value changed in HVACMode, HVACFanMode or
 * HVACFlagsMask also changes in the aliases.
 */
namespace Jalvabex.Mobile.DeviceModels
{
    /// <summary>
    /// Values of EndpointValueType.ThermostatMode (the modes of the HVAC)
    /// </summary>
    public static class HVACMode
    {
        public const byte Off = 0;
        public const byte Cool = 1;
        public const byte Heat = 2;
        public const byte Dry = 3;
        public const byte Fan = 4;
        /// <summary>
        /// Auto is 254 here and in HVACFanMode, so the same byte means automatic for both the mode
        /// and the fan mode.
        /// </summary>
        public const byte Auto = 254;
    }

    public static class ThermostatMode
    {
        public const byte Off = HVACMode.Off;
        public const byte Cool = HVACMode.Cool;
        public const byte Heat = HVACMode.Heat;
        public const byte Dry = HVACMode.Dry;
        public const byte Fan = HVACMode.Fan;
        public const byte Auto = HVACMode.Auto;
    }

    /// <summary>
    /// Values of EndpointValueType.ThermostatFanMode
    /// </summary>
    public static class HVACFanMode
    {
        public const byte Low = 1;
        public const byte Medium = 2;
        public const byte High = 3;
        public const byte Auto = 254;
    }

    /// <summary>
    /// Adds two values that HVACFanMode lacks: Off (0) and Unused (255).
    /// </summary>
    public static class FanMode
    {
        public const byte Off = 0;
        public const byte Low = HVACFanMode.Low;
        public const byte Middle = HVACFanMode.Medium;
        public const byte High = HVACFanMode.High;
        public const byte Unused = 255;
        public const byte Auto = HVACFanMode.Auto;
    }

    /// <summary>
    /// Bits of EndpointValueType.HVACFlags
    /// </summary>
    public static class HVACFlagsMask
    {
        /// <summary>
        /// Each flag is one bit in the upper nibble of the byte, so flags combine with OR. For
        /// example, SwingHorizontal | Turbo = 0x50.
        /// </summary>
        public const byte SwingHorizontal = 0x10;
        public const byte SwingVertical = 0x20;
        public const byte Turbo = 0x40;
        public const byte MaintenanceMode = 0x80;
    }

    /// <summary>
    /// These fields are static readonly, not const, so they cannot be used as switch case labels.
    /// </summary>
    public static class TStatFlags
    {
        public static readonly byte HVAC_HORIZ_SWING = HVACFlagsMask.SwingHorizontal;
        public static readonly byte HVAC_VERT_SWING = HVACFlagsMask.SwingVertical;
        public static readonly byte HVAC_MAXTURBO = HVACFlagsMask.Turbo;
    }

    /// <summary>
    /// Bits of Endpoint.Capabilities of a thermostat
    /// </summary>
    public static class ThermostatCapabilityBits
    {
        /// <summary>
        /// The bits combine with OR. For example, a device that can cool and heat has capabilities
        /// 0x0003, and (caps &amp; CapFanAuto) != 0 tests for the automatic fan.
        /// </summary>
        public const uint CapCooling = 0x0001;
        public const uint CapHeating = 0x0002;
        public const uint CapDryingAir = 0x0004;
        public const uint CapFanMode = 0x0008;
        public const uint CapAutoChange = 0x0010;
        public const uint CapFanLow = 0x0020;
        public const uint CapFanMiddle = 0x0040;
        public const uint CapFanHigh = 0x0080;
        public const uint CapFanAuto = 0x0100;
        public const uint CapSwingVertical = 0x0200;
        public const uint CapSwingHorizontal = 0x0400;
        public const uint CapTurbo = 0x0800;
    }

    public static class EnumHelpers
    {
        /// <summary>
        /// Mode and fan-mode values of the thermostat commands
        /// </summary>
        public enum MiOSCCommands : byte
        {
            MiOSCOffCommand = 0,
            MiOSCCoolCommand = HVACMode.Cool,
            MiOSCHeatCommand = HVACMode.Heat,
            MiOSCDryCommand = HVACMode.Dry,
            MiOSCFanCommand = HVACMode.Fan,
            MiOSCAutoCommand = HVACMode.Auto,
            MiOSCLowCommand = HVACFanMode.Low,
            MiOSCMidCommand = HVACFanMode.Medium,
            MiOSCHighCommand = HVACFanMode.High
        }
    }
}
