/*
 * Pulls account, home, group, device, endpoint, scene, guest, access-control, door-lock,
 * metering-category and time-zone data from the cloud service and writes it into the shared
 * MineNolication.Database store, which settings pages derived from this class then read. Each
 * reload method calls one HomeCloudServiceBusiness method, checks the response status with
 * ResponseContractHelper, and replaces the matching Database collection only when the call
 * succeeded. DeleteItem confirms with the user, runs the matching cloud delete, then calls the
 * matching reload method so the local store follows the cloud. Most home-scoped reloads read
 * CurrentHome.HomeID, so a current home should be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.PageModels
{
    /// <summary>
    /// Base page model that settings pages can inherit to share the cloud reload and delete logic.
    /// </summary>
    public class SettingEntitiesBasePageModel : JalvabexBasePageModel
    {
        #region Members/Properties
        /// <summary>
        /// Backing field for CurrentHomeDescription; the setter skips OnPropertyChanged when the
        /// value is unchanged, so bound views are not refreshed needlessly.
        /// </summary>
        private string _currentHomeDescription;
        public string CurrentHomeDescription
        {
            get { return _currentHomeDescription; }
            set
            {
                if (string.Equals(_currentHomeDescription, value))
                {
                    return;
                }
                _currentHomeDescription = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Created on first use from the access token stored at that moment and then reused for the
        /// lifetime of this page model instance.
        /// </summary>
        private HomeCloudServiceBusiness _HCSBiz;
        protected HomeCloudServiceBusiness HCSBiz
        {
            get
            {
                return _HCSBiz ?? (_HCSBiz = new HomeCloudServiceBusiness(MineNolication.Database.Account.AccessToken));
            }
        }
        #endregion

        #region Constructor
        public SettingEntitiesBasePageModel()
        {
            // Copies the current home's description once at construction; it is not refreshed
            // automatically when the stored home changes later.
            this.CurrentHomeDescription = MineNolication.Database.CurrentHome.Description;
        }
        #endregion

        #region Retrieve and save entities in database
        /// <summary>
        /// Returns true only when the account call succeeds; the result of the language call does
        /// not change the returned value.
        /// </summary>
        protected async Task<bool> ReloadAccountInformationFromCloud()
        {
            AccountResponse accountResponse = await this.HCSBiz.GetAccount();
            bool result = ResponseContractHelper.ResponseIsSuccess(accountResponse.ResponseStatus);
            if (result)
            {
                // Builds a new account record instead of editing the stored one, so every field
                // not set here takes the item's default value.
                AccountDBItem accountDBItem = new AccountDBItem();
                // The account record always uses ID 1, so each reload replaces the same single
                // stored account.
                accountDBItem.ID = 1;
                accountDBItem.Email = accountResponse.Account.EMail;
                accountDBItem.Firstname = accountResponse.Account.Firstname;
                accountDBItem.Lastname = accountResponse.Account.Lastname;
                accountDBItem.LanguageCode = accountResponse.Account.LanguageCode;
                // Notification settings are stored as a JSON string rather than as an object.
                accountDBItem.NotificationTypesSetupAsJson = JsonConvert.SerializeObject(accountResponse.Account.NotificationTypesSetup);
                // The access token and login type are copied from the account already stored, so
                // the session credentials survive the replacement.
                accountDBItem.AccessToken = MineNolication.Database.Account.AccessToken;
                accountDBItem.LoginType = MineNolication.Database.Account.LoginType;
                MineNolication.Database.Account = accountDBItem;

                ListOfLanguagesResponse listOfLanguagesResponse = await this.HCSBiz.EnumLanguages();
                // Languages are only touched when the account call succeeded and the language call
                // also succeeded; on a failed language call the stored languages stay as they
                // were.
                if (ResponseContractHelper.ResponseIsSuccess(listOfLanguagesResponse?.ResponseStatus))
                {
                    // Stays null when the response has no languages or an empty list, so the store
                    // then holds null rather than an empty list.
                    List<LanguageDBItem> languagesOfAccount = null;
                    if (listOfLanguagesResponse.Languages?.Count > 0)
                    {
                        languagesOfAccount = new List<LanguageDBItem>();
                        foreach (Language lang in listOfLanguagesResponse.Languages)
                        {
                            LanguageDBItem languageDBItem = new LanguageDBItem();
                            languageDBItem.LanguageCode = lang.LanguageCode;
                            languageDBItem.Description = lang.Description;
                            languageDBItem.IsDefault = lang.IsDefault;
                            languagesOfAccount.Add(languageDBItem);
                        }
                    }
                    MineNolication.Database.Languages = languagesOfAccount;
                }
            }
            return result;
        }
        /// <summary>
        /// Replaces the stored homes with the cloud list; a null Homes list stores null, and a
        /// failed call leaves the stored homes unchanged.
        /// </summary>
        protected async Task<bool> ReloadHomesFromCloud()
        {
            ListOfHomesResponse listOfHomesResponse = await this.HCSBiz.EnumHomes();
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfHomesResponse.ResponseStatus);
            if (result)
            {
                List<HomeDBItem> homes = null;
                if (listOfHomesResponse.Homes != null)
                {
                    homes = new List<HomeDBItem>();
                    foreach (Home home in listOfHomesResponse.Homes)
                    {
                        // Only homes whose Virtual flag is set are kept; any other home in the
                        // response is dropped from the local list.
                        if (home.Virtual)
                        {
                            homes.Add(EntityHomesHelper.HomeItemToHomeDb(home));
                        }
                    }
                }
                MineNolication.Database.Homes = homes;
            }
            return result;
        }
        /// <summary>
        /// Returns false without calling the cloud when no valid current home is set (HomeID zero
        /// or negative).
        /// </summary>
        protected async Task<bool> ReloadGroupsFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0) return false;
            ListOfGroupsResponse listOfGroupsResponse = await this.HCSBiz.EnumGroups(homeID: MineNolication.Database.CurrentHome.HomeID);
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfGroupsResponse.ResponseStatus);
            if (result)
            {
                List<GroupDBItem> groups = null;
                if (listOfGroupsResponse.Groups != null)
                {
                    // Finds the group selected in the old local list so the selection can be
                    // carried over to the new list.
                    GroupDBItem selectedGroup = MineNolication.Database.GroupsOfCurrentHome.Find(g => g.IsSelected);
                    if (selectedGroup == null)
                    {
                        // Without an explicit selection the first old group is used; with no old
                        // groups a blank item is used for the ID comparison below.
                        if (MineNolication.Database.GroupsOfCurrentHome.Count > 0)
                        {
                            selectedGroup = MineNolication.Database.GroupsOfCurrentHome[0];
                        }
                        else
                        {
                            selectedGroup = new GroupDBItem();
                        }
                    }
                    groups = new List<GroupDBItem>();
                    foreach (Group group in listOfGroupsResponse.Groups)
                    {
                        GroupDBItem groupDbItem = new GroupDBItem();
                        groupDbItem.GroupID = group.GroupID;
                        groupDbItem.HomeID = group.HomeID;
                        groupDbItem.Description = group.Description;
                        // Selection is matched by GroupID. Example: old list 5 (selected) and 7,
                        // cloud returns 7, 5 and 9, so only 5 is selected afterwards; if the
                        // selected group no longer exists in the cloud, no group ends up selected.
                        groupDbItem.IsSelected = (groupDbItem.GroupID == selectedGroup.GroupID);
                        groups.Add(groupDbItem);
                    }
                }
                MineNolication.Database.GroupsOfCurrentHome = groups;
            }
            return result;
        }
        /// <summary>
        /// Endpoints are only reloaded after devices succeed, so the result is true only when both
        /// calls succeed; when devices fail, the stored endpoints stay untouched.
        /// </summary>
        public async Task<bool> ReloadDevicesAndEndpointsFromCloud()
        {
            bool result = await this.ReloadDevicesFromCloud();
            if (result)
            {
                result = await this.ReloadEndpointsFromCloud();
            }
            return result;
        }
        /// <summary>
        /// Replaces the current home's devices; returns false without a call when no valid current
        /// home is set.
        /// </summary>
        private async Task<bool> ReloadDevicesFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0) return false;
            ListOfDevicesResponse listOfDevicesResponse = await this.HCSBiz.EnumDevices(homeID: MineNolication.Database.CurrentHome.HomeID);
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfDevicesResponse.ResponseStatus);
            if (result)
            {
                List<DeviceDBItem> devices = null;
                if (listOfDevicesResponse.Devices != null)
                {
                    devices = new List<DeviceDBItem>();
                    foreach (Device device in listOfDevicesResponse.Devices)
                    {
                        // Each device is tagged with the current home's ID, the same ID that was
                        // sent in the request.
                        devices.Add(EntityDevicesHelper.DeviceToDeviceDBItem(device, MineNolication.Database.CurrentHome.HomeID));
                    }
                }
                MineNolication.Database.DevicesOfCurrentHome = devices;
            }
            return result;
        }
        /// <summary>
        /// Replaces the current home's endpoints; returns false without a call when no valid
        /// current home is set.
        /// </summary>
        private async Task<bool> ReloadEndpointsFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0) return false;
            ListOfEndpointsResponse listOfEndpointsResponse = await this.HCSBiz.EnumEndpointsForHome(MineNolication.Database.CurrentHome.HomeID);
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfEndpointsResponse.ResponseStatus);
            if (result)
            {
                List<EndpointDBItem> endpoints = null;
                if (listOfEndpointsResponse.Endpoints != null)
                {
                    endpoints = new List<EndpointDBItem>();
                    foreach (Endpoint endpoint in listOfEndpointsResponse.Endpoints)
                    {
                        endpoints.Add(EntityEndpointsHelper.EndpointToEndpointDBItem(endpoint, MineNolication.Database.CurrentHome.HomeID));
                    }
                }
                MineNolication.Database.EndpointsOfCurrentHome = endpoints;
            }
            return result;
        }
        /// <summary>
        /// Replaces the current home's scenes; returns false without a call when no valid current
        /// home is set.
        /// </summary>
        protected async Task<bool> ReloadScenesFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0) return false;
            ListOfScenesResponse listOfScenesResponse = await this.HCSBiz.EnumScenes(homeID: MineNolication.Database.CurrentHome.HomeID);
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfScenesResponse.ResponseStatus);
            if (result)
            {
                List<SceneDBItem> scenes = null;
                if (listOfScenesResponse.Scenes != null)
                {
                    scenes = new List<SceneDBItem>();
                    foreach (Scene scene in listOfScenesResponse.Scenes)
                    {
                        // Unlike devices and endpoints, each scene is tagged with the HomeID
                        // carried on the scene itself rather than the current home's ID.
                        scenes.Add(EntityScenesHelper.SceneToSceneDBItem(scene, scene.HomeID));
                    }
                }
                MineNolication.Database.ScenesOfCurrentHome = scenes;
            }
            return result;
        }
        /// <summary>
        /// Not scoped to a home, so it runs without checking CurrentHome.
        /// </summary>
        protected async Task<bool> ReloadGuestAccountsFromCloud()
        {            
            ListOfGuestAccountsResponse listOfGuestAccountsResponse = await this.HCSBiz.EnumGuestAccounts();
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfGuestAccountsResponse.ResponseStatus);
            if (result)
            {
                List<GuestAccountDBItem> guestAccounts = null;
                if (listOfGuestAccountsResponse.GuestAccounts != null)
                {
                    guestAccounts = new List<GuestAccountDBItem>();
                    // Local IDs are numbered 1, 2, 3 and so on in response order, so an ID
                    // identifies a position in this list rather than a cloud key.
                    int guestAccountsCount = 1;
                    foreach (GuestAccount gAccount in listOfGuestAccountsResponse.GuestAccounts)
                    {
                        GuestAccountDBItem item = new GuestAccountDBItem();

                        item.ID = guestAccountsCount;
                        item.Firstname = gAccount.FirstName;
                        item.Lastname = gAccount.LastName;
                        item.Email = gAccount.EMail;
                        // HomeIDs are kept both as the list and as its JSON form in the same
                        // record.
                        item.HomeIDs = gAccount.HomeIDs;
                        item.HomeIDsAsJson = JsonConvert.SerializeObject(gAccount.HomeIDs);

                        guestAccounts.Add(item);
                        guestAccountsCount++;
                    }
                }
                MineNolication.Database.GuestAccounts = guestAccounts;
            }
            return result;
        }
        /// <summary>
        /// Replaces the stored access-control users for the whole account; a null list stores null.
        /// </summary>
        protected async Task<bool> ReloadAccessControlAccountsFromCloud()
        {          
            ListOfAccessControlUserResponse listOfAccessControlUserResponse = await this.HCSBiz.EnumAccessControlUsersForAccount();
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfAccessControlUserResponse.ResponseStatus);
            if (result)
            {
                List<AccessControlUserDBItem> accessControlUsers = null;
                if (listOfAccessControlUserResponse.AccessControlUsers != null)
                {
                    accessControlUsers = new List<AccessControlUserDBItem>();                    
                    foreach (AccessControlUser acUser in listOfAccessControlUserResponse.AccessControlUsers)
                    {
                        AccessControlUserDBItem item = new AccessControlUserDBItem();

                        item.AccessControlUserID = acUser.AccessControlUserID;
                        item.EntryCode = acUser.EntryCode;
                        item.DisplayName = acUser.DisplayName;
                        item.GuestAccountFirstname = acUser.GuestAccountFirstname;
                        item.GuestAccountLastname = acUser.GuestAccountLastname;
                        item.GuestAccountEmail = acUser.GuestAccountEmail;
                        // Home IDs and door-lock slots are stored as JSON strings.
                        item.HomeIDsAsJson = JsonConvert.SerializeObject(acUser.HomeIDs);
                        item.DoorLockSlotsAsJson = JsonConvert.SerializeObject(acUser.DoorLocks);

                        accessControlUsers.Add(item);                        
                    }
                }
                MineNolication.Database.AccessControlUsers = accessControlUsers;
            }
            return result;
        }
        /// <summary>
        /// Replaces the account-wide door-lock list; a failed call leaves the stored list
        /// unchanged.
        /// </summary>
        protected async Task<bool> ReloadDoorlocksForTheAccount()
        {
            DoorlockForFEResponse doorlockForFEResponse = await this.HCSBiz.EnumDoorlocksOfAccount();
            bool result = ResponseContractHelper.ResponseIsSuccess(doorlockForFEResponse.ResponseStatus);
            if (result)
            {
                List<DoorlockOfAccount> doorlocksOfAccount = null;
                if (doorlockForFEResponse.Values != null)
                {
                    doorlocksOfAccount = new List<DoorlockOfAccount>();
                    foreach (DoorlockForFE doorlock in doorlockForFEResponse.Values)
                    {
                        DoorlockOfAccount item = new DoorlockOfAccount();

                        item.EndpointID = doorlock.EndpointID;
                        item.HomeID = doorlock.HomeID;
                        // The endpoint description from the response becomes the item's
                        // Description.
                        item.Description = doorlock.EndpointDescription;
                        item.EndpointModelDesc = doorlock.EndpointModelDesc;

                        doorlocksOfAccount.Add(item);
                    }
                }
                MineNolication.Database.DoorlocksOfAccount = doorlocksOfAccount;
            }
            return result;
        }
        #endregion

        #region Delete item
        /// <summary>
        /// Deletes one entity in the cloud after user confirmation and refreshes the local copy.
        /// itemID is used for most types, and itemIDStr is used for guest accounts and the guest
        /// account linked to an access-control user. deletionMessage, when given, is a format
        /// string whose {0} becomes itemName. isRetryOperation skips the confirmation prompt.
        /// </summary>
        protected async Task<bool> DeleteItem(long itemID, string itemIDStr, string itemName, EntityType entityType,
            string deletionMessage = "", bool isRetryOperation = false)
        {
            bool result = false;
            bool answer = false;
            string confirmationMessage;

            // A retry has already been confirmed by the user, so it goes straight to the deletion.
            if (isRetryOperation)
            {
                answer = true;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(deletionMessage))
                {
                    switch (entityType)
                    {
                        case EntityType.GuestHomes:
                            confirmationMessage = string.Format(StringResources.Instance.HomesPage.PromptUnlinkGuestHome, itemName);
                            break;
                        default:                            
                            confirmationMessage = string.Format(StringResources.Instance.Common.PromptDeleteItem, itemName);
                            break;
                    }                    
                }
                else
                {
                    confirmationMessage = string.Format(deletionMessage, itemName);
                }
                // Declining the prompt skips the deletion, and the method returns false.
                answer = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.ConfirmOperation, confirmationMessage);
            }

            if (answer)
            {
                // The loading indicator stays up for the cloud call and the reload that follows;
                // the finally block hides it however the try block exits.
                UserDialogs.Instance.ShowLoading(StringResources.Instance.Common.PleaseWait);
                try
                {
                    // Starts as true, so an entity type with no case below returns true without
                    // any cloud call.
                    result = true;
                    switch (entityType)
                    {
                        case EntityType.GuestHomes:
                            BasicGuestAccountResponse unlinkResponse = await this.HCSBiz.UnlinkHomeFromGuestAccount(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(unlinkResponse.ResponseStatus);
                            if (result)
                            {
                                // Reload results are not checked; the method's result comes only
                                // from the delete call.
                                await this.ReloadHomesFromCloud();
                            }
                            break;

                        case EntityType.Homes:
                            BasicHomeResponse basicHomeResponse = await this.HCSBiz.DeleteHome(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicHomeResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadHomesFromCloud();
                                // After a home is deleted, this flag in the store is set to true.
                                MineNolication.Database.SV_NewHomesAddedFromSettings = true;
                            }
                            break;

                        case EntityType.Groups:
                            BasicGroupResponse basicGroupResponse = await this.HCSBiz.DeleteGroup(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicGroupResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadGroupsFromCloud();
                            }
                            break;

                        case EntityType.Devices:
                            BasicDeviceResponse basicDeviceResponse = await this.HCSBiz.DeleteDevice(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicDeviceResponse.ResponseStatus);
                            if (result)
                            {
                                // The device's address is looked up before the reload, because the
                                // reload replaces DevicesOfCurrentHome and the deleted device
                                // would no longer be found.
                                DeviceDBItem device = MineNolication.Database.DevicesOfCurrentHome.Find(d => d.DeviceID == itemID);
                                if (device != null)
                                {
                                    // The leave packet is sent only when the device was present in
                                    // the local list.
                                    UDPManager_Server.Instance.SendLeavePacket(device.Address);
                                }
                                await this.ReloadDevicesAndEndpointsFromCloud();
                            }
                            break;

                        case EntityType.Endpoints:
                            BasicEndpointResponse basicEndpointResponse = await this.HCSBiz.DeleteEndpoint(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicEndpointResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadDevicesAndEndpointsFromCloud();
                            }
                            break;

                        case EntityType.Scenes:
                            BasicSceneResponse basicSceneResponse = await this.HCSBiz.DeleteScene(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicSceneResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadScenesFromCloud();
                            }
                            break;  

                        case EntityType.GuestAccounts:
                            BasicGuestAccountResponse basicGuestAccountResponse = await this.HCSBiz.DeleteGuestAccount(itemIDStr);
                            result = ResponseContractHelper.ResponseIsSuccess(basicGuestAccountResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadGuestAccountsFromCloud();
                            }
                            break;

                        case EntityType.AccessControlUser:
                            BasicAccessControlUserResponse basicAC_UserResponse = await this.HCSBiz.DeleteAccessControlUser(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicAC_UserResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadAccessControlAccountsFromCloud();
                            }
                            break;

                        // Deletes the access-control user first, then its linked guest account
                        // when itemIDStr is non-empty. The result then reflects the guest-account
                        // deletion. If that fails, a retry runs the whole case again, starting
                        // with the access-control user deletion.
                        case EntityType.AccessControlUserWithGuestAccount:                            
                            BasicAccessControlUserResponse basicAccessControlUserResponse = await this.HCSBiz.DeleteAccessControlUser(itemID);
                            result = ResponseContractHelper.ResponseIsSuccess(basicAccessControlUserResponse.ResponseStatus);
                            if (result)
                            {
                                await this.ReloadAccessControlAccountsFromCloud();
                                if (!string.IsNullOrWhiteSpace(itemIDStr))
                                {
                                    BasicGuestAccountResponse basicGA = await this.HCSBiz.DeleteGuestAccount(itemIDStr);
                                    result = ResponseContractHelper.ResponseIsSuccess(basicGA.ResponseStatus);
                                    if (result)
                                    {
                                        await this.ReloadGuestAccountsFromCloud();
                                    }
                                }                                
                            }
                            break;
                    }
                    // On failure the indicator is hidden before asking whether to retry. Accepting
                    // calls this method again with isRetryOperation set, nesting one call per
                    // retry. Example: two failures and then a success give three nested calls, and
                    // the outermost returns true.
                    if (!result)
                    {
                        UserDialogs.Instance.HideLoading();
                        if (await
                            UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry,
                                StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry))
                        {
                            // The nested call returns its own result, which becomes this call's
                            // result; declining the retry leaves result false.
                            result = await DeleteItem(itemID, itemIDStr, itemName, entityType, deletionMessage, true);
                        }
                    }
                }
                finally
                {
                    // Runs for every nesting level, so the indicator is hidden again after a
                    // nested retry finishes.
                    UserDialogs.Instance.HideLoading();
                }
                
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Unlike the other reload methods, this one returns no success flag, and on success it
        /// stores an empty list rather than null when the response has no categories.
        /// </summary>
        protected async Task RetrieveMeteringCategoriesForAccount()
        {
            ListOfMeteringCategoryResponse listOfMeteringCategoryResponse = await this.HCSBiz.RetrieveMeteringCategoriesForAccount();
            if (ResponseContractHelper.ResponseIsSuccess(listOfMeteringCategoryResponse.ResponseStatus))
            {
                List<MeteringCategoryDBItem> meteringCategories = new List<MeteringCategoryDBItem>();
                if (listOfMeteringCategoryResponse.MeteringCategories != null)
                {
                    foreach (MeteringCategory meteringCategory in listOfMeteringCategoryResponse.MeteringCategories)
                    {
                        meteringCategories.Add(EntityMeteringCategoriesHelper.MeteringCategoryToMeteringCategoryDBItem(meteringCategory));
                    }
                }
                MineNolication.Database.MeteringCategories = meteringCategories;
            }
        }

        /// <summary>
        /// Requests time zones in the app's current UI language, so descriptions follow that
        /// language.
        /// </summary>
        protected async Task<bool> ReloadTimeZones()
        {
            ListOfTimeZonesResponse listOfTimeZonesResponse = await this.HCSBiz.EnumTimeZonesForLanguageCode(StringResources.Instance.LanguageCode);
            bool result = ResponseContractHelper.ResponseIsSuccess(listOfTimeZonesResponse.ResponseStatus);
            if (result)
            {
                // The time zone list is rebuilt in response order and replaces the stored list on
                // success; a failed call leaves the stored time zones unchanged.
                List<TimeZoneDBItem> timeZones = new List<TimeZoneDBItem>();
                foreach (TimeZoneDC tz in listOfTimeZonesResponse.TimeZones)
                {
                    TimeZoneDBItem timeZone = new TimeZoneDBItem();
                    timeZone.TimeZoneID = tz.TimeZoneID;
                    timeZone.Description = tz.Description;
                    timeZone.IsDefault = tz.IsDefault;
                    timeZones.Add(timeZone);
                }
                MineNolication.Database.TimeZones = timeZones;
            }
            return result;
        }
    }
}
