/*
 * Defines the record shapes the app stores in a local SQLite database through sqlite-net
 * attributes, alongside a few attribute-free data classes and one event-args type. A class marked
 * [Table] maps to that table, with a column per public property except those marked [Ignore],
 * which are never written or read. Lists and nested objects are stored as JSON text in *AsJson
 * columns, each paired with an [Ignore]d typed property. The pairs are not linked here, so
 * whatever loads or saves a record must deserialize and serialize between them. Date-like values
 * are likewise kept as strings.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Foundation.Services;
using SQLite;

namespace Jalvabex.Mobile.Models
{
    /// <summary>
    /// DeviceID is a primary key without auto-increment, so the caller supplies it. Inserting a
    /// second row with the same ID violates the key, while sqlite-net's InsertOrReplace overwrites
    /// the existing row.
    /// </summary>
    [Table("Devices")]
    public class DeviceDBItem
    {
        [PrimaryKey]
        public long    DeviceID               { get; set; }
        public long    HomeID                 { get; set; }
        public string  Description            { get; set; }
        public string  DeviceModel            { get; set; }
        public string  Address                { get; set; }
        public string  FirmwareVersion        { get; set; }
        public bool    NewFirmwareAvailable   { get; set; }
        public int     NumberOfEndpoints      { get; set; }
        public bool    IsOnline               { get; set; }               // device is online or offline
        public string  ParametersAsJson       { get; set; }               // ValuePair list (parameters) serialized to JSON
                                               
        /// <summary>
        /// Not a column. It holds values only after ParametersAsJson is deserialized into it, and
        /// edits to it are lost on save unless ParametersAsJson is rewritten first.
        /// </summary>
        [Ignore]
        public List<ValuePair> Parameters   { get; set; }               // ValuePair list, with Json deserialized Parameters

        public bool AutomaticFirmwareUpdate { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// Keyed by the token text itself, so each distinct token can be stored only once.
    /// </summary>
    [Table("DeviceTokens")]
    public class DeviceTokenDBItem
    {
        [PrimaryKey]
        public string                   DeviceToken                 { get; set; }
        public bool                     Unregister                  { get; set; }
        /// <summary>
        /// sqlite-net stores an enum column as its integer value by default, so reordering or
        /// renumbering PushNotificationProvider would change the meaning of rows already saved.
        /// </summary>
        public PushNotificationProvider PushNotificationProvider    { get; set; }
    }

    /// <summary>
    /// Has no sqlite-net attributes or key. It only groups one door lock endpoint's IDs with its
    /// descriptions.
    /// </summary>
    public class DoorlockOfAccount
    {
        public long     EndpointID              { get; set; }
        public long     HomeID                  { get; set; }
        public string   Description             { get; set; }
        public string   EndpointModelDesc       { get; set; }
    }

    [Table("Endpoints")]
    public class EndpointDBItem
    {
        [PrimaryKey]
        public long         EndpointID          { get; set; }               // as there can be only 1 connection to a Server through a CodecStream we can save the EndpointID directly
                                                                            // instead of saving HomeID+DeviceID+EndpointID, which is required on servers
        public long         DeviceID            { get; set; }
        public string       DeviceModelDesc     { get; set; }
        public string       EndpointModelDesc   { get; set; }
        /// <summary>
        /// Stored as an integer by default, like the other enum columns, so the enum's numeric
        /// values must stay stable across releases.
        /// </summary>
        public EndpointType EndpointType        { get; set; }
        public long         HomeID              { get; set; }               // hint for how to generate the url
        public string       Description         { get; set; }
        public long         Capabilities        { get; set; }
        public string       DeviceAddress       { get; set; }
        public string       Address             { get; set; }               // ad-hoc address
        public bool         IsEditable          { get; set; }               // endpoint properties can be edited
        public string       GroupsAsJson        { get; set; }               // Group list serialized to JSON
        public string       ParametersAsJson    { get; set; }               // ValuePair list (parameters) serialized to JSON

        /// <summary>
        /// Groups and Parameters each mirror one JSON column above and are filled only by
        /// deserializing it. A freshly read row leaves both null.
        /// </summary>
        [Ignore]
        public List<Group> Groups { get; set; }                  // Group list, with Json deserialized Groups

        [Ignore]
        public List<ValuePair> Parameters { get; set; }                  // ValuePair list, with Json deserialized Parameters
    }

    /// <summary>
    /// Has no primary key, so identical rows can coexist and rows differ only by content. DateTime
    /// is a string column, so ordering by it follows text order, which matches time order only if
    /// the stored format sorts that way.
    /// </summary>
    [Table("Exceptions")]
    public class ExceptionDBItem
    {
        public string   DateTime    { get; set; }
        public string   ErrorMessage    { get; set; }
    }

    /// <summary>
    /// Keyed by the model number, so there is at most one firmware record per device model.
    /// </summary>
    [Table("FirmwareInformation")]
    public class FirmwareInformationDBItem
    {
        [PrimaryKey]
        public int   DeviceModelID     { get; set; }
        public string  DeviceModelDesc     { get; set; }
        public string  FirmwareFileName     { get; set; }
        public string  LatestVersion        { get; set; }
    }

    /// <summary>
    /// Two plain doubles with no attributes. Nothing here checks that values fall within valid
    /// latitude or longitude ranges.
    /// </summary>
    public class GeoLocation
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    [Table("Groups")]
    public class GroupDBItem
    {
        [PrimaryKey]    // not autoincrement, groups IDs are returned from the server together with the Description
        public long     GroupID                 { get; set; }                           
        public long     HomeID                  { get; set; }
        public string   Description             { get; set; }
        public bool     IsSelected              { get; set; }
    }

    [Table("GuestAccounts")]
    public class GuestAccountDBItem
    {
        [PrimaryKey]
        public long         ID              { get; set; }
        public string       Email           { get; set; }
        public string       Firstname       { get; set; }
        public string       Lastname        { get; set; }
        /// <summary>
        /// Stored form of HomeIDs. For example, the IDs 12 and 34 serialize as the JSON array
        /// [12,34].
        /// </summary>
        public string       HomeIDsAsJson   { get; set; }
        [Ignore]
        public List<long>   HomeIDs         { get; set; }
    }

    [Table("Homes")]
    public class HomeDBItem
    {
        [PrimaryKey]
        public long     HomeID                  { get; set; }
        public string   RemoteAccessKey         { get; set; }
        public string   Description             { get; set; }
        public bool     IsOwner                 { get; set; }
        public bool     IsOnline                { get; set; }
        public bool     IsDefault               { get; set; }
        public int      TimeZoneID              { get; set; }

        /// <summary>
        /// Text columns behind the [Ignore]d LocationInfo and WeatherInfo objects below. Only these
        /// strings reach the database.
        /// </summary>
        public string                   LocationInfoAsJson  { get; set; }
        public string                   WeatherInfoAsJson   { get; set; }   
        
        [Ignore]
        public LocationInformation  LocationInfo    { get; set; }
        [Ignore]
        public WeatherInformation   WeatherInfo     { get; set; }

        public bool     IsInsideFence               { get; set; }
        /// <summary>
        /// Persisted form of LastLocationReport. That property is [Ignore]d, so after a row is read
        /// it holds default(DateTime), DateTime.MinValue, until it is set from this string.
        /// </summary>
        public string   LastLocationReportAsStr     { get; set; }
        
        [Ignore]
        public DateTime LastLocationReport
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Has no [Table] or [PrimaryKey] attribute, so if sqlite-net stores it, the table takes the
    /// class name and rows are not keyed.
    /// </summary>
    public class LanguageDBItem
    {
        public string   LanguageCode  { get; set; }
        public string   Description   { get; set; }
        public bool     IsDefault     { get; set; }
    }

    /// <summary>
    /// Acts as a key-value store. The key column allows one value per setting name, so saving an
    /// existing key needs a replace rather than a plain insert.
    /// </summary>
    [Table("LocalSettings")]
    public class LocalSettingsDBItem
    {
        [PrimaryKey]
        public string SettingKey    { get; set; }
        public string SettingValue  { get; set; }
    }       

    [Table("MeteringCategories")]
    public class MeteringCategoryDBItem
    {
        [PrimaryKey]
        public int   MeteringCategoryID     { get; set; }
        public string  Description            { get; set; }
    }

    // PK = HomeID, as there can be only 1 record per home!
    [Table("MobilePacketSerials")]
    public class MobilePacketSerialsDBItem
    {
        /// <summary>
        /// One int counter per category, all in the same row keyed by the home.
        /// </summary>
        [PrimaryKey]
        public long HomeID { get; set; }
        public int Home { get; set; }
        public int Groups { get; set; }
        public int Devices { get; set; }
        public int Endpoints { get; set; }
        public int Scenes { get; set; }
        public int Notifications { get; set; }
        public int Macros { get; set; }
    }

    /// <summary>
    /// Event data naming a device and a codec value. The codec is a byte, so it can only range from
    /// 0 to 255.
    /// </summary>
    public class NewCodecReceivedEventArgs : EventArgs
    {
        public long DeviceID { get; set; }
        public byte Codec { get; set; }
    }

    /// <summary>
    /// Has no [Table] or key. One class carries both notification kinds, and nothing here enforces
    /// which group of fields is filled for a given NotificationType.
    /// </summary>
    public class NotificationDBItem     // the server might push Home notifications or Alarm notifications
    {
        /* Home notifications only */
        public long                     NotificationID                  { get; set; }
        public string                   Subject                         { get; set; }
        public string                   Body                            { get; set; }

        /* Both: Home notifications AND Alarm notifications */
        public string                   DateTimeCreated                 { get; set; }
        public bool                     Unread                          { get; set; }
        
        /* Alarms only */
        public ReceivedNotificationType NotificationType                { get; set; }
        public string                   Alarm_EndpointDesc              { get; set; }
        public string                   Alarm_DeviceDesc                { get; set; }
        public string                   Alarm_TypeDesc                  { get; set; }
        public string                   Alarm_SeverityDesc              { get; set; }        
        public string                   Alarm_DateTimeCreated           { get; set; }
    }

    /// <summary>
    /// Carries three JSON-backed lists, Groups, EndpointValues and Triggers, each read and written
    /// only through its *AsJson column.
    /// </summary>
    [Table("Scenes")]
    public class SceneDBItem
    {
        [PrimaryKey]                
        public long     SceneID             { get; set; }
        public long     HomeID              { get; set; }
        public string   Description         { get; set; }
        public string   GroupsAsJson        { get; set; }
        public string   EndpointValuesAsJson { get; set; }
        public bool     TriggersAreEnabled  { get; set; }       // Trigger values section for search on scenes via DeviceID.EndpointID
        public string   TriggersAsJson      { get; set; }       // triggers serialzed -> [{"DeviceID":10001,"EndpointID":10001,"Value":true},...]

        [Ignore]
        public List<Group> Groups { get; set; }                 // Group list, with Json deserialized Groups

        [Ignore]
        public List<EndpointValues> EndpointValues { get; set; }                 // EndpointValues list, with Json deserialized EndpointValues

        [Ignore]
        public List<Trigger> Triggers { get; set; }             // Trigger list, with Json deserialized Triggers                                

        /// <summary>
        /// Three independent flags. Any combination can be stored, including both enter and exit
        /// set together.
        /// </summary>
        public bool     GeoFencing_OnEnter                      { get; set; }
        public bool     GeoFencing_OnExit                       { get; set; }
        public bool     GeoFencing_RequiresConfirmation         { get; set; }
    }

    /// <summary>
    /// Has no [Table] or [PrimaryKey] attribute, so rows are not keyed if it is stored.
    /// </summary>
    public class TimeZoneDBItem
    {
        public int  TimeZoneID      { get; set; }
        public string   Description     { get; set; }
        public bool     IsDefault       { get; set; }
    }
}
