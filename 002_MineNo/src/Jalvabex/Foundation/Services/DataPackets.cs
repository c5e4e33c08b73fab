/*
 * Declares plain data holders for requests and responses: a mobile data packet, trigger settings,
 * login and token results, notification records, and lists of languages, time zones and
 * notification setups. Most response types pair a ResponseContract status with one payload field
 * or list, and the packet type nests lists of other holders. Every class here has a parameterless
 * constructor. Every class except AccountNotificationTypesSetup also has a constructor that copies
 * each argument into the public field of the same name, with no checks. There is no behaviour
 * beyond construction, so nothing in this file enforces how fields relate to each other.
 */
using System;
using System.Collections.Generic;

namespace Jalvabex.Foundation.Services
{
    /// <summary>
    /// Bundles one packet's status, new serial values, home, and lists of groups, devices,
    /// endpoints, endpoint values, scenes and macros with the access control info, so one object
    /// carries the whole packet.
    /// </summary>
    public class MobileDataPacketResponse
    {
        public ResponseContract ResponseStatus;        
        public MobilePacketSerials NewSerials;
        public Home Home;
        public List<Group> Groups;
        public List<Device> Devices;
        public List<Endpoint> Endpoints;
        public List<EndpointValues> EndpointValues;
        public List<Scene> Scenes;
        public List<Macro> Macros;
        public AccessControlDPInfo AccessControlInfo;

        /// <summary>
        /// Stores each argument as given. The List fields keep references to the caller's lists, so
        /// later changes to those lists show through this object, and a null argument leaves its
        /// field null rather than empty.
        /// </summary>
        public MobileDataPacketResponse(ResponseContract ResponseStatus, MobilePacketSerials NewSerials, Home Home, List<Group> Groups,
                                            List<Device> Devices, List<Endpoint> Endpoints, List<EndpointValues> EndpointValues, 
                                            List<Scene> Scenes, List<Macro> Macros,  AccessControlDPInfo AccessControlInfo)
                    
        {
            // The this. prefix is needed because each parameter has the same name as its field. A
            // bare ResponseStatus = ResponseStatus would assign the parameter to itself and leave
            // the field unset, and the same pattern holds in every constructor below.
            this.ResponseStatus = ResponseStatus;
            this.NewSerials = NewSerials;
            this.Home = Home;
            
            this.Groups = Groups;
            this.Devices = Devices;
            this.Endpoints = Endpoints;
            this.EndpointValues = EndpointValues;
            this.Scenes = Scenes;
            this.Macros = Macros;

            this.AccessControlInfo = AccessControlInfo;
        }

        /// <summary>
        /// Leaves every field at its default value, so all seven List fields start as null, not as
        /// empty lists. Callers that use this constructor fill the public fields afterwards.
        /// </summary>
        public MobileDataPacketResponse() { }

    }



    /// <summary>
    /// Carries a single EntryCode string for the packet's AccessControlInfo. Nothing here checks
    /// its format, length or nullness.
    /// </summary>
    public class AccessControlDPInfo
    {
        public string EntryCode;
               
        public AccessControlDPInfo(string EntryCode)
        {
            this.EntryCode = EntryCode;
        }

        public AccessControlDPInfo() { }
    }



    /// <summary>
    /// Holds one trigger's settings as flat public fields: IDs, a description, type values, several
    /// int timing and repetition values, start and end dates, and one flag per weekday and per
    /// month. Nothing here checks that these values agree with TriggerType, TimeType or Frequency.
    /// </summary>
    public class Trigger
    {
        public long TriggerID;
        public long TriggersExecutionID;
        public long HomeID;
        public string Description;
        public TriggerType TriggerType;
        public int TriggerSourceID;
        public int Frequency;
        public int MonthDayNumber;
        public int MonthWeek;
        public int MonthWeekDay;
        public TriggerTimeType TimeType;
        public TimeDT RunningTime;
        public int OffsetMinutes;
        public DateDT StartDate;
        public DateDT EndDate;
        public int IntervalMinutes;
        public int RepeatForMinutes;
        public TimeDT RepeatUntilTime;
        public int RepetitionsLeft;
        /// <summary>
        /// Seven weekday flags come first, then twelve month flags from OnJanuary to OnDecember.
        /// Each flag is independent, so any combination, including all false, can be stored.
        /// </summary>
        public bool OnMonday;
        public bool OnTuesday;
        public bool OnWednesday;
        public bool OnThursday;
        public bool OnFriday;
        public bool OnSaturday;
        public bool OnSunday;
        public bool OnJanuary;
        public bool OnFebruary;
        public bool OnMarch;
        public bool OnApril;
        public bool OnMay;
        public bool OnJune;
        public bool OnJuly;
        public bool OnAugust;
        public bool OnSeptember;
        public bool OnOctober;
        public bool OnNovember;
        public bool OnDecember;

        /// <summary>
        /// Takes all 38 values positionally, in the same order as the fields. Within runs of the
        /// same type, such as the five ints from TriggerSourceID to MonthWeekDay or the 19
        /// consecutive bools, a swapped argument still compiles, so naming the arguments at the
        /// call site keeps the mapping visible.
        /// </summary>
        public Trigger(long TriggerID, long TriggersExecutionID, long HomeID, string Description, TriggerType TriggerType, 
                        int TriggerSourceID, int Frequency, int MonthDayNumber, int MonthWeek, int MonthWeekDay, 
                        TriggerTimeType TimeType, TimeDT RunningTime, int OffsetMinutes, DateDT StartDate, DateDT EndDate, 
                        int IntervalMinutes, int RepeatForMinutes, TimeDT RepeatUntilTime, int RepetitionsLeft,
                        bool OnMonday, bool OnTuesday, bool OnWednesday, bool OnThursday, bool OnFriday, bool OnSaturday, bool OnSunday,
                        bool OnJanuary, bool OnFebruary, bool OnMarch, bool OnApril, bool OnMay, bool OnJune, bool OnJuly, bool OnAugust, bool OnSeptember, 
                        bool OnOctober, bool OnNovember, bool OnDecember)
        {
            this.TriggerID = TriggerID;
            this.TriggersExecutionID = TriggersExecutionID;
            this.HomeID = HomeID;
            this.Description = Description;
            this.TriggerType = TriggerType;
            this.TriggerSourceID = TriggerSourceID;
            this.Frequency = Frequency;
            this.MonthDayNumber = MonthDayNumber;
            this.MonthWeek = MonthWeek;
            this.MonthWeekDay = MonthWeekDay;
            this.TimeType = TimeType;
            this.RunningTime = RunningTime;
            this.OffsetMinutes = OffsetMinutes;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.IntervalMinutes = IntervalMinutes;
            this.RepeatForMinutes = RepeatForMinutes;
            this.RepeatUntilTime = RepeatUntilTime;
            this.RepetitionsLeft = RepetitionsLeft;
            this.OnMonday = OnMonday;
            this.OnTuesday = OnTuesday;
            this.OnWednesday = OnWednesday;
            this.OnThursday = OnThursday;
            this.OnFriday = OnFriday;
            this.OnSaturday = OnSaturday;
            this.OnSunday = OnSunday;
            this.OnJanuary = OnJanuary;
            this.OnFebruary = OnFebruary;
            this.OnMarch = OnMarch;
            this.OnApril = OnApril;
            this.OnMay = OnMay;
            this.OnJune = OnJune;
            this.OnJuly = OnJuly;
            this.OnAugust = OnAugust;
            this.OnSeptember = OnSeptember;
            this.OnOctober = OnOctober;
            this.OnNovember = OnNovember;
            this.OnDecember = OnDecember;
        }

        /// <summary>
        /// Leaves every int at 0, every bool false and Description null.
        /// </summary>
        public Trigger() { }
    }

    /// <summary>
    /// Holds three independent flags. OnEnter and OnExit can both be true or both be false, because
    /// the constructor stores them without comparing them.
    /// </summary>
    public class GeofenceConfiguration
    {
        public bool OnEnter;
        public bool OnExit;
        public bool RequiresConfirmation;

        public GeofenceConfiguration(bool OnEnter, bool OnExit, bool RequiresConfirmation)
        {
            this.OnEnter = OnEnter;
            this.OnExit = OnExit;
            this.RequiresConfirmation = RequiresConfirmation;
        }

        public GeofenceConfiguration() { }
    }

    /// <summary>
    /// Pairs a PushNotificationProvider value with two strings. The constructor accepts null or
    /// empty for either string.
    /// </summary>
    public class SmartPhoneInformation
    {
        public PushNotificationProvider Provider;
        public string DeviceInformation;
        public string DeviceToken;

        public SmartPhoneInformation(PushNotificationProvider Provider, string DeviceInformation, string DeviceToken)
        {
            this.Provider = Provider;
            this.DeviceInformation = DeviceInformation;
            this.DeviceToken = DeviceToken;
        }

        public SmartPhoneInformation() { }
    }

    /// <summary>
    /// Returns a status together with a Token and a Url string. Nothing ties the two strings to the
    /// status, so readers check each one on its own.
    /// </summary>
    public class InitLoginResponse
    {
        public ResponseContract ResponseStatus;
        public string Token;
        public string Url;

        public InitLoginResponse(ResponseContract ResponseStatus, string Token, string Url)
        {
            this.ResponseStatus = ResponseStatus;
            this.Token = Token;
            this.Url = Url;
        }

        public InitLoginResponse() { }

    }


    /// <summary>
    /// Wraps a single Token string in its own type.
    /// </summary>
    public class ApplicationToken
    {
        public string Token;

        public ApplicationToken(string Token)
        {
            this.Token = Token;
        }

        public ApplicationToken() { }
    }


    /// <summary>
    /// Pairs a status with an AccessToken and the LoginType it relates to. All three are stored
    /// exactly as passed.
    /// </summary>
    public class AccessTokenResponse
    {
        public ResponseContract ResponseStatus;
        public AccessToken AccessToken;
        public LoginType LoginType;

        public AccessTokenResponse(ResponseContract ResponseStatus, AccessToken AccessToken, LoginType LoginType)
        {
            this.ResponseStatus = ResponseStatus;
            this.AccessToken = AccessToken;
            this.LoginType = LoginType;
        }

        public AccessTokenResponse() { }
    }

    

    /// <summary>
    /// Describes one slot by SlotID, with weekday flags in the same Monday-to-Sunday order as
    /// Trigger and a TimeFrom/TimeTo pair. The constructor does not compare the two times, so their
    /// order is whatever the caller supplies.
    /// </summary>
    public class AccessControlSlotSyncInfo
    {
        public int SlotID;
        public bool OnMonday;
        public bool OnTuesday;
        public bool OnWednesday;
        public bool OnThursday;
        public bool OnFriday;
        public bool OnSaturday;
        public bool OnSunday;
        public TimeDT TimeFrom;
        public TimeDT TimeTo;
               
        public AccessControlSlotSyncInfo(int SlotID, bool OnMonday, bool OnTuesday, bool OnWednesday, bool OnThursday, bool OnFriday, bool OnSaturday, bool OnSunday, TimeDT TimeFrom, TimeDT TimeTo)
        {
            this.SlotID = SlotID;
            this.OnMonday = OnMonday;
            this.OnTuesday = OnTuesday;
            this.OnWednesday = OnWednesday;
            this.OnThursday = OnThursday;
            this.OnFriday = OnFriday;
            this.OnSaturday = OnSaturday;
            this.OnSunday = OnSunday;
            this.TimeFrom = TimeFrom;
            this.TimeTo = TimeTo;            
        }

        public AccessControlSlotSyncInfo() { }
    }


    /// <summary>
    /// Carries a bool Result and a Version string alongside ResponseStatus. Status and Result are
    /// separate values, so a reader has to inspect both.
    /// </summary>
    public class CommandDeviceVersionResponse
    {
        public ResponseContract ResponseStatus;
        public bool Result;
        public string Version;
        
        public CommandDeviceVersionResponse(ResponseContract ResponseStatus, bool Result, string Version)
        {
            this.ResponseStatus = ResponseStatus;
            this.Result = Result;
            this.Version = Version;
        }

        public CommandDeviceVersionResponse() { }
    }

    
    /// <summary>
    /// Holds a list of device IDs and two serial values, MaxSerialIDInResult and MaxSerialID. The
    /// constructor does not compare them, and DeviceIDs keeps the caller's list reference.
    /// </summary>
    public class DevicesCacheResponse
    {
        public ResponseContract ResponseStatus;
        public List<long> DeviceIDs;
        public long MaxSerialIDInResult;
        public long MaxSerialID;

        public DevicesCacheResponse(ResponseContract ResponseStatus, List<long> DeviceIDs, long MaxSerialIDInResult, long MaxSerialID)
        {
            this.ResponseStatus = ResponseStatus;
            this.DeviceIDs = DeviceIDs;
            this.MaxSerialIDInResult = MaxSerialIDInResult;
            this.MaxSerialID = MaxSerialID;
        }

        public DevicesCacheResponse() { }
    }


    /// <summary>
    /// Carries the values needed to finish a social login: an operation token, a response URL, a
    /// flag for CreateNonExistingAccount, and the LoginType. All four are stored unchecked.
    /// </summary>
    public class CompleteSocialLoginRequestData
    {
        public string OperationToken;
        public string ResponseUrl;
        public bool CreateNonExistingAccount;
        public LoginType LoginType;

        public CompleteSocialLoginRequestData(string OperationToken, string ResponseUrl, bool CreateNonExistingAccount, LoginType LoginType)
        {
            this.OperationToken = OperationToken;
            this.ResponseUrl = ResponseUrl;
            this.CreateNonExistingAccount = CreateNonExistingAccount;
            this.LoginType = LoginType;
        }

        public CompleteSocialLoginRequestData() { }
    }


    /// <summary>
    /// Carries only a status, for replies that have no payload.
    /// </summary>
    public class BasicNotificationResponse
    {
        public ResponseContract ResponseStatus;

        public BasicNotificationResponse(ResponseContract ResponseStatus)
        {
            this.ResponseStatus = ResponseStatus;
        }

        public BasicNotificationResponse() { }

    }



    /// <summary>
    /// Holds one notification record with its channel, texts, creation time, read state and type.
    /// AlarmInfo is just another field, and nothing here requires it to be set for any
    /// NotificationType, so readers allow null.
    /// </summary>
    public class ReceivedNotification
    {
        public long NotificationID;
        public NotificationChannels Channel;
        public string Subject;        
        public string Body;
        public DateTimeDT DateTimeCreated;
        public bool Unread;
        public ReceivedNotificationType NotificationType;
        public Alarm AlarmInfo;

        public ReceivedNotification(long NotificationID, NotificationChannels Channel, string Subject, string Body, DateTimeDT DateTimeCreated, bool Unread, ReceivedNotificationType NotificationType, Alarm AlarmInfo)
        {
            this.NotificationID = NotificationID;
            this.Channel = Channel;
            this.Subject = Subject;            
            this.Body = Body;
            this.DateTimeCreated = DateTimeCreated;
            this.Unread = Unread;
            this.NotificationType = NotificationType;
            this.AlarmInfo = AlarmInfo;
        }

        public ReceivedNotification() { }

    }

    /// <summary>
    /// Uses the same status-plus-list shape as the other list responses, and stores the caller's
    /// list reference rather than a copy.
    /// </summary>
    public class ListOfReceivedNotificationsResponse
    {
        public ResponseContract ResponseStatus;
        public List<ReceivedNotification> ReceivedNotifications;

        public ListOfReceivedNotificationsResponse(ResponseContract ResponseStatus, List<ReceivedNotification> ReceivedNotifications)
        {
            this.ResponseStatus = ResponseStatus;
            this.ReceivedNotifications = ReceivedNotifications;
        }

        public ListOfReceivedNotificationsResponse() { }
    }



    /// <summary>
    /// IsDefault is a per-item flag, so nothing here stops several Language items in one list from
    /// having it set, or none.
    /// </summary>
    public class Language
    {
        public string LanguageCode;
        public string Description;
        public bool IsDefault;

        public Language(string LanguageCode, string Description, bool IsDefault)
        {
            this.LanguageCode = LanguageCode;
            this.Description = Description;
            this.IsDefault = IsDefault;
        }

        public Language() { }

    }

    /// <summary>
    /// The Languages list starts as null when the parameterless constructor is used.
    /// </summary>
    public class ListOfLanguagesResponse
    {
        public ResponseContract ResponseStatus;
        public List<Language> Languages;

        public ListOfLanguagesResponse(ResponseContract ResponseStatus, List<Language> Languages)
        {
            this.ResponseStatus = ResponseStatus;
            this.Languages = Languages;
        }

        public ListOfLanguagesResponse() { }
    }

    /// <summary>
    /// Like Language, this carries a per-item IsDefault flag with no uniqueness rule, plus an int
    /// Offset and a TimeZoneID that are stored without range checks.
    /// </summary>
    public class TimeZoneDC
    {
        public int TimeZoneID;
        public string Description;
        public bool IsDefault;
        public int Offset;

        public TimeZoneDC(int TimeZoneID, string Description, bool IsDefault, int Offset)
        {
            this.TimeZoneID = TimeZoneID;
            this.Description = Description;
            this.IsDefault = IsDefault;
            this.Offset = Offset;
        }

        public TimeZoneDC() { }

    }

    /// <summary>
    /// TimeZones keeps the caller's list reference, and it starts as null when the parameterless
    /// constructor is used.
    /// </summary>
    public class ListOfTimeZonesResponse
    {
        public ResponseContract ResponseStatus;
        public List<TimeZoneDC> TimeZones;

        public ListOfTimeZonesResponse(ResponseContract ResponseStatus, List<TimeZoneDC> TimeZones)
        {
            this.ResponseStatus = ResponseStatus;
            this.TimeZones = TimeZones;
        }

        public ListOfTimeZonesResponse() { }
    }


    /// <summary>
    /// Unlike the other holders, this uses auto-properties and has only a parameterless
    /// constructor. Values are set through object initializers or later assignments.
    /// </summary>
    public class AccountNotificationTypesSetup
    {
        public long AccountsNotificationTypesSetupID { get; set; }
        public long AccountID { get; set; }
        public int NotificationTypeID { get; set; }
        public bool SendPushNotification { get; set; }
        public bool SendEmail { get; set; }

        /// <summary>
        /// The int? and long? members can hold null, which stays distinct from 0. For example,
        /// EmailPeriodicity null and EmailPeriodicity 0 are two different states a reader can tell
        /// apart.
        /// </summary>
        public int? EmailPeriodicity { get; set; }
        public DateDT LastEmailSendedDate { get; set; }
        public DateDT ReportDateFrom { get; set; }
        public DateDT ReportDateTo { get; set; }
        public int? ReportMeteringQueryType { get; set; }
        public long? ReportEndPointID { get; set; }


        public AccountNotificationTypesSetup() { }
    }

    /// <summary>
    /// Pairs a status with a list of setups. That list keeps the caller's reference and is null
    /// after the parameterless constructor.
    /// </summary>
    public class AccountNotificationTypeSetupResponse
    {

        public ResponseContract ResponseStatus;
        public List<AccountNotificationTypesSetup> AccountNotificationTypes;

        public AccountNotificationTypeSetupResponse(ResponseContract ResponseStatus, List<AccountNotificationTypesSetup> AccountNotificationTypes)
        {
            this.ResponseStatus = ResponseStatus;
            this.AccountNotificationTypes = AccountNotificationTypes;
        }

        public AccountNotificationTypeSetupResponse() { }
    }

    /// <summary>
    /// Returns the new setup's ID as a long next to the status. With the parameterless constructor
    /// that ID is 0.
    /// </summary>
    public class CreateAccountNotificationTypeResponse
    {
        public ResponseContract ResponseStatus;
        public long AccountNotificationTypeSetupId;

        public CreateAccountNotificationTypeResponse(ResponseContract ResponseStatus, long AccountNotificationTypeSetupId)
        {
            this.ResponseStatus = ResponseStatus;
            this.AccountNotificationTypeSetupId = AccountNotificationTypeSetupId;
        }

        public CreateAccountNotificationTypeResponse() { }
    }

}
