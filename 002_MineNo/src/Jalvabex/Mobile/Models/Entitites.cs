/*
 * Defines the SQLite-net row classes that the mobile app stores locally for packet serials, the
 * signed-in account, the current home and access-control data. Several classes pair an [Ignore]
 * object or list with a string column whose name ends in AsJson. SQLite stores only the string, so
 * the object form is lost on save and load unless it is converted into and out of that string.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

using SQLite;

using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Models
{
    #region Packet Serials
    /// <summary>
    /// Rows are keyed by ID, and each int property is one counter column.
    /// </summary>
    [Table("AccountPacketSerials")]
    public class AccountPacketSerialsDBItem
    {
        #region Public Properties
        [PrimaryKey]
        public int ID { get; set; }
        public int Account { get; set; }
        public int Homes { get; set; }
        public int Notifications { get; set; }
        public int PushProvidersExpired { get; set; }
        #endregion

        #region Constructor
        public AccountPacketSerialsDBItem()
        {
        }
        #endregion
    }
    #endregion


    #region Account
    [Table("Account")]
    public class AccountDBItem
    {
        #region Public Properties
        /// <summary>
        /// The ID key allows at most one account row per ID.
        /// </summary>
        [PrimaryKey]
        public int ID { get; set; }
        public string AccessToken { get; set; }
        public string Email { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public LoginType LoginType { get; set; }
        public string LanguageCode { get; set; }
        public string NotificationTypesSetupAsJson { get; set; }
        /// <summary>
        /// SQLite does not store this list. NotificationTypesSetupAsJson is the column that holds
        /// it.
        /// </summary>
        [Ignore]
        public List<NotificationTypeSetup> NotificationTypesSetup { get; set; }
        #endregion

        #region Constructor
        public AccountDBItem()
        {
        }
        #endregion
    }
    #endregion


    #region Current Home
    [Table("CurrentHome")]
    public class CurrentHomeDBItem
    {
        #region Public Properties
        /// <summary>
        /// Keyed on HomeID, so this table holds at most one row per home.
        /// </summary>
        [PrimaryKey]
        public long HomeID { get; set; }
        public string RemoteAccessKey { get; set; }
        public string Description { get; set; }
        public bool IsOwner { get; set; }
        public bool IsOnline { get; set; }
        public bool IsDefault { get; set; }
        public string LocationInfoAsJson { get; set; }
        public string WeatherInfoAsJson { get; set; }
        /// <summary>
        /// LocationInfo and WeatherInfo are not stored. Their persisted forms are
        /// LocationInfoAsJson and WeatherInfoAsJson.
        /// </summary>
        [Ignore]
        public LocationInformation LocationInfo { get; set; }
        [Ignore]
        public WeatherInformation WeatherInfo { get; set; }
        #endregion

        #region Constructor
        public CurrentHomeDBItem()
        {
        }
        #endregion
    }
    #endregion


    #region AccessControl Defaults Information
    [Table("AccessControlDPInfo")]
    public class AccessControlDPInfoDBItem
    {
        #region Public Properties
        /// <summary>
        /// HomeID is an ordinary column here rather than a key, so more than one row can carry the
        /// same HomeID.
        /// </summary>
        public long HomeID { get; set; }
        public string EntryCodeForCurrentHome { get; set; }
        #endregion

        #region Constructor
        public AccessControlDPInfoDBItem()
        {
        }
        #endregion
    }
    #endregion


    #region AccessControl Users
    [Table("AccessControlUsers")]
    public class AccessControlUserDBItem
    {
        #region Public Properties
        /// <summary>
        /// Each access-control user is one row, keyed by AccessControlUserID.
        /// </summary>
        [PrimaryKey]
        public long AccessControlUserID { get; set; }
        public string DisplayName { get; set; }
        public string GuestAccountFirstname { get; set; }
        public string GuestAccountLastname { get; set; }
        public string GuestAccountEmail { get; set; }
        public string EntryCode { get; set; }
        public string HomeIDsAsJson { get; set; }
        /// <summary>
        /// This list is not stored. Its persisted form is the HomeIDsAsJson string.
        /// </summary>
        [Ignore]
        public List<long> HomeIDs { get; set; }
        public string DoorLockSlotsAsJson { get; set; }
        /// <summary>
        /// This list is not stored. Its persisted form is the DoorLockSlotsAsJson string.
        /// </summary>
        [Ignore]
        public List<AccessControlSlot> DoorLockSlots { get; set; }
        #endregion

        #region Constructor
        public AccessControlUserDBItem()
        {
        }
        #endregion
    }
    #endregion
}
