/*
 * Plain data contracts for the web service: every class holds only public fields and constructors,
 * and most response types pair a ResponseContract status with a payload such as a Device, Home,
 * Endpoint, Group or a list of them. Every class has a public parameterless constructor, so each
 * meets the new() constraint of WSClientProxyJson.Deserialize<T>. Under JsonConvert's default
 * settings, each public field becomes a JSON member with exactly the field's name. The other
 * constructors only copy their arguments into fields, so any list passed in is shared with the
 * caller, not copied. Types nest, for example DeviceResponse holding a Device that holds ValuePair
 * parameters.
 */
using System;
using Jalvabex.Foundation.Common;
using System.Collections.Generic;
using Jalvabex.Foundation.Common.WebServices;

namespace Jalvabex.Foundation.Services
    {
    /// <summary>
    /// Contract returned by HomeLocationChangesForFEmethod method
    /// </summary>
    public class HomeLocationChangesResponseContract
        {
        /// <summary>
        /// Despite its name, this field holds a ResponseContract (messages plus status), not a
        /// value of the ResponseStatus type. Every field named ResponseStatus in this file is typed
        /// the same way; the ResponseStatus type itself appears only as ResponseContract.Status.
        /// </summary>
        public ResponseContract ResponseStatus;
        public HomeLocationChangesAction Action;

        /// <summary>
        /// Stores both arguments as given. Neither is checked, so a null argument is serialized as
        /// a JSON null member under default settings.
        /// </summary>
        public HomeLocationChangesResponseContract(ResponseContract ResponseStatus, HomeLocationChangesAction Action)
            {
            this.ResponseStatus = ResponseStatus;
            this.Action = Action;
            }
        /// <summary>
        /// Leaves ResponseStatus null until it is assigned, which lets the deserializer create the
        /// object first and fill the fields afterwards.
        /// </summary>
        public HomeLocationChangesResponseContract()
            {
            }
        }
    /// <summary>
    /// General response status contract, included in the response produced by several methods
    /// </summary>
    public class ResponseContract
        {
        /// <summary>
        /// Each MessageContract pairs a numeric code with text. The list reference is kept as
        /// given, so a null list and an empty list are both possible, and they serialize
        /// differently (null versus []).
        /// </summary>
        public List<MessageContract> Messages;
        /// <summary>
        /// Overall outcome of the call, kept separate from the individual messages above, so a
        /// caller can check one without walking the other.
        /// </summary>
        public ResponseStatus Status;

        /// <summary>
        /// Keeps the caller's list object itself, so messages added to that list later also show up
        /// in this contract.
        /// </summary>
        public ResponseContract(List<MessageContract> Messages, ResponseStatus Status)
            {
            this.Messages = Messages;
            this.Status = Status;
            }
        public ResponseContract()
            {
            }
        }
    /// <summary>
    /// Device model information
    /// </summary>
    public class DeviceModel
        {
        /// <summary>
        /// Plain int id. Fields with the same name and type appear on Device and
        /// FirmwareInformation.
        /// </summary>
        public int DeviceModelID;
        public string Description;
        /// <summary>
        /// Nested object that serializes as a JSON object inside the model. It is null after the
        /// parameterless constructor, or when null is passed in.
        /// </summary>
        public DeviceModelFirmware LatestFirmware;

        public DeviceModel(int DeviceModelID, string Description, DeviceModelFirmware LatestFirmware)
            {
            this.DeviceModelID = DeviceModelID;
            this.Description = Description;
            this.LatestFirmware = LatestFirmware;
            }
        public DeviceModel()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfDeviceModels method
    /// </summary>
    public class ListOfDeviceModelsResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Kept as the caller's list reference, so an empty list serializes as [] and a null one as
        /// null.
        /// </summary>
        public List<DeviceModel> DeviceModels;

        public ListOfDeviceModelsResponse(ResponseContract ResponseStatus, List<DeviceModel> DeviceModels)
            {
            this.ResponseStatus = ResponseStatus;
            this.DeviceModels = DeviceModels;
            }
        public ListOfDeviceModelsResponse()
            {
            }
        }
    /// <summary>
    /// contract returned by DeviceGet method
    /// </summary>
    public class DeviceResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Here Device names the Device class below. In Device itself, DeviceModel is a string
        /// field, not the DeviceModel class.
        /// </summary>
        public Device Device;

        public DeviceResponse(ResponseContract ResponseStatus, Device Device)
            {
            this.ResponseStatus = ResponseStatus;
            this.Device = Device;
            }
        public DeviceResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by RemindToAssess method
    /// </summary>
    public class RemindToAssessResponse
        {
        /// <summary>
        /// A bool defaults to false, so a JSON reply that lacks this member deserializes with
        /// RemindToAssess false.
        /// </summary>
        public bool RemindToAssess;
        public ResponseContract ResponseStatus;

        /// <summary>
        /// The argument order is the reverse of most response classes here: the bool comes first
        /// and the ResponseContract second.
        /// </summary>
        public RemindToAssessResponse(bool RemindToAssess, ResponseContract ResponseStatus)
            {
            this.RemindToAssess = RemindToAssess;
            this.ResponseStatus = ResponseStatus;
            }
        public RemindToAssessResponse()
            {
            }
        }
    /// <summary>
    /// Return object from ShowUpdatesPopUp method
    /// </summary>
    public class ShowUpdatesPopUpResponse
        {
        /// <summary>
        /// Defaults to false when the member is absent from the JSON, as the parameterless
        /// constructor leaves it unset.
        /// </summary>
        public bool ShowUpdatesPopUp;
        public ResponseContract ResponseStatus;

        /// <summary>
        /// Like RemindToAssessResponse, this takes the flag before the ResponseContract, unlike the
        /// status-first order of the other response constructors.
        /// </summary>
        public ShowUpdatesPopUpResponse(bool ShowUpdatesPopUp, ResponseContract ResponseStatus)
            {
            this.ShowUpdatesPopUp = ShowUpdatesPopUp;
            this.ResponseStatus = ResponseStatus;
            }
        public ShowUpdatesPopUpResponse()
            {
            }
        }
    /// <summary>
    /// minimum set of information required to represent a Device
    /// </summary>
    public class Device
        {
        /// <summary>
        /// Both ids are 64-bit longs; HomeID has the same name and type as Home.HomeID.
        /// </summary>
        public long DeviceID;
        public long HomeID;
        public string Description;
        public string Comments;
        public string ScriptObjectID;
        /// <summary>
        /// A string, unlike the DeviceModel class. The numeric counterpart is DeviceModelID just
        /// below, and the two are set independently, so nothing here keeps them consistent.
        /// </summary>
        public string DeviceModel;
        public int DeviceModelID;
        /// <summary>
        /// Named TechnologyID but typed DeviceTechnology, so its JSON form follows that type, not a
        /// plain int.
        /// </summary>
        public DeviceTechnology TechnologyID;
        public string Address;
        public string PrivateKey;
        public string FirmwareVersion;
        /// <summary>
        /// Name/value pairs whose values are all strings. The list is stored by reference from the
        /// constructor.
        /// </summary>
        public List<ValuePair> Parameters;
        public bool NewFirmwareAvailable;
        public int NumberOfEndpoints;
        public bool IsOnline;
        public bool AutomaticFirmwareUpdate;
        public string Username;
        /// <summary>
        /// Username and Password are the only fields the 16-argument constructor does not take from
        /// its arguments.
        /// </summary>
        public string Password;

        /// <summary>
        /// The 16-argument form sets Username and Password to empty strings, not null. Serializing
        /// such an object therefore yields "" for both members.
        /// </summary>
        public Device(long DeviceID, long HomeID, string Description, string Comments, string ScriptObjectID, string DeviceModel, int DeviceModelID, DeviceTechnology TechnologyID, string Address, string PrivateKey, string FirmwareVersion, List<ValuePair> Parameters, bool NewFirmwareAvailable, int NumberOfEndpoints, bool IsOnline, bool AutomaticFirmwareUpdate)
            {
            this.DeviceID = DeviceID;
            this.HomeID = HomeID;
            this.Description = Description;
            this.Comments = Comments;
            this.ScriptObjectID = ScriptObjectID;
            this.DeviceModel = DeviceModel;
            this.DeviceModelID = DeviceModelID;
            this.TechnologyID = TechnologyID;
            this.Address = Address;
            this.PrivateKey = PrivateKey;
            this.FirmwareVersion = FirmwareVersion;
            this.Parameters = Parameters;
            this.NewFirmwareAvailable = NewFirmwareAvailable;
            this.NumberOfEndpoints = NumberOfEndpoints;
            this.IsOnline = IsOnline;
            this.AutomaticFirmwareUpdate = AutomaticFirmwareUpdate;
            Username = "";
            Password = "";
            }
        /// <summary>
        /// Same as the 16-argument form, with Username and Password added as the last two arguments
        /// and stored as given, including null.
        /// </summary>
        public Device(long DeviceID, long HomeID, string Description, string Comments, string ScriptObjectID, string DeviceModel, int DeviceModelID, DeviceTechnology TechnologyID, string Address, string PrivateKey, string FirmwareVersion, List<ValuePair> Parameters, bool NewFirmwareAvailable, int NumberOfEndpoints, bool IsOnline, bool AutomaticFirmwareUpdate, string Username, string Password)
            {
            this.DeviceID = DeviceID;
            this.HomeID = HomeID;
            this.Description = Description;
            this.Comments = Comments;
            this.ScriptObjectID = ScriptObjectID;
            this.DeviceModel = DeviceModel;
            this.DeviceModelID = DeviceModelID;
            this.TechnologyID = TechnologyID;
            this.Address = Address;
            this.PrivateKey = PrivateKey;
            this.FirmwareVersion = FirmwareVersion;
            this.Parameters = Parameters;
            this.NewFirmwareAvailable = NewFirmwareAvailable;
            this.NumberOfEndpoints = NumberOfEndpoints;
            this.IsOnline = IsOnline;
            this.AutomaticFirmwareUpdate = AutomaticFirmwareUpdate;
            this.Username = Username;
            this.Password = Password;
            }
        /// <summary>
        /// Leaves every field at its default: ids 0, bools false, and all strings, including
        /// Username and Password, null. This differs from the 16-argument constructor, which sets
        /// those two to "".
        /// </summary>
        public Device()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfDevices method
    /// </summary>
    public class ListOfDevicesResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// List reference from the caller; null and empty lists serialize differently.
        /// </summary>
        public List<Device> Devices;

        public ListOfDevicesResponse(ResponseContract ResponseStatus, List<Device> Devices)
            {
            this.ResponseStatus = ResponseStatus;
            this.Devices = Devices;
            }
        public ListOfDevicesResponse()
            {
            }
        }
    /// <summary>
    /// Name/value pair Parameter
    /// </summary>
    public class ValuePair
        {
        /// <summary>
        /// Both parts are strings, so typed values must be converted to text by whoever fills them.
        /// Nothing here prevents two pairs with the same Name in one list.
        /// </summary>
        public String Name;
        public String Value;
        /// <summary>
        /// Takes Name first and Value second; both arguments are strings, so swapping them still
        /// compiles.
        /// </summary>
        public ValuePair(String Name, String Value)
            {
            this.Name = Name;
            this.Value = Value;
            }
        public ValuePair()
            {
            }
        }
    /// <summary>
    /// minimum set of information required to represent an Endpoint
    /// </summary>
    public class Endpoint
        {
        /// <summary>
        /// EndpointID identifies the endpoint. DeviceID and HomeID have the same names and types as
        /// the ids on Device and Home.
        /// </summary>
        public long EndpointID;
        public long DeviceID;
        public long HomeID;
        public string Description;
        public string ScriptObjectID;
        public string Address;
        /// <summary>
        /// DeviceAddress and DeviceModelDesc are separate strings, not references to a Device
        /// object, so they hold only what was copied in when this object was filled.
        /// </summary>
        public string DeviceAddress;
        public string DeviceModelDesc;
        public bool Functional;
        /// <summary>
        /// A 64-bit long carried as a JSON number; this class never reads or interprets it.
        /// </summary>
        public long Capabilities;
        /// <summary>
        /// The field has the same name as its type, EndpointType. EndpointEnrollmentInformation
        /// uses that field name for a byte instead.
        /// </summary>
        public EndpointType EndpointType;
        public bool IsEditable;
        public int MeteringUnitID;
        public string EndpointModelDesc;
        /// <summary>
        /// Groups and Parameters are lists taken by reference from the constructor arguments.
        /// </summary>
        public List<Group> Groups;
        public List<ValuePair> Parameters;

        /// <summary>
        /// EndpointType is the eleventh of sixteen arguments; several neighbouring arguments share
        /// a type (long, string, bool), so misordering them still compiles.
        /// </summary>
        public Endpoint(long EndpointID, long DeviceID, long HomeID, string Description, string ScriptObjectID, string Address, string DeviceAddress, string DeviceModelDesc, bool Functional, long Capabilities, EndpointType EndpointType, bool IsEditable, int MeteringUnitID, string EndpointModelDesc, List<Group> Groups, List<ValuePair> Parameters)
            {
            this.EndpointID = EndpointID;
            this.DeviceID = DeviceID;
            this.HomeID = HomeID;
            this.Description = Description;
            this.ScriptObjectID = ScriptObjectID;
            this.Address = Address;
            this.DeviceAddress = DeviceAddress;
            this.DeviceModelDesc = DeviceModelDesc;
            this.Functional = Functional;
            this.Capabilities = Capabilities;
            this.EndpointType = EndpointType;
            this.IsEditable = IsEditable;
            this.MeteringUnitID = MeteringUnitID;
            this.EndpointModelDesc = EndpointModelDesc;
            this.Groups = Groups;
            this.Parameters = Parameters;
            }
        public Endpoint()
            {
            }
        }
    /// <summary>
    /// Contract returned by DeviceGetAndListOfEndpoints method
    /// </summary>
    public class DeviceAndListOfEndpointsResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Device and Endpoints are independent fields; nothing here checks that each endpoint's
        /// DeviceID matches Device.DeviceID.
        /// </summary>
        public Device Device;
        public List<Endpoint> Endpoints;

        public DeviceAndListOfEndpointsResponse(ResponseContract ResponseStatus, Device Device, List<Endpoint> Endpoints)
            {
            this.ResponseStatus = ResponseStatus;
            this.Device = Device;
            this.Endpoints = Endpoints;
            }
        public DeviceAndListOfEndpointsResponse()
            {
            }
        }
    /// <summary>
    /// Return object for HomeGet method
    /// </summary>
    public class HomeResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// A single Home, null after the parameterless constructor until assigned.
        /// </summary>
        public Home Home;

        public HomeResponse(ResponseContract ResponseStatus, Home Home)
            {
            this.ResponseStatus = ResponseStatus;
            this.Home = Home;
            }
        public HomeResponse()
            {
            }
        }
    /// <summary>
    /// minimum set of information required to represent a Home
    /// </summary>
    public class Home
        {
        /// <summary>
        /// Same id name and type as HomeID on Device, Endpoint and Group.
        /// </summary>
        public long HomeID;
        public string Description;
        public string RemoteAccessKey;
        public bool Virtual;
        public bool IsDefault;
        /// <summary>
        /// TimeZoneID and TimeZoneOffset are separate ints, stored as given without any conversion
        /// between them.
        /// </summary>
        public int TimeZoneID;
        public int TimeZoneOffset;
        public bool IsOwner;
        public bool IsOnline;
        public string InvitedBy;
        /// <summary>
        /// Location and Weather are nested objects; either may be null, in which case it serializes
        /// as JSON null.
        /// </summary>
        public LocationInformation Location;
        public WeatherInformation Weather;

        /// <summary>
        /// Twelve positional arguments with runs of bools (Virtual, IsDefault and later IsOwner,
        /// IsOnline), so swapped flags compile silently.
        /// </summary>
        public Home(long HomeID, string Description, string RemoteAccessKey, bool Virtual, bool IsDefault, int TimeZoneID, int TimeZoneOffset, bool IsOwner, bool IsOnline, string InvitedBy, LocationInformation Location, WeatherInformation Weather)
            {
            this.HomeID = HomeID;
            this.Description = Description;
            this.RemoteAccessKey = RemoteAccessKey;
            this.Virtual = Virtual;
            this.IsDefault = IsDefault;
            this.TimeZoneID = TimeZoneID;
            this.TimeZoneOffset = TimeZoneOffset;
            this.IsOwner = IsOwner;
            this.IsOnline = IsOnline;
            this.InvitedBy = InvitedBy;
            this.Location = Location;
            this.Weather = Weather;
            }
        public Home()
            {
            }
        }
    /// <summary>
    /// minimum set of information required to represent a Group
    /// </summary>
    public class Group
        {
        /// <summary>
        /// GroupID identifies the group; HomeID has the same name and type as Home.HomeID.
        /// </summary>
        public long GroupID;
        public long HomeID;
        public string Description;
        public Group(long GroupID, long HomeID, string Description)
            {
            this.GroupID = GroupID;
            this.HomeID = HomeID;
            this.Description = Description;
            }
        public Group()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfInHomeDevices method
    /// </summary>
    public class ListOfInHomeDevicesResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// One response carries a Home, a Device, and group and endpoint lists together, each
        /// assigned independently by the constructor.
        /// </summary>
        public Home Home;
        public Device Device;
        public List<Group> Groups;
        public List<Endpoint> Endpoints;

        public ListOfInHomeDevicesResponse(ResponseContract ResponseStatus, Home Home, Device Device, List<Group> Groups, List<Endpoint> Endpoints)
            {
            this.ResponseStatus = ResponseStatus;
            this.Home = Home;
            this.Device = Device;
            this.Groups = Groups;
            this.Endpoints = Endpoints;
            }
        public ListOfInHomeDevicesResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by EndpointGet method
    /// </summary>
    public class EndpointResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Single Endpoint payload, null until set when built by the parameterless constructor.
        /// </summary>
        public Endpoint Endpoint;

        public EndpointResponse(ResponseContract ResponseStatus, Endpoint Endpoint)
            {
            this.ResponseStatus = ResponseStatus;
            this.Endpoint = Endpoint;
            }
        public EndpointResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfEndpoints method
    /// </summary>
    public class ListOfEndpointsResponse
        {
        public ResponseContract ResponseStatus;
        public List<Endpoint> Endpoints;

        public ListOfEndpointsResponse(ResponseContract ResponseStatus, List<Endpoint> Endpoints)
            {
            this.ResponseStatus = ResponseStatus;
            this.Endpoints = Endpoints;
            }
        public ListOfEndpointsResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by GroupGet method
    /// </summary>
    public class GroupResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Single Group payload, null until set when built by the parameterless constructor.
        /// </summary>
        public Group Group;

        public GroupResponse(ResponseContract ResponseStatus, Group Group)
            {
            this.ResponseStatus = ResponseStatus;
            this.Group = Group;
            }
        public GroupResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfGroups method
    /// </summary>
    public class ListOfGroupsResponse
        {
        public ResponseContract ResponseStatus;
        public List<Group> Groups;

        public ListOfGroupsResponse(ResponseContract ResponseStatus, List<Group> Groups)
            {
            this.ResponseStatus = ResponseStatus;
            this.Groups = Groups;
            }
        public ListOfGroupsResponse()
            {
            }
        }
    /// <summary>
    /// Expressing a specific parameter value of one end point. 
    /// </summary>
    public class EndpointValue
        {
        /// <summary>
        /// ValueType travels next to Value so the string can be read correctly; this class does no
        /// parsing of Value itself.
        /// </summary>
        public EndpointValueType ValueType;
        public string Value;

        public EndpointValue(EndpointValueType ValueType, string Value)
            {
            this.ValueType = ValueType;
            this.Value = Value;
            }
        public EndpointValue()
            {
            }
        }
    /// <summary>
    /// Response for FirmwareInformationGet method
    /// </summary>
    public class FirmwareInformationResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Named Firmware, while the list form in ListOfFirmwareInformationResponse is named
        /// Firmwares.
        /// </summary>
        public FirmwareInformation Firmware;

        public FirmwareInformationResponse(ResponseContract ResponseStatus, FirmwareInformation Firmware)
            {
            this.ResponseStatus = ResponseStatus;
            this.Firmware = Firmware;
            }
        public FirmwareInformationResponse()
            {
            }
        }
    /// <summary>
    /// Firmware information
    /// </summary>
    public class FirmwareInformation
        {
        public int DeviceModelID;
        public string DeviceModelDesc;
        /// <summary>
        /// LatestVersion and Filename are plain strings; no version comparison happens in this
        /// class.
        /// </summary>
        public string LatestVersion;
        public string Filename;

        /// <summary>
        /// The first argument is the int model id; the remaining three are strings in the order
        /// description, version, filename.
        /// </summary>
        public FirmwareInformation(int DeviceModelID, string DeviceModelDesc, string LatestVersion, string Filename)
            {
            this.DeviceModelID = DeviceModelID;
            this.DeviceModelDesc = DeviceModelDesc;
            this.LatestVersion = LatestVersion;
            this.Filename = Filename;
            }
        public FirmwareInformation()
            {
            }
        }
    /// <summary>
    /// Contract returned by some guest account management methods
    /// </summary>
    public class BasicGuestAccountResponse
        {
        /// <summary>
        /// Carries only a status, for calls whose result is fully described by the
        /// ResponseContract.
        /// </summary>
        public ResponseContract ResponseStatus;

        public BasicGuestAccountResponse(ResponseContract ResponseStatus)
            {
            this.ResponseStatus = ResponseStatus;
            }
        public BasicGuestAccountResponse()
            {
            }
        }
    /// <summary>
    /// minimum set of information required to represent a Guest account
    /// </summary>
    public class GuestAccount
        {
        /// <summary>
        /// Spelled FirstName and LastName here, but Firstname and Lastname in Account and
        /// LoginDetails. Serialization writes the exact field names, so the JSON keys are cased
        /// differently.
        /// </summary>
        public string FirstName;
        public string LastName;
        public string EMail;
        public string Password;
        /// <summary>
        /// Ids of the homes for this guest account, with the same long type as Home.HomeID.
        /// Duplicates are not filtered here.
        /// </summary>
        public List<long> HomeIDs;

        public GuestAccount(string FirstName, string LastName, string EMail, string Password, List<long> HomeIDs)
            {
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.EMail = EMail;
            this.Password = Password;
            this.HomeIDs = HomeIDs;
            }
        public GuestAccount()
            {
            }
        }
    /// <summary>
    /// Return object for GuestAccountsGet
    /// </summary>
    public class ListOfGuestAccountsResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// List reference from the caller; null and empty lists serialize differently.
        /// </summary>
        public List<GuestAccount> GuestAccounts;

        public ListOfGuestAccountsResponse(ResponseContract ResponseStatus, List<GuestAccount> GuestAccounts)
            {
            this.ResponseStatus = ResponseStatus;
            this.GuestAccounts = GuestAccounts;
            }
        public ListOfGuestAccountsResponse()
            {
            }
        }
    /// <summary>
    /// Response for ListOfFirmwareInformationGet method
    /// </summary>
    public class ListOfFirmwareInformationResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// List reference from the caller; each element is a FirmwareInformation as above.
        /// </summary>
        public List<FirmwareInformation> Firmwares;

        public ListOfFirmwareInformationResponse(ResponseContract ResponseStatus, List<FirmwareInformation> Firmwares)
            {
            this.ResponseStatus = ResponseStatus;
            this.Firmwares = Firmwares;
            }
        public ListOfFirmwareInformationResponse()
            {
            }
        }
    /// <summary>
    /// Response for GuestAccountGet method
    /// </summary>
    public class GuestAccountResponse
        {
        public ResponseContract ResponseStatus;
        public GuestAccount GuestAccount;

        public GuestAccountResponse(ResponseContract ResponseStatus, GuestAccount GuestAccount)
            {
            this.ResponseStatus = ResponseStatus;
            this.GuestAccount = GuestAccount;
            }
        public GuestAccountResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by ListOfHomes method
    /// </summary>
    public class ListOfHomesResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// List reference from the caller; each Home may carry nested Location and Weather objects.
        /// </summary>
        public List<Home> Homes;

        public ListOfHomesResponse(ResponseContract ResponseStatus, List<Home> Homes)
            {
            this.ResponseStatus = ResponseStatus;
            this.Homes = Homes;
            }
        public ListOfHomesResponse()
            {
            }
        }
    /// <summary>
    /// Return object from AccountGet method
    /// </summary>
    public class AccountResponse
        {
        public ResponseContract ResponseStatus;
        public Account Account;

        public AccountResponse(ResponseContract ResponseStatus, Account Account)
            {
            this.ResponseStatus = ResponseStatus;
            this.Account = Account;
            }
        public AccountResponse()
            {
            }
        }
    /// <summary>
    /// minimum set of information required for an account
    /// </summary>
    public class Account
        {
        /// <summary>
        /// Firstname, Lastname and EMail keep this exact casing as JSON keys; LoginDetails uses
        /// Email for its address field.
        /// </summary>
        public string Firstname;
        public string Lastname;
        public string EMail;
        public string Password;
        public string LanguageCode;
        public string ExternalAccountID;
        /// <summary>
        /// Defaults to false when the member is absent from deserialized JSON.
        /// </summary>
        public bool EmailIsVerified;
        /// <summary>
        /// One NotificationTypeSetup per notification type; this class does not stop the same type
        /// from appearing twice.
        /// </summary>
        public List<NotificationTypeSetup> NotificationTypesSetup;
        /// <summary>
        /// Eight positional arguments, six of them strings, so misordered strings compile silently.
        /// </summary>
        public Account(string Firstname, string Lastname, string EMail, string Password, string LanguageCode, string ExternalAccountID, bool EmailIsVerified, List<NotificationTypeSetup> NotificationTypesSetup)
            {
            this.Firstname = Firstname;
            this.Lastname = Lastname;
            this.EMail = EMail;
            this.Password = Password;
            this.LanguageCode = LanguageCode;
            this.ExternalAccountID = ExternalAccountID;
            this.EmailIsVerified = EmailIsVerified;
            this.NotificationTypesSetup = NotificationTypesSetup;
            }
        public Account()
            {
            }
        }
    /// <summary>
    /// Return object from GetLoginDetails and LoginDetailsGet method
    /// </summary>
    public class LoginDetailsResponse
        {
        public ResponseContract ResponseStatus;
        public LoginDetails LoginDetails;

        public LoginDetailsResponse(ResponseContract ResponseStatus, LoginDetails LoginDetails)
            {
            this.ResponseStatus = ResponseStatus;
            this.LoginDetails = LoginDetails;
            }
        public LoginDetailsResponse()
            {
            }
        }
    /// <summary>
    /// Login information
    /// </summary>
    public class LoginDetails
        {
        /// <summary>
        /// Email is spelled differently from Account.EMail and GuestAccount.EMail, so the JSON keys
        /// differ as well.
        /// </summary>
        public string Email;
        public string Password;
        public string Firstname;
        public string Lastname;

        /// <summary>
        /// The argument order is Email, Password, Firstname, Lastname, which differs from the
        /// name-first order in Account.
        /// </summary>
        public LoginDetails(string Email, string Password, string Firstname, string Lastname)
            {
            this.Email = Email;
            this.Password = Password;
            this.Firstname = Firstname;
            this.Lastname = Lastname;
            }
        public LoginDetails()
            {
            }
        }
    /// <summary>
    /// Contract returned by some EndpointStatus methods
    /// </summary>
    public class EndpointStatusResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// EndpointID sits beside Values, so the reply names which endpoint its values belong to.
        /// </summary>
        public long EndpointID;
        /// <summary>
        /// Each EndpointValue pairs a type with a string value; the list is taken by reference.
        /// </summary>
        public List<EndpointValue> Values;

        public EndpointStatusResponse(ResponseContract ResponseStatus, long EndpointID, List<EndpointValue> Values)
            {
            this.ResponseStatus = ResponseStatus;
            this.EndpointID = EndpointID;
            this.Values = Values;
            }
        public EndpointStatusResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by various Group management methods
    /// </summary>
    public class BasicGroupResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Group id returned with the status; it is 0 after the parameterless constructor if never
        /// set.
        /// </summary>
        public long GroupID;

        public BasicGroupResponse(ResponseContract ResponseStatus, long GroupID)
            {
            this.ResponseStatus = ResponseStatus;
            this.GroupID = GroupID;
            }
        public BasicGroupResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by various Endpoint management methods
    /// </summary>
    public class BasicEndpointResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Endpoint id returned with the status; it is 0 when never set.
        /// </summary>
        public long EndpointID;

        public BasicEndpointResponse(ResponseContract ResponseStatus, long EndpointID)
            {
            this.ResponseStatus = ResponseStatus;
            this.EndpointID = EndpointID;
            }
        public BasicEndpointResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by various Home management methods
    /// </summary>
    public class BasicHomeResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Home id returned with the status; it is 0 when never set.
        /// </summary>
        public long HomeID;

        public BasicHomeResponse(ResponseContract ResponseStatus, long HomeID)
            {
            this.ResponseStatus = ResponseStatus;
            this.HomeID = HomeID;
            }
        public BasicHomeResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by methods operating on a single device
    /// </summary>
    public class BasicDeviceResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Device id returned with the status; it is 0 when never set.
        /// </summary>
        public long DeviceID;

        public BasicDeviceResponse(ResponseContract ResponseStatus, long DeviceID)
            {
            this.ResponseStatus = ResponseStatus;
            this.DeviceID = DeviceID;
            }
        public BasicDeviceResponse()
            {
            }
        }
    /// <summary>
    /// contract returned by AccountSerialsGet
    /// </summary>
    public class AccountPacketSerials
        {
        /// <summary>
        /// Five int counters, each sharing its name with a part of the account data.
        /// AccountDataPacketResponse returns a set of them as NewSerials.
        /// </summary>
        public int Account;
        public int Homes;
        public int Notifications;
        public int PushProvidersExpired;
        public int Permissions;

        /// <summary>
        /// All five arguments are ints, so passing them in the wrong order compiles silently; the
        /// order is Account, Homes, Notifications, PushProvidersExpired, Permissions.
        /// </summary>
        public AccountPacketSerials(int Account, int Homes, int Notifications, int PushProvidersExpired, int Permissions)
            {
            this.Account = Account;
            this.Homes = Homes;
            this.Notifications = Notifications;
            this.PushProvidersExpired = PushProvidersExpired;
            this.Permissions = Permissions;
            }
        public AccountPacketSerials()
            {
            }
        }
    /// <summary>
    /// describes a message within a response, providing the code and description. App can ignore the description and focus on the code, which is more stable. 
    /// </summary>
    public class MessageContract
        {
        /// <summary>
        /// Numeric code stored as an int, next to the free-text Description.
        /// </summary>
        public int Code;
        public string Description;

        public MessageContract(int Code, string Description)
            {
            this.Code = Code;
            this.Description = Description;
            }
        public MessageContract()
            {
            }
        }
    /// <summary>
    /// Contains Home location as provided by the user. This information (or lack thereof) will effect the behavior of some Home Dependent endpoints. 
    /// </summary>
    public class LocationInformation
        {
        /// <summary>
        /// Country, state and city names are free text and may be null when the location is only
        /// partly known.
        /// </summary>
        public string CountryName;
        public string StateName;
        public string CityName;
        /// <summary>
        /// Latitude and Longitude are strings, so their number format is whatever the producer
        /// wrote; Radius is a plain int.
        /// </summary>
        public string Latitude;
        public string Longitude;
        public int Radius;

        /// <summary>
        /// The argument order is names first (country, state, city), then latitude, longitude and
        /// radius.
        /// </summary>
        public LocationInformation(string CountryName, string StateName, string CityName, string Latitude, string Longitude, int Radius)
            {
            this.CountryName = CountryName;
            this.StateName = StateName;
            this.CityName = CityName;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Radius = Radius;
            }
        public LocationInformation()
            {
            }
        }
    /// <summary>
    /// Information about the app and the mobile device on which it runs
    /// </summary>
    public class MobileDeviceInformation
        {
        public string SO;
        public string Information;
        /// <summary>
        /// AppVersion is a string, so it is kept exactly as given, without any version parsing.
        /// </summary>
        public string AppVersion;
        public MobileDeviceInformation(string SO, string Information, string AppVersion)
            {
            this.SO = SO;
            this.Information = Information;
            this.AppVersion = AppVersion;
            }
        public MobileDeviceInformation()
            {
            }
        }
    /// <summary>
    /// weather information related to the Home location, if appropriate.
    /// </summary>
    public class WeatherInformation
        {
        /// <summary>
        /// Temperature is stored as a string, not a number; no unit conversion happens here.
        /// </summary>
        public string Temperature;

        public WeatherInformation(string Temperature)
            {
            this.Temperature = Temperature;
            }
        public WeatherInformation()
            {
            }
        }
    /// <summary>
    /// Contract returned by AccountDataPacketGet
    /// </summary>
    public class AccountDataPacketResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// NewSerials holds the AccountPacketSerials counters returned with this packet, next to
        /// the account, homes and permissions.
        /// </summary>
        public AccountPacketSerials NewSerials;
        public Account Account;
        public List<Home> Homes;
        /// <summary>
        /// Permissions are plain strings in a list taken by reference.
        /// </summary>
        public List<string> Permissions;

        public AccountDataPacketResponse(ResponseContract ResponseStatus, AccountPacketSerials NewSerials, Account Account, List<Home> Homes, List<string> Permissions)
            {
            this.ResponseStatus = ResponseStatus;
            this.NewSerials = NewSerials;
            this.Account = Account;
            this.Homes = Homes;
            this.Permissions = Permissions;
            }
        public AccountDataPacketResponse()
            {
            }
        }
    /// <summary>
    /// Return object from CustomCommandSend method
    /// </summary>
    public class CustomCommandResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// IntResult and StrResult are both present, so a reply can carry a numeric and a text
        /// result at the same time.
        /// </summary>
        public long IntResult;
        public string StrResult;

        public CustomCommandResponse(ResponseContract ResponseStatus, long IntResult, string StrResult)
            {
            this.ResponseStatus = ResponseStatus;
            this.IntResult = IntResult;
            this.StrResult = StrResult;
            }
        public CustomCommandResponse()
            {
            }
        }
    /// <summary>
    /// Description of latest firmware for a device model.
    /// </summary>
    public class DeviceModelFirmware
        {
        public string ModelName;
        public string Version;
        /// <summary>
        /// Version here corresponds by name to LatestVersion in FirmwareInformation, and
        /// FirmwareFileName to Filename.
        /// </summary>
        public string FirmwareFileName;

        public DeviceModelFirmware(string ModelName, string Version, string FirmwareFileName)
            {
            this.ModelName = ModelName;
            this.Version = Version;
            this.FirmwareFileName = FirmwareFileName;
            }
        public DeviceModelFirmware()
            {
            }
        }
    public class EndpointEnrollmentInformation
        {
        /// <summary>
        /// EnrollmentStatus and EndpointType are bytes (0 to 255) and serialize as JSON numbers.
        /// This EndpointType field is a byte, not the EndpointType type used on Endpoint.
        /// </summary>
        public byte EnrollmentStatus;
        public string ManagedEndpointAddress;
        public byte EndpointType;
        public string Name;
        public string Model;
        public string ID;

        /// <summary>
        /// The two byte arguments sit at positions one and three; the other four are strings, in
        /// the order address, name, model, id.
        /// </summary>
        public EndpointEnrollmentInformation(byte EnrollmentStatus, string ManagedEndpointAddress, byte EndpointType, string Name, string Model, string ID)
            {
            this.EnrollmentStatus = EnrollmentStatus;
            this.ManagedEndpointAddress = ManagedEndpointAddress;
            this.EndpointType = EndpointType;
            this.Name = Name;
            this.Model = Model;
            this.ID = ID;
            }
        public EndpointEnrollmentInformation()
            {
            }
        }
    /// <summary>
    /// Response contract returned by UsageRecordGet method
    /// </summary>
    public class UsageRecordResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// The usage records come back as one HTML string, not as structured fields.
        /// </summary>
        public string UsageRecordsHtmlData;


        public UsageRecordResponse(ResponseContract ResponseStatus, string UsageRecordsHtmlData)
            {
            this.ResponseStatus = ResponseStatus;
            this.UsageRecordsHtmlData = UsageRecordsHtmlData;
            }
        public UsageRecordResponse()
            {
            }
        }
    /// <summary>
    /// description of a doorlock endpoint returned by DoorlocksForFEGet method
    /// </summary>
    public class DoorlockForFE
        {
        /// <summary>
        /// Uses EndpointDescription and EndpointModelDesc where Endpoint uses Description and
        /// EndpointModelDesc.
        /// </summary>
        public long EndpointID;
        public long HomeID;
        public string EndpointDescription;
        public string EndpointModelDesc;

        public DoorlockForFE(long EndpointID, long HomeID, string EndpointDescription, string EndpointModelDesc)
            {
            this.EndpointID = EndpointID;
            this.HomeID = HomeID;
            this.EndpointDescription = EndpointDescription;
            this.EndpointModelDesc = EndpointModelDesc;
            }
        public DoorlockForFE()
            {
            }
        }
    /// <summary>
    /// contract returned by some methods that return NewFirmwareAvailable
    /// </summary>
    public class BasicNewFirmwareResponse
        {
        public ResponseContract ResponseStatus;
        /// <summary>
        /// Defaults to false when the member is absent, as with the other bool fields here.
        /// </summary>
        public bool NewFirmwareAvailable;

        public BasicNewFirmwareResponse(ResponseContract ResponseStatus, bool NewFirmwareAvailable)
            {
            this.ResponseStatus = ResponseStatus;
            this.NewFirmwareAvailable = NewFirmwareAvailable;
            }
        public BasicNewFirmwareResponse()
            {
            }
        }
    /// <summary>
    /// minimal description of a Notification Type
    /// </summary>
    public class NotificationTypeSetup
        {
        public NotificationTypes NotificationType;
        /// <summary>
        /// SendPushNotification and SendEmail are independent flags, so both, one or neither can be
        /// set for a type.
        /// </summary>
        public bool SendPushNotification;
        public bool SendEmail;

        public NotificationTypeSetup(NotificationTypes NotificationType, bool SendPushNotification, bool SendEmail)
            {
            this.NotificationType = NotificationType;
            this.SendPushNotification = SendPushNotification;
            this.SendEmail = SendEmail;
            }
        public NotificationTypeSetup()
            {
            }
        }
    /// <summary>
    /// returned by NewMobileDeviceAccessTokenGet and PushNotificationProviderHandshake
    /// </summary>
    public class AccessToken
        {
        /// <summary>
        /// The token is held as an opaque string.
        /// </summary>
        public string Token;

        public AccessToken(string Token)
            {
            this.Token = Token;
            }
        public AccessToken()
            {
            }
        }
    /// <summary>
    /// Contract returned by some account management methods
    /// </summary>
    public class BasicAccountResponse
        {
        public ResponseContract ResponseStatus;

        public BasicAccountResponse(ResponseContract ResponseStatus)
            {
            this.ResponseStatus = ResponseStatus;
            }
        public BasicAccountResponse()
            {
            }
        }
    /// <summary>
    /// Contract returned by AccessControlUserCreate and AccessControlUserModify
    /// </summary>
    public class BasicAccessControlUserResponse
        {
        /// <summary>
        /// Carries only a status, like BasicAccountResponse and BasicGuestAccountResponse.
        /// </summary>
        public ResponseContract ResponseStatus;

        public BasicAccessControlUserResponse(ResponseContract ResponseStatus)
            {
            this.ResponseStatus = ResponseStatus;
            }
        public BasicAccessControlUserResponse()
            {
            }
        }
    /// <summary>
    /// Used by UsageRecordGet to describe which bill it needs to generate
    /// </summary>
    public class UsageParameters
        {
        public long HomeID;
        public long EndpointID;
        /// <summary>
        /// DateFrom and DateTo are DateDT objects; there is a TimeTo but no matching time for the
        /// start date.
        /// </summary>
        public DateDT DateFrom;
        public DateDT DateTo;
        public TimeDT TimeTo;
        public string LanguageCode;
        public int ScreenWidth;
        public int ScreenHeight;
        public int MeteringQueryType;
        /// <summary>
        /// A list of endpoint ids taken by reference; it may be null or empty.
        /// </summary>
        public List<long> EndpointIDsForDoorlockEvents;
        /// <summary>
        /// A colour given as a hex string; this class does not check its format.
        /// </summary>
        public string CustomerColorAsHex;
        public string EmailAddressForDownload;

        /// <summary>
        /// Twelve positional arguments, including several adjacent longs and ints, so order
        /// mistakes compile silently.
        /// </summary>
        public UsageParameters(long HomeID, long EndpointID, DateDT DateFrom, DateDT DateTo, TimeDT TimeTo, string LanguageCode, int ScreenWidth, int ScreenHeight, int MeteringQueryType, List<long> EndpointIDsForDoorlockEvents, string CustomerColorAsHex, string EmailAddressForDownload)
            {
            this.HomeID = HomeID;
            this.EndpointID = EndpointID;
            this.DateFrom = DateFrom;
            this.DateTo = DateTo;
            this.TimeTo = TimeTo;
            this.LanguageCode = LanguageCode;
            this.ScreenWidth = ScreenWidth;
            this.ScreenHeight = ScreenHeight;
            this.MeteringQueryType = MeteringQueryType;
            this.EndpointIDsForDoorlockEvents = EndpointIDsForDoorlockEvents;
            this.CustomerColorAsHex = CustomerColorAsHex;
            this.EmailAddressForDownload = EmailAddressForDownload;
            }
        public UsageParameters()
            {
            }
        }
    /// <summary>
    /// represents a date
    /// </summary>
    public class DateDT
        {
        /// <summary>
        /// Three separate ints, stored as given with no range or calendar check.
        /// </summary>
        public int Day;
        public int Month;
        public int Year;

        /// <summary>
        /// The order is day, month, year, so new DateDT(5, 3, y) means day 5 of month 3.
        /// </summary>
        public DateDT(int Day, int Month, int Year)
            {
            this.Day = Day;
            this.Month = Month;
            this.Year = Year;
            }
        public DateDT()
            {
            }
        }
    /// <summary>
    /// represents a time of day
    /// </summary>
    public class TimeDT
        {
        /// <summary>
        /// Four separate ints, stored as given with no range check.
        /// </summary>
        public int Hour;
        public int Minute;
        public int Second;
        public int Millisecond;

        /// <summary>
        /// For example, new TimeDT(14, 30, 0, 0) stores Hour 14, Minute 30, Second 0 and
        /// Millisecond 0.
        /// </summary>
        public TimeDT(int Hour, int Minute, int Second, int Millisecond)
            {
            this.Hour = Hour;
            this.Minute = Minute;
            this.Second = Second;
            this.Millisecond = Millisecond;
            }
        public TimeDT()
            {
            }
        }
    }
