/*
 * Defines the integer codes for response status, login kind, endpoint kinds and value kinds,
 * capability bits, notifications, push providers, access control, triggers, devices and usage
 * queries. Several enums have no members, so their values can only come from explicit casts.
 * EndpointValueType numbers also serve as the one-byte value types in STATUS packets, where
 * HACommand writes them as (byte)value.ValueType and reads them back with a cast.
 */
namespace Jalvabex.Foundation.Services
{
	/// <summary>
	/// Status of a response (ResponseContract.Status); travels as an integer
	/// </summary>
	public enum ResponseStatus
	{
		Success = 0,
		BusinessError = 1,
		AuthorizationError = 2,
		SystemError = 3
	}

	public enum LoginType
	{
		Unknown = 0,
		Jalvabex = 1,
		Facebook = 2,
		GooglePlus = 3
	}

	public enum EndpointType
	{
		Unknown = 0,
		Appliance = 1,
		Dimmer = 2,
		CurtainController = 3,
		Thermostat = 4,
		DoorLock = 5,
		IASSensor = 6,
		PowerMeter = 7,
		Camera = 8,
		SafeLock = 9,
		EndpointManager = 10
	}

	public enum EndpointValueType
	{
		/// <summary>
		/// Numbering starts at 1. No member has the value 0, which is what an unset field of this
		/// type holds.
		/// </summary>
		IsOn = 1,
		Dim = 2,
		Position = 3,
		ThermostatMode = 4,
		ThermostatFanMode = 5,
		ThermostatDesiredTempC = 6,
		MeasuredTemperatureC = 7,
		HVACFlags = 8,
		HVACTimerOnMinutes = 9,
		HVACTimerOffMinutes = 10,
		DoorLockState = 11,
		ValuePair1 = 12
	}

	/// <summary>
	/// Bits of Endpoint.Capabilities (the endpoint that has auto power-off or fade rate accepts its setting: same bit)
	/// </summary>
	public enum EndpointCapability
	{
		/// <summary>
		/// These are bit masks, tested with a bitwise AND, so a value of 0x30 has both bits. The
		/// enum isn't marked [Flags], so ToString of 0x30 prints the number 48 rather than the
		/// names.
		/// </summary>
		AutoOff = 0x10,
		DimmerWithFadeRate = 0x20,
		AcceptAutomaticPowerOff = AutoOff,
		Brightnessable = DimmerWithFadeRate
	}

	public enum EndpointCapabilities
	{
		None = 0
	}

	/// <summary>
	/// Uses the same two bits, 0x10 and 0x20, as EndpointCapability, under different names.
	/// </summary>
	public enum Capabilities
	{
		AutoPowerOffExtraBasic = 0x10,
		BasicExtraFadeRate = 0x20
	}

	public enum DoorLockStatus
	{
		Locked = 1,
		Unlocked = 2
	}

	public enum NotificationTypes
	{
		DeviceAlarms = 1,
		Maintenance = 2,
		GuestAccountInvitation = 3,
		WeatherVsHVACSetPoint = 4,
		SetpointNotReached = 5,
		Geofencing = 6,
		DoorlockOpened = 7
	}

	public enum ReceivedNotificationType
	{
		AlarmNotification = 1
	}

	public enum NotificationChannels
	{
	}

	public enum PushNotificationProvider
	{
		Unknown = 0,
		GCM = 1,
		APNS = 2,
		WNS = 3
	}

	public enum HomeLocationChangesAction
	{
		NoAction = 0,
		RequestConfirmation = 1,
		NotifySuccess = 2,
		NotifyError = 3
	}

	public enum AccessControlType
	{
		Always = 0,
		Temporary = 1,
		Scheduled = 2
	}

	public enum AccessControlStatusType
	{
	}

	public enum AccessControlSourceType
	{
	}

	public enum AccessControlReasonType
	{
	}

	public enum TriggerType
	{
		Weekly = 0
	}

	public enum TriggerTimeType
	{
		Schedule = 0
	}

	public enum TriggerState
	{
	}

	public enum MacroStepCommand
	{
	}

	public enum SynchronizationOperationType
	{
	}

	public enum DeviceTechnology
	{
		IP = 0
	}

	public enum MeteringUnits
	{
		Unknown = 0
	}

	public enum UsageQueryType
	{
		Hourly = 0,
		Daily = 1,
		Monthly = 2
	}
}
