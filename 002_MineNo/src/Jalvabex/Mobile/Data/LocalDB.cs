/*
 * Keeps the app's local state in SQLite and caches it in memory. That state is the account, the
 * list of homes, the selected home with its groups, devices, endpoints and scenes, packet serial
 * counters, key/value settings and push device tokens. Most getters fill a private field from a
 * table on first read, turn JSON text columns into object properties and return that cached object
 * afterwards. Most setters delete the old rows, insert the new ones and drop the cache so the next
 * read reloads. A single static lock guards the database calls. Changing CurrentHome drops every
 * per-home cache, so the next reads query with the new HomeID.
 */
namespace Jalvabex.Mobile.Data
{
    using SQLite;
    using Jalvabex.Foundation.Services;
    using Jalvabex.Mobile.Appns;
    using Jalvabex.Mobile.Core.Interfaces;
    using Jalvabex.Mobile.Models;
    using System.Collections.Generic;
	using System.Linq;
	using System;
	using Xamarin.Forms;
    using Newtonsoft.Json;

    public class LocalDB
    {
        /// <summary>
        /// Static, so every LocalDB instance shares this one lock. Calls that nest, such as the
        /// Homes setter reading CurrentHome, take it again on the same thread, which C# lock
        /// allows.
        /// </summary>
        static object locker = new object ();


        /// <summary>
        /// With no argument, the connection comes from the platform's ISQLite implementation,
        /// resolved through Xamarin.Forms DependencyService. A caller can pass its own
        /// SQLiteConnection instead.
        /// </summary>
        public LocalDB (SQLiteConnection connection = null)
        {
            if (connection == null)
            {
                database = DependencyService.Get <ISQLite>().GetConnection();
            }
            else
            {
                database = connection;
            }

            // These zeroed holders are created once and later updated field by field. Callers that
            // keep the object returned by the serial getters therefore keep seeing later values.
            pMobilePacketSerialsForCurrentHome = new MobilePacketSerials (0, 0, 0, 0, 0, 0, 0, 0, 0); 
            pAccountPacketSerials = new AccountPacketSerials (0, 0, 0, 0, 0);
            SV_DeviceTokenInformation = new SmartPhoneInformation();

            // create the tables
            database.CreateTable<AccountDBItem> ();
            // The raw SQL in this class uses table names such as Account, Homes, CurrentHome,
            // Groups, Devices, Endpoints, DataPacketEndpoints, Scenes, DeviceTokens and
            // LocalSettings. Each model's mapped table name must stay in step with those strings.
            // sqlite-net's CreateTable creates a missing table and leaves existing rows in place,
            // so running this on every construction keeps stored data.
            database.CreateTable<HomeDBItem> ();
            database.CreateTable<CurrentHomeDBItem> ();
            database.CreateTable<GroupDBItem> ();
            database.CreateTable<DeviceDBItem> ();
            database.CreateTable<EndpointDBItem> ();
            database.CreateTable<DataPacketEndpointDBItem>();
            database.CreateTable<SceneDBItem> ();
            database.CreateTable<GuestAccountDBItem> ();
            database.CreateTable<MobilePacketSerialsDBItem> ();
            database.CreateTable<AccountPacketSerialsDBItem> ();
            database.CreateTable<AccessControlUserDBItem> ();
            database.CreateTable<AccessControlDPInfoDBItem> ();
            database.CreateTable<LocalSettingsDBItem> ();
            database.CreateTable<DeviceTokenDBItem> ();
            database.CreateTable<FirmwareInformationDBItem> ();
            database.CreateTable<MeteringCategoryDBItem>();
        }


        /// <summary>
        /// Reads the single account row, the one with ID 1, and caches it. A write through the
        /// setter only clears the cache, so the stored item must carry ID 1 to be found again on
        /// the next read.
        /// </summary>
        public AccountDBItem Account
        {
            get
            {
                if (pAccount == null)
                {
                    lock (locker) 
                    {
                        // sqlite-net's Find returns null when no row matches, which is what sends
                        // a first run into the default branch below.
                        pAccount = database.Find <AccountDBItem> (i => i.ID == 1);

                        if (pAccount == null)
                        {
                            // The default account exists only in memory; nothing is inserted.
                            // Compare AccountGetLanguageCode, which returns an empty string when
                            // the row is missing rather than this "ES".
                            pAccount = new AccountDBItem ();
                            pAccount.LanguageCode = "ES";
                        }

                        if (!string.IsNullOrEmpty (pAccount.NotificationTypesSetupAsJson))
                        {
                            pAccount.NotificationTypesSetup = JsonConvert.DeserializeObject <List<NotificationTypeSetup>>(pAccount.NotificationTypesSetupAsJson);
                            // The JSON text is emptied once parsed, so the in-memory object
                            // carries only the list form from here on.
                            pAccount.NotificationTypesSetupAsJson = "";
                        }
                    }
                }

                return pAccount;
            }

            set
            {
                lock (locker) 
                {
                    // Deleting every row before inserting keeps the table at a single account row.
                    database.Execute ("DELETE FROM Account");
                    database.Insert (value);

                    // The cache is dropped rather than set to value, so the next read goes through
                    // Find and JSON parsing again.
                    pAccount = null;
                }
            }
        }

        /// <summary>
        /// Queries the row directly instead of going through the cached Account. After
        /// LogoutAccount(false), which sets AccessToken to NULL only in the table, this returns
        /// null while a cached Account can still hold the old token.
        /// </summary>
        public string AccountGetAccessToken()
        {
            lock (locker)
            {
				AccountDBItem account = database.Find<AccountDBItem>(i => i.ID == 1);

                if (account != null)
                {
					return account.AccessToken;
                }

                return null;
            }
        }

        /// <summary>
        /// Like AccountGetAccessToken, this bypasses the cache. With no stored row it returns an
        /// empty string.
        /// </summary>
        public string AccountGetLanguageCode()
        {
            lock (locker)
            {
                AccountDBItem account = database.Find<AccountDBItem>(i => i.ID == 1);

                if (account != null)
                {
                    return account.LanguageCode;
                }

                return ("");
            }            
        }

        public void UpdateAccountBasicInformation(string firstname, string languageCode)
        {
            lock (locker)
            {
                // Uses ? placeholders, so sqlite-net binds the strings as parameters. When no row
                // with ID 1 exists, the UPDATE changes nothing, but the lines below still set the
                // values on the in-memory account.
                database.Execute("UPDATE Account SET Firstname=?, LanguageCode=? WHERE ID=1", firstname, languageCode);

                // Reading Account here loads and caches the row first if needed. The lock is
                // already held, and taking it again on the same thread is allowed.
                Account.Firstname = firstname;
                Account.LanguageCode = languageCode;
            }
        }

        /// <summary>
        /// clearAll removes the whole account row. Otherwise only the token is nulled, so the email
        /// and other fields survive for the next login. Either way every home-scoped table listed
        /// below is emptied. Guest accounts, access control users, device tokens, settings,
        /// firmware information, data packet endpoints and account packet serials are not touched
        /// here.
        /// </summary>
        public void LogoutAccount(bool clearAll)
        {
            lock (locker)
            {
                // Account is read after the row is deleted. If nothing was cached yet, it builds
                // the default in-memory account, which is then blanked.
                if (clearAll)
                {
                    database.Execute("DELETE FROM Account");

                    Account.Email = "";
                    Account.AccessToken = "";
                }
                else
                {
                    // This changes only the table; a cached pAccount keeps its AccessToken value.
                    database.Execute("UPDATE Account SET AccessToken = NULL");
                }

                database.Execute("DELETE FROM CurrentHome");
                database.Execute("DELETE FROM Homes");
                database.Execute("DELETE FROM Groups");
                database.Execute("DELETE FROM Devices");
                database.Execute("DELETE FROM Endpoints");
                database.Execute("DELETE FROM Scenes");
                database.Execute("DELETE FROM MobilePacketSerials");
                database.Execute("DELETE FROM MeteringCategories");

                // Clears the per-home lists in place, so any list a caller still holds from an
                // earlier read becomes empty too.
                UpdateValuesForCurrentHome();

                if (pHomes != null) 
                {
                    pHomes.Clear();
                    pHomes = null;
                }

                // With CurrentHome and Homes now empty, the next CurrentHome read falls back to a
                // blank HomeDBItem.
                pCurrentHome = null;

                if (pMeteringCategories != null)
                {
                    pMeteringCategories.Clear();
                    pMeteringCategories = null;
                }
            }
        }

        /// <summary>
        /// Caches every home sorted by Description. LocationInfo and WeatherInfo are parsed from
        /// their JSON columns on load. The JSON text is then set to an empty string, including when
        /// it was null.
        /// </summary>
        public List <HomeDBItem> Homes 
        {           
            get
            {
                if (pHomes == null)
                {
                    lock (locker) 
                    {
                        pHomes = database.Query <HomeDBItem> ("SELECT * FROM Homes ORDER BY Description");

                        if (pHomes == null)
                        {
                            pHomes = new List <HomeDBItem> ();
                        }
                        else
                        {
                            /* Parse LocationInfo and WeatherInfo */ 
                            foreach (HomeDBItem home in pHomes)
                            {
                                if (home.LocationInfoAsJson != null)
                                {
                                    home.LocationInfo = JsonConvert.DeserializeObject<LocationInformation>(home.LocationInfoAsJson);          
                                }
                                home.LocationInfoAsJson = "";

                                if (home.WeatherInfoAsJson != null)
                                {
                                    home.WeatherInfo = JsonConvert.DeserializeObject<WeatherInformation>(home.WeatherInfoAsJson);          
                                }
                                home.WeatherInfoAsJson = "";                                
                            }
                        }
                    }
                }

				return pHomes;
            }

            // Replaces the stored homes and keeps a valid current home. If the current HomeID is
            // still in the new list, that home stays selected and only its location and weather
            // are refreshed. Otherwise the first home that is both default and owned is chosen,
            // then the first owned one, then the first in the list. An empty list selects a
            // placeholder with HomeID 0. Example: current HomeID 7 and new list [3 (owner,
            // default), 5] gives home 3. A list of two homes the account does not own gives the
            // first one.
            set
            {
                lock (locker) 
                {
                    // Reading CurrentHome may load it from the tables. This has to happen before
                    // the Homes table is rewritten below, because the getter can fall back to that
                    // table.
                    HomeDBItem ch = CurrentHome;
                    if (ch == null)
                    {
                        ch = new HomeDBItem();
                        ch.HomeID = 0;
                    }

                    // found stays false only when no branch picked a home. The two checks on
                    // value.Count below then pick the first home or the HomeID 0 placeholder.
                    bool found = false;
                    if (value != null)
                    {
                        /* Try to find the current home */ 
                        HomeDBItem h = value.Find (home => home.HomeID == ch.HomeID);                
                        // When the current home survives, the CurrentHome setter is not called.
                        // Per-home caches such as groups and devices are therefore kept. Fields
                        // other than location and weather on the cached current home, and its
                        // CurrentHome row, keep their previous values.
                        if (h != null)
                        {
                            if (pCurrentHome != null)
                            {
                                /* Update selected values: LocationInfo, WeatherInfo... */ 
                                if (string.IsNullOrWhiteSpace(h.LocationInfoAsJson))
                                {
                                    pCurrentHome.LocationInfo = null;
                                }
                                else
                                {
                                    pCurrentHome.LocationInfo = JsonConvert.DeserializeObject<LocationInformation>(h.LocationInfoAsJson);
                                }
                                if (string.IsNullOrWhiteSpace(h.WeatherInfoAsJson))
                                {
                                    pCurrentHome.WeatherInfo = null;
                                }
                                else
                                {
                                    pCurrentHome.WeatherInfo = JsonConvert.DeserializeObject<WeatherInformation>(h.WeatherInfoAsJson);
                                }
                            }

                            found = true;
                        }
                        else 
                        {
                            /* No posible to find a current home between the homes that the current account is a owner */

                            /* Try to find a home that it is marked as default, that the current account is an owner */ 
                            foreach (var home in value)
                            {
                                // The first match in list order wins. Assigning CurrentHome
                                // rewrites the CurrentHome row and clears all per-home caches.
                                if (home.IsDefault && home.IsOwner)
                                {
                                    CurrentHome = home;
                                    found = true;
                                    break;
                                }
                            }

                            if (!found)
                            {
                                /* Try to find a home that the current account is an owner */ 
                                foreach (var home in value)
                                {
                                    if (home.IsOwner)
                                    {
                                        CurrentHome = home;
                                        found = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // Reached when the current home was not in the list and no home is owned.
                        if (!found && value.Count > 0)
                        {
                            /* No possible to find a home that the current account is a owner, so, select the first of list */ 
                            CurrentHome = value[0];
                            found = true;
                        }

                        // The placeholder is written to the CurrentHome table, so per-home queries
                        // then run with HomeID 0.
                        if (!found && value.Count == 0)
                        {
                            /* No homes at all */
                            CurrentHome = new HomeDBItem() { HomeID = 0 };
                        }
                    }

                    // The table is rewritten only after the current home has been chosen, so the
                    // fallback logic works from value and not from the table.
                    database.Execute("DELETE FROM Homes");
                    if (value != null)
                    {
                        database.InsertAll (value);
                    }

                    if(pHomes != null) {
                        pHomes.Clear();
                    }
                    // The next Homes read reloads from the table and parses the JSON columns
                    // again, rather than returning the caller's list.
                    pHomes = null;

                    // A null list empties the CurrentHome table and cache. The next CurrentHome
                    // read then builds a blank item, because the Homes table is also empty.
                    if (value == null)
                    {
                        CurrentHome = null;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the selected home in order: the first row of the CurrentHome table, else the
        /// first row of Homes in table order (not sorted by Description), else a new blank
        /// HomeDBItem. Null is never chosen. A home taken from Homes this way is not written to the
        /// CurrentHome table.
        /// </summary>
        public HomeDBItem CurrentHome
        {
            get
            {
                if (pCurrentHome == null)
                {
                    lock (locker) 
                    {
                        /* Read the table CurrentHome */ 
                        CurrentHomeDBItem h = (from i in database.Table <CurrentHomeDBItem>()
                            select i).FirstOrDefault();

                        // Starting from a blank item means the LocationInfo check below always has
                        // an object to test, even when both tables are empty.
                        pCurrentHome = new HomeDBItem();
                        if (h != null)
                        {                            
                            /* Convert the data */ 
                            pCurrentHome = CurrentHomeToHome (h);
                        }
                        else
                        {
                            /* No current home in table CurrentHome
                             * Try to read from table Homes and select the first of list */ 
                            HomeDBItem home = (from i in database.Table <HomeDBItem>()
                                select i).FirstOrDefault();

                            // This row comes straight from the table without JSON parsing, so its
                            // LocationInfo is unset. That sends it through the lookup below.
                            if (home != null)
                            {
                                pCurrentHome = home;
                            }
                        }

                        // Fills location and weather from the Homes row with the same HomeID. This
                        // only happens when exactly one row matches and its JSON text is not
                        // blank.
                        if (pCurrentHome.LocationInfo == null)
                        {
                            /* If LocationInfo is empty, try to get the information again from the Homes table */ 
                            List <HomeDBItem> homes = database.Query <HomeDBItem> (string.Format("SELECT * FROM Homes WHERE HomeID = {0}", pCurrentHome.HomeID));                        
                            if (homes != null && homes.Count == 1)
                            {
                                if (!string.IsNullOrWhiteSpace(homes[0].LocationInfoAsJson))
                                {
                                    pCurrentHome.LocationInfo = JsonConvert.DeserializeObject<LocationInformation>(homes[0].LocationInfoAsJson);
                                }      
                                if (!string.IsNullOrWhiteSpace(homes[0].WeatherInfoAsJson))
                                {
                                    pCurrentHome.WeatherInfo = JsonConvert.DeserializeObject<WeatherInformation>(homes[0].WeatherInfoAsJson);
                                }                                
                            }
                        }
                    }
                }

                return pCurrentHome;
            }

            // Keeps the CurrentHome table at zero or one row. Null leaves it empty, so the next
            // read falls back to the Homes table.
            set
            {
                lock (locker) 
                {
                    /* Delete previous registry */ 
                    database.Execute ("DELETE FROM CurrentHome");

                    if (value != null)
                    {
                        /* Convert to CurrentHomeDBItem */ 
                        CurrentHomeDBItem h = HomeToCurrentHome (value);

                        /* Insert the current */ 
                        database.Insert (h);
                    }

                    // The cache holds the caller's object itself, so later changes to that object
                    // show through CurrentHome.
                    pCurrentHome = value;
                    // Drops the groups, devices, endpoints, scenes, endpoint values and serial
                    // caches. This happens even when the same home is assigned again, so all of
                    // them reload on next access.
                    UpdateValuesForCurrentHome();
                }
            }
        }

        /* Updated current home without clear specified values: groups, devices, endpoints, scenes... */ 
        public void UpdateCurrentHomeFields(HomeDBItem currentHome)
        {
            // Writes the same row as the CurrentHome setter but skips UpdateValuesForCurrentHome,
            // so the groups, devices, endpoints and scenes already cached stay in place. That only
            // fits a change to the same home. Passing a different HomeID would leave the previous
            // home's lists cached.
            lock(locker) {
                /* Delete previous registry */ 
                database.Execute ("DELETE FROM CurrentHome");

                /* Convert to CurrentHomeDBItem */ 
                CurrentHomeDBItem h = HomeToCurrentHome (currentHome);

                /* Insert the current */ 
                database.Insert (h);

                pCurrentHome = currentHome;
            }
        }

        /// <summary>
        /// Looks only in the cached pHomes. When Homes has not been read since the last write,
        /// pHomes is null and nothing changes.
        /// </summary>
        public void SetNewCurrentHomeFromHomeID(long homeID)
        {            
            if (pHomes != null && pHomes.Count > 0)
            {
                // An unknown homeID makes Find return null. CurrentHome then empties its table,
                // and the next read falls back to the first row of Homes.
                CurrentHome = pHomes.Find(h => h.HomeID == homeID);
            }            
        }

        /// <summary>
        /// Held only in memory: nothing here reads or writes it to the database, and changing the
        /// current home does not clear it.
        /// </summary>
        public List<NotificationDBItem> NotificationsOfCurrentHome { get; set; }

        /// <summary>
        /// Called with the lock already held, from the CurrentHome setter and LogoutAccount. Each
        /// list is cleared before it is nulled, so callers still holding an old list see it
        /// emptied. Each getter then queries again with the current HomeID.
        /// </summary>
        private void UpdateValuesForCurrentHome()
        {
            if (pGroupsOfCurrentHome != null)
            {
                pGroupsOfCurrentHome.Clear();
                pGroupsOfCurrentHome = null;
            }

            if (pDevicesOfCurrentHome != null)
            {
                pDevicesOfCurrentHome.Clear();
                pDevicesOfCurrentHome = null;
            }

            if (pEndpointsOfCurrentHome != null)
            {
                pEndpointsOfCurrentHome.Clear();
                pEndpointsOfCurrentHome = null;
            }

            if (pDataPacketEndpointsOfCurrentHome != null)
            {
                pDataPacketEndpointsOfCurrentHome.Clear();
                pDataPacketEndpointsOfCurrentHome = null;
            }

            // Endpoint values live only in memory, so clearing them here loses them for good.
            if (pEndpointValues != null)
            {
                pEndpointValues.Clear();
                pEndpointValues = null;
            }

            if (pScenesOfCurrentHome != null)
            {
                pScenesOfCurrentHome.Clear();
                pScenesOfCurrentHome = null;
            }

            // Only the database-side serial item is dropped. The shared MobilePacketSerials object
            // is kept and overwritten on the next getter call for the new home.
            if (pMobilePacketSerialsDBItemForCurrentHome != null)
            {
                pMobilePacketSerialsDBItemForCurrentHome = null;
            }
        }

        /// <summary>
        /// Field-by-field copy from a CurrentHome row to a home item. Other HomeDBItem fields used
        /// in this class, such as IsInsideFence and LastLocationReportAsStr, are not copied, so
        /// they keep their defaults on a home rebuilt this way. HomeToCurrentHome must list the
        /// same fields.
        /// </summary>
        private HomeDBItem CurrentHomeToHome(CurrentHomeDBItem cHome)
        {
            return new HomeDBItem() {
                HomeID = cHome.HomeID,
                RemoteAccessKey = cHome.RemoteAccessKey,
                Description = cHome.Description,
                IsOwner = cHome.IsOwner,
                IsOnline = cHome.IsOnline,
                IsDefault = cHome.IsDefault,  
                LocationInfo = cHome.LocationInfo, 
                LocationInfoAsJson = cHome.LocationInfoAsJson,
                WeatherInfo = cHome.WeatherInfo,
                WeatherInfoAsJson = cHome.WeatherInfoAsJson
            };
        }

        /// <summary>
        /// Reverse of CurrentHomeToHome. A field added to one mapping must be added to the other,
        /// or it will be lost across a save and reload of the current home.
        /// </summary>
        private CurrentHomeDBItem HomeToCurrentHome(HomeDBItem h)
        {
            return new CurrentHomeDBItem() {
                HomeID = h.HomeID,
                RemoteAccessKey = h.RemoteAccessKey,
                Description = h.Description,
                IsOwner = h.IsOwner,
                IsOnline = h.IsOnline,
                IsDefault =  h.IsDefault,              
                LocationInfo = h.LocationInfo,
                LocationInfoAsJson = h.LocationInfoAsJson,
                WeatherInfo = h.WeatherInfo,
                WeatherInfoAsJson = h.WeatherInfoAsJson
            };
        }

        /// <summary>
        /// Reads owned homes straight from the table on every call, bypassing the pHomes cache. It
        /// returns new objects, so editing them does not change the cache. LocationInfo and the
        /// last location report are parsed here; WeatherInfo is not.
        /// </summary>
        public List <HomeDBItem> GetHomesFromDBForLocationManager()
        {
            lock (locker)
            {
                // Homes
                List <HomeDBItem> h = database.Query <HomeDBItem> ("SELECT * FROM Homes WHERE IsOwner = 1");

                if (h != null)
                {
                    foreach (HomeDBItem home in h)
                    {
                        // Location Information
                        if (home.LocationInfoAsJson != null)
                        {
                            home.LocationInfo = JsonConvert.DeserializeObject<LocationInformation>(home.LocationInfoAsJson);          
                        }
                        home.LocationInfoAsJson = "";

                        // Last Location Report 
                        if (string.IsNullOrWhiteSpace(home.LastLocationReportAsStr))
                        {
                            // DateTime.MinValue stands for "no report".
                            // HomeUpdateLastLocationReport(null) and HomeUpdateIsInsideFence both
                            // produce it by writing NULL.
                            home.LastLocationReport = DateTime.MinValue;                        
                        }
                        else
                        {
                            // Convert.ToDateTime parses with the current culture. This matches the
                            // ToString used when the value is written, so reading and writing have
                            // to happen under the same culture settings.
                            home.LastLocationReport = Convert.ToDateTime(home.LastLocationReportAsStr);
                        }
                    }                    
                }

                return h;
            }
        }

        /// <summary>
        /// Writes only to the table; neither pHomes nor pCurrentHome is updated. Null stores NULL,
        /// which GetHomesFromDBForLocationManager reads back as DateTime.MinValue.
        /// </summary>
        public void HomeUpdateLastLocationReport(long homeID, DateTime? value)
        {
            lock (locker)
            {
                if (value == null)
                {
                    database.Execute(string.Format("Update Homes SET LastLocationReportAsStr = NULL WHERE HomeID = {0}", homeID));         
                }
                else
                {
                    // ToString on the nullable gives the DateTime in the current culture's default
                    // format, and the text is stored as is.
                    string dateToStr = value.ToString();
                    database.Execute(string.Format("Update Homes SET LastLocationReportAsStr = '{0}' WHERE HomeID = {1}", dateToStr, homeID));
                }
            }
        }

        public void HomeUpdateIsInsideFence(long homeID, bool value)
        {
            lock (locker)
            {
                // true is written as 1 and false as 0. Clearing LastLocationReportAsStr in the
                // same statement means the next read after a fence change reports
                // DateTime.MinValue.
                database.Execute(string.Format("Update Homes SET IsInsideFence = {0}, LastLocationReportAsStr = NULL WHERE HomeID = {1}", value ? 1 : 0, homeID));                    
            }
        }

        /// <summary>
        /// Replaces one home's groups. The inserted groups are taken as given, so each must carry
        /// that homeID to come back from GroupsOfCurrentHome. The cache is dropped only when homeID
        /// is the current home, since the cache holds no other home's groups.
        /// </summary>
        public void SetGroupsForHome(long homeID, List <GroupDBItem> groups)
        {
            lock (locker) 
            {
                database.Execute(string.Format("DELETE FROM Groups WHERE HomeID = {0}", homeID));

                if (groups != null)
                {
                    database.InsertAll (groups);
                }

                if (pCurrentHome.HomeID == homeID && pGroupsOfCurrentHome != null)
                {
                    pGroupsOfCurrentHome.Clear();
                    pGroupsOfCurrentHome = null;
                }
            }
        }

        public List <GroupDBItem> GroupsOfCurrentHome 
        {           
            get
            {
                lock (locker) 
                {
                    if (pGroupsOfCurrentHome == null)
                    {
                        // Filters by the current HomeID and sorts by Description. The HomeID is 0
                        // when no home is selected.
                        pGroupsOfCurrentHome = database.Query <GroupDBItem> (string.Format("SELECT * FROM Groups WHERE HomeID = {0} ORDER BY Description", CurrentHome.HomeID));

                        if (pGroupsOfCurrentHome == null)
                        {
                            pGroupsOfCurrentHome = new List <GroupDBItem> ();
                        }
                    }
                }

                return pGroupsOfCurrentHome;
            }

            set
            {
                SetGroupsForHome(pCurrentHome.HomeID, value);
                // Set after SetGroupsForHome has nulled the cache. The next read therefore returns
                // the caller's list without querying, unlike the devices, endpoints and scenes
                // setters, which leave the cache empty.
                pGroupsOfCurrentHome = value;
            }
        }

        /// <summary>
        /// Marks exactly one group as selected. Example: groups 4, 5 and 9 with 5 selected; calling
        /// with 9 sets 4 and 5 to 0 and 9 to 1, in the table and in the cached list.
        /// </summary>
        public void UpdateSelectedGroupForCurrentHome(long groupID)
        {
            lock (locker) 
            {
                database.Execute(string.Format("UPDATE Groups SET IsSelected = 0 WHERE HomeID = {0}", CurrentHome.HomeID));
                // This matches on GroupID alone, with no HomeID filter.
                database.Execute(string.Format("UPDATE Groups SET IsSelected = 1 WHERE GroupID = {0}", groupID));

                // GroupsOfCurrentHome may load from the table here. Because that happens after the
                // two UPDATEs, the flags it reads already match, and the loop leaves them
                // unchanged.
                foreach (GroupDBItem g in GroupsOfCurrentHome)
                {
                    g.IsSelected = (g.GroupID == groupID);
                }
            }
        }
            
        /// <summary>
        /// Same replace-and-invalidate pattern as SetGroupsForHome: delete by homeID, insert the
        /// given items, and drop the cache only for the current home.
        /// </summary>
        public void SetDevicesForHome(long homeID, List <DeviceDBItem> devices)
        {
            lock (locker) 
            {
                database.Execute(string.Format("DELETE FROM Devices WHERE HomeID = {0}", homeID));

                if (devices != null)
                {
                    database.InsertAll (devices);
                }

                if (pCurrentHome.HomeID == homeID && pDevicesOfCurrentHome != null)
                {
                    pDevicesOfCurrentHome.Clear();
                    pDevicesOfCurrentHome = null;
                }
            }
        }

        /// <summary>
        /// Loads the current home's devices sorted by Description and parses each Parameters JSON
        /// column into a list of ValuePair, then empties the text.
        /// </summary>
        public List <DeviceDBItem> DevicesOfCurrentHome 
        {           
            get
            {
                lock (locker) 
                {
                    if (pDevicesOfCurrentHome == null)
                    {
                        pDevicesOfCurrentHome = database.Query <DeviceDBItem> (string.Format("SELECT * FROM Devices WHERE HomeID = {0} ORDER BY Description", CurrentHome.HomeID));

                        if (pDevicesOfCurrentHome == null)
                        {
                            pDevicesOfCurrentHome = new List <DeviceDBItem> ();
                        }
                        else
                        {
                            /* Parse Parameters */ 
                            foreach (DeviceDBItem device in pDevicesOfCurrentHome)
                            {
                                if (device.ParametersAsJson != null)
                                {
                                    device.Parameters = JsonConvert.DeserializeObject<List<ValuePair>>(device.ParametersAsJson);          
                                }
                                device.ParametersAsJson = "";
                            }
                        }
                    }
                }

                return pDevicesOfCurrentHome;
            }

            // The cache is left null here, so the next read queries the table again and reparses
            // Parameters.
            set
            {
                SetDevicesForHome(pCurrentHome.HomeID, value);
            }
        }

        /// <summary>
        /// Not cached: every read runs the query and returns a new list, and the setter replaces
        /// all rows.
        /// </summary>
        public List <FirmwareInformationDBItem> FirmwareInformation
        {
            get
            {
                lock (locker)
                {
                    List <FirmwareInformationDBItem> firmwareInformations = database.Query <FirmwareInformationDBItem> ("SELECT * FROM FirmwareInformation");

                    if (firmwareInformations == null)
                    {
                        firmwareInformations = new List <FirmwareInformationDBItem>();
                    }

                    return firmwareInformations;
                }
            }
            set
            {
                lock (locker)
                {
                    database.Execute("DELETE FROM FirmwareInformation");
                    if (value != null)
                    {
                        database.InsertAll(value);
                    }
                }
            }
        }

        /// <summary>
        /// Same replace-and-invalidate pattern as SetGroupsForHome, for endpoints.
        /// </summary>
        public void SetEndpointsForHome(long homeID, List <EndpointDBItem> endpoints)
        {
            lock (locker) 
            {
                database.Execute(string.Format("DELETE FROM Endpoints WHERE HomeID = {0}", homeID));

                if (endpoints != null)
                {
                    database.InsertAll (endpoints);
                }

                if (pCurrentHome.HomeID == homeID && pEndpointsOfCurrentHome != null)
                {
                    pEndpointsOfCurrentHome.Clear();
                    pEndpointsOfCurrentHome = null;
                }
            }
        }

        public List <EndpointDBItem> EndpointsOfCurrentHome 
        {           
            get
            {
                lock (locker) 
                {
                    if (pEndpointsOfCurrentHome == null)
                    {
                        // CAST makes Address sort by number within each device. Addresses "2", "9"
                        // and "10" come out as 2, 9, 10 rather than the text order "10", "2", "9".
                        pEndpointsOfCurrentHome = database.Query <EndpointDBItem> (string.Format("SELECT * FROM Endpoints WHERE HomeID = {0} ORDER BY DeviceID, CAST(Address AS INT)", CurrentHome.HomeID));

                        if (pEndpointsOfCurrentHome == null)
                        {
                            pEndpointsOfCurrentHome = new List <EndpointDBItem> ();
                        }
                        else
                        {
                            // Each endpoint's Groups and Parameters JSON columns are parsed and
                            // their text emptied, in the same way as devices.
                            foreach (EndpointDBItem endpoint in pEndpointsOfCurrentHome)
                            {
                                /* Parse Groups */ 
                                if (endpoint.GroupsAsJson != null)
                                {
                                    endpoint.Groups = JsonConvert.DeserializeObject<List<Group>>(endpoint.GroupsAsJson);          
                                }
                                endpoint.GroupsAsJson = "";

                                /* Parse Parameters */ 
                                if (endpoint.ParametersAsJson != null)
                                {
                                    endpoint.Parameters = JsonConvert.DeserializeObject<List<ValuePair>>(endpoint.ParametersAsJson);          
                                }
                                endpoint.ParametersAsJson = "";
                            }
                        }
                    }
                }

                return pEndpointsOfCurrentHome;
            }

            set
            {
                SetEndpointsForHome(pCurrentHome.HomeID, value);
            }
        }

        /// <summary>
        /// Same shape as EndpointsOfCurrentHome, but over DataPacketEndpoints and without a
        /// per-home setter method.
        /// </summary>
        public List <DataPacketEndpointDBItem> DataPacketEndpointsOfCurrentHome 
        {           
            get
            {
                lock (locker) 
                {
                    if (pDataPacketEndpointsOfCurrentHome == null)
                    {
                        pDataPacketEndpointsOfCurrentHome = database.Query <DataPacketEndpointDBItem> (string.Format("SELECT * FROM DataPacketEndpoints WHERE HomeID = {0} ORDER BY DeviceID, CAST(Address AS INT)", CurrentHome.HomeID));

                        if (pDataPacketEndpointsOfCurrentHome == null)
                        {
                            pDataPacketEndpointsOfCurrentHome = new List <DataPacketEndpointDBItem> ();
                        }
                        else
                        {
                            foreach (DataPacketEndpointDBItem endpoint in pDataPacketEndpointsOfCurrentHome)
                            {
                                /* Parse Groups */ 
                                if (endpoint.GroupsAsJson != null)
                                {
                                    endpoint.Groups = JsonConvert.DeserializeObject<List<Group>>(endpoint.GroupsAsJson);          
                                }
                                endpoint.GroupsAsJson = "";

                                /* Parse Parameters */ 
                                if (endpoint.ParametersAsJson != null)
                                {
                                    endpoint.Parameters = JsonConvert.DeserializeObject<List<ValuePair>>(endpoint.ParametersAsJson);          
                                }
                                endpoint.ParametersAsJson = "";
                            }
                        }
                    }
                }

                return pDataPacketEndpointsOfCurrentHome;
            }

            set
            {
                lock (locker) 
                {
                    // Deletes rows for the current HomeID, so the incoming items must belong to
                    // the current home to be read back.
                    database.Execute(string.Format("DELETE FROM DataPacketEndpoints WHERE HomeID = {0}", CurrentHome.HomeID));

                    if (value != null)
                    {
                        database.InsertAll (value);
                    }

                    // Unlike the Set…ForHome methods, this always drops the cache, since it only
                    // ever writes the current home.
                    if (pDataPacketEndpointsOfCurrentHome != null)
                    {
                        pDataPacketEndpointsOfCurrentHome.Clear();
                        pDataPacketEndpointsOfCurrentHome = null;
                    }
                }
            }
        }

        /// <summary>
        /// Memory only. The getter creates an empty list on first use, and
        /// UpdateValuesForCurrentHome clears it when the home changes.
        /// </summary>
        public List <EndpointValues> EndpointValuesOfCurrentHome 
        {           
            get
            {
                if (pEndpointValues == null) 
                {
                    pEndpointValues = new List <EndpointValues>();                    
                }

                return pEndpointValues;
            }

            set
            {
                pEndpointValues = value;
            }
        }

        /// <summary>
        /// Same replace-and-invalidate pattern as SetGroupsForHome, for scenes.
        /// </summary>
        public void SetScenesForHome(long homeID, List <SceneDBItem> scenes)
        {
            lock (locker) 
            {
                database.Execute(string.Format("DELETE FROM Scenes WHERE HomeID = {0}", homeID));

                if (scenes != null)
                {
                    database.InsertAll (scenes);
                }

                if (pCurrentHome.HomeID == homeID && pScenesOfCurrentHome != null)
                {
                    pScenesOfCurrentHome.Clear();
                    pScenesOfCurrentHome = null;
                }
            }
        }

        public List <SceneDBItem> ScenesOfCurrentHome 
        {           
            get
            {
                lock (locker) 
                {
                    if (pScenesOfCurrentHome == null)
                    {
                        pScenesOfCurrentHome = database.Query <SceneDBItem> (string.Format("SELECT * FROM Scenes WHERE HomeID = {0} ORDER BY Description", CurrentHome.HomeID));

                        if (pScenesOfCurrentHome == null)
                        {
                            pScenesOfCurrentHome = new List <SceneDBItem> ();
                        }
                        else
                        {
                            // A scene carries three JSON columns, Groups, EndpointValues and
                            // Triggers. Each is parsed when present and then emptied.
                            foreach (SceneDBItem scene in pScenesOfCurrentHome)
                            {
                                /* Parse Groups */ 
                                if (scene.GroupsAsJson != null)
                                {
                                    scene.Groups = JsonConvert.DeserializeObject<List<Group>>(scene.GroupsAsJson);          
                                }
                                scene.GroupsAsJson = "";

                                /* Parse EndpointValues */ 
                                if (scene.EndpointValuesAsJson != null)
                                {
                                    scene.EndpointValues = JsonConvert.DeserializeObject<List<EndpointValues>>(scene.EndpointValuesAsJson);
                                }
                                scene.EndpointValuesAsJson = "";

                                /* Parse Triggers */ 
                                if (scene.TriggersAsJson != null)
                                {
                                    scene.Triggers = JsonConvert.DeserializeObject<List <Jalvabex.Foundation.Services.Trigger>>(scene.TriggersAsJson);
                                }
                                scene.TriggersAsJson = "";
                            }
                        }
                    }
                }

                return pScenesOfCurrentHome;
            }

            set
            {
                SetScenesForHome(pCurrentHome.HomeID, value);
            }
        }

        /// <summary>
        /// Loads every guest account once and parses HomeIDs only when the text is not blank. The
        /// JSON text is kept, unlike the home and scene loaders, which empty it.
        /// </summary>
        public List <GuestAccountDBItem> GuestAccounts
        {
            get
            {
                lock (locker)
                {
                    if (pGuestAccounts == null)
                    {
                        pGuestAccounts = new List<GuestAccountDBItem>();
                        pGuestAccounts = database.Table<GuestAccountDBItem>().Select(i => i).ToList<GuestAccountDBItem>();

                        if (pGuestAccounts == null)
                        {
                            pGuestAccounts = new List<GuestAccountDBItem>();
                        }
                        else
                        {
                            /* Parse HomeIDs */
                            foreach (GuestAccountDBItem guest in pGuestAccounts)
                            {
                                if (!string.IsNullOrWhiteSpace(guest.HomeIDsAsJson))
                                {
                                    guest.HomeIDs = JsonConvert.DeserializeObject<List<long>>(guest.HomeIDsAsJson);
                                }
                            }
                        }
                    }

                    return pGuestAccounts;
                }
            }

            // The table is replaced and the cache holds the caller's list itself. The next read
            // returns those objects as given, without parsing HomeIDs.
            set
            {
                lock (locker)
                {
                    database.Execute("DELETE FROM GuestAccounts");
                    if (value != null)
                    {
                        database.InsertAll(value);
                    }

                    pGuestAccounts = value;
                }
            }
        }

        /// <summary>
        /// Loads every access control user once, parsing HomeIDs and DoorLockSlots when their text
        /// is not blank.
        /// </summary>
        public List <AccessControlUserDBItem> AccessControlUsers
        {
            get
            {
                lock (locker)
                {
                    if (pAccessControlUsers == null)
                    {
                        pAccessControlUsers = new List<AccessControlUserDBItem>();
                        pAccessControlUsers = database.Table<AccessControlUserDBItem>().Select(i => i).ToList<AccessControlUserDBItem>();

                        if (pAccessControlUsers == null)
                        {
                            pAccessControlUsers = new List<AccessControlUserDBItem>();
                        }
                        else
                        {
                            /* Parse HomeIDs and DoorLockSlots */
                            foreach (AccessControlUserDBItem user in pAccessControlUsers)
                            {
                                if (!string.IsNullOrWhiteSpace(user.HomeIDsAsJson))
                                {
                                    user.HomeIDs = JsonConvert.DeserializeObject<List<long>>(user.HomeIDsAsJson);
                                }

                                if (!string.IsNullOrWhiteSpace(user.DoorLockSlotsAsJson))
                                {
                                    user.DoorLockSlots = JsonConvert.DeserializeObject<List<AccessControlSlot>>(user.DoorLockSlotsAsJson);
                                }
                            }
                        }
                    }

                    return pAccessControlUsers;
                }
            }

            set
            {
                lock (locker)
                {
                    database.Execute("DELETE FROM AccessControlUsers");
                    if (value != null)
                    {
                        database.InsertAll(value);
                    }

                    // Unlike GuestAccounts, the cache is dropped here, so the next read comes from
                    // the table with its JSON parsed.
                    pAccessControlUsers = null;
                }
            }
        }

        public List<DoorlockOfAccount> DoorlocksOfAccount
        {
            get
            {
                // The assignment inside ?? creates and keeps an empty list on first read. Nothing
                // here stores doorlocks in the database.
                return (pDoorlocksOfAccount ?? (pDoorlocksOfAccount = new List<DoorlockOfAccount>()));
            }

            set
            {
                pDoorlocksOfAccount = value;
            }
        }

        /// <summary>
        /// Despite the backing field, every read queries the row for the current HomeID. A missing
        /// row gives a blank item rather than null.
        /// </summary>
        public AccessControlDPInfoDBItem AccessControlDPInfo
        {
            get
            {
                lock (locker)
                {
                    pAccessControlDPInfo = new AccessControlDPInfoDBItem();
                    pAccessControlDPInfo = database.Find<AccessControlDPInfoDBItem>(ac => ac.HomeID == CurrentHome.HomeID);

                    if (pAccessControlDPInfo == null)
                    {
                        pAccessControlDPInfo = new AccessControlDPInfoDBItem();
                    }

                    return (pAccessControlDPInfo);
                }
            }

            set
            {
                lock (locker)
                {
                    if (value != null)
                    {
                        // Replaces the row for value.HomeID, which can differ from the current
                        // home. A null value leaves the table unchanged.
                        database.Execute("DELETE FROM AccessControlDPInfo WHERE HomeID = " + value.HomeID.ToString());
                        database.Insert(value);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the serial row for the current HomeID once per home and copies its counters into
        /// the shared MobilePacketSerials object. That object is returned every time. A home with
        /// no stored row gets all-zero counters, kept only in memory until the setter saves them.
        /// </summary>
        public MobilePacketSerials MobilePacketSerialsForCurrentHome
        {
            get
            {
                if (pMobilePacketSerialsDBItemForCurrentHome == null)
                {
                    lock (locker)
                    {
                        /* Find packet serials for selected home */
                        pMobilePacketSerialsDBItemForCurrentHome = database.Find<MobilePacketSerialsDBItem>(sn => sn.HomeID == CurrentHome.HomeID);
                    }

                    // A zero item is built here for a home that has no stored serials. Its HomeID
                    // is the current one, so a later save is filed under that home.
                    if (pMobilePacketSerialsDBItemForCurrentHome == null)
                    {
                        pMobilePacketSerialsDBItemForCurrentHome = new MobilePacketSerialsDBItem();
                        pMobilePacketSerialsDBItemForCurrentHome.HomeID = CurrentHome.HomeID;
                        pMobilePacketSerialsDBItemForCurrentHome.Home = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Groups = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Devices = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Endpoints = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Scenes = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Notifications = 0;
                        pMobilePacketSerialsDBItemForCurrentHome.Macros = 0;
                    }

                    /* Update MobilePacketSerialsForCurrentHome values */
                    pMobilePacketSerialsForCurrentHome.Home = pMobilePacketSerialsDBItemForCurrentHome.Home;
                    pMobilePacketSerialsForCurrentHome.Groups = pMobilePacketSerialsDBItemForCurrentHome.Groups;
                    pMobilePacketSerialsForCurrentHome.Devices = pMobilePacketSerialsDBItemForCurrentHome.Devices;
                    pMobilePacketSerialsForCurrentHome.Endpoints = pMobilePacketSerialsDBItemForCurrentHome.Endpoints;
                    // EndpointValues is set to 0 on every load. It is neither stored in the row
                    // nor copied by the setter.
                    pMobilePacketSerialsForCurrentHome.EndpointValues = 0;
                    pMobilePacketSerialsForCurrentHome.Scenes = pMobilePacketSerialsDBItemForCurrentHome.Scenes;
                    pMobilePacketSerialsForCurrentHome.Notifications = pMobilePacketSerialsDBItemForCurrentHome.Notifications;
                    pMobilePacketSerialsForCurrentHome.Macros = pMobilePacketSerialsDBItemForCurrentHome.Macros;
                }

                return pMobilePacketSerialsForCurrentHome;
            }

            // Writes both the row object and the shared object, then replaces the stored row for
            // the current HomeID. Example: after switching from home 3 to home 8, the row item is
            // null, so a new one is created with HomeID 8 and saved without touching home 3's row.
            set
            {
                /* Update pMobilePacketSerialsDBItemForCurrentHome values */
                if (pMobilePacketSerialsDBItemForCurrentHome == null)
                {
                    pMobilePacketSerialsDBItemForCurrentHome = new MobilePacketSerialsDBItem();
                }
                // HomeID always comes from the current home, not from value.
                pMobilePacketSerialsDBItemForCurrentHome.HomeID = CurrentHome.HomeID;
                pMobilePacketSerialsDBItemForCurrentHome.Home = value.Home;
                pMobilePacketSerialsDBItemForCurrentHome.Groups = value.Groups;
                pMobilePacketSerialsDBItemForCurrentHome.Devices = value.Devices;
                pMobilePacketSerialsDBItemForCurrentHome.Endpoints = value.Endpoints;
                pMobilePacketSerialsDBItemForCurrentHome.Scenes = value.Scenes;
                pMobilePacketSerialsDBItemForCurrentHome.Notifications = value.Notifications;
                pMobilePacketSerialsDBItemForCurrentHome.Macros = value.Macros;

                /* Update pMobilePacketSerialsForCurrentHome values */
                pMobilePacketSerialsForCurrentHome.Home = value.Home;
                pMobilePacketSerialsForCurrentHome.Groups = value.Groups;
                pMobilePacketSerialsForCurrentHome.Devices = value.Devices;
                pMobilePacketSerialsForCurrentHome.Endpoints = value.Endpoints;
                pMobilePacketSerialsForCurrentHome.Scenes = value.Scenes;
                pMobilePacketSerialsForCurrentHome.Notifications = value.Notifications;
                pMobilePacketSerialsForCurrentHome.Macros = value.Macros;

                // Only the database writes run under the lock; the field copies above happen
                // before it is taken.
                lock (locker)
                {
                    /* Delete previous registry */
                    database.Execute(string.Format("DELETE FROM MobilePacketSerials WHERE HomeID = {0}", pMobilePacketSerialsDBItemForCurrentHome.HomeID));

                    /* Save the packet serials */
                    database.Insert(pMobilePacketSerialsDBItemForCurrentHome);
                }
            }
        }

        /// <summary>
        /// Same pattern as the mobile serials but for one account-wide row with ID 1. LogoutAccount
        /// neither clears this table nor drops this cache.
        /// </summary>
        public AccountPacketSerials AccountPacketSerialsForAccount
        {
            get
            {
                if (pAccountPacketSerialsDBItem == null)
                {
                    lock (locker)
                    {
                        /* Find packet serials */
                        pAccountPacketSerialsDBItem = database.Find<AccountPacketSerialsDBItem>(acc => acc.ID == 1);
                    }

                    if (pAccountPacketSerialsDBItem == null)
                    {
                        pAccountPacketSerialsDBItem = new AccountPacketSerialsDBItem();
                        // The fixed ID 1 is what both the lookup above and the setter use.
                        pAccountPacketSerialsDBItem.ID = 1;
                        pAccountPacketSerialsDBItem.Account = 0;
                        pAccountPacketSerialsDBItem.Homes = 0;
                        pAccountPacketSerialsDBItem.Notifications = 0;
                        pAccountPacketSerialsDBItem.PushProvidersExpired = 0;
                    }

                    /* Update PacketSerialsForAccount values */
                    pAccountPacketSerials.Account = pAccountPacketSerialsDBItem.Account;
                    pAccountPacketSerials.Homes = pAccountPacketSerialsDBItem.Homes;
                    pAccountPacketSerials.Notifications = pAccountPacketSerialsDBItem.Notifications;
                    pAccountPacketSerials.PushProvidersExpired = pAccountPacketSerialsDBItem.PushProvidersExpired;
                }

                return pAccountPacketSerials;
            }

            set
            {
                /* Update pAccountPacketSerialsDBItem values */
                if (pAccountPacketSerialsDBItem == null)
                {
                    pAccountPacketSerialsDBItem = new AccountPacketSerialsDBItem();
                }
                // The setter deletes every row and inserts this one, so the table never holds more
                // than the ID 1 row after a save.
                pAccountPacketSerialsDBItem.ID = 1;
                pAccountPacketSerialsDBItem.Account = value.Account;
                pAccountPacketSerialsDBItem.Homes = value.Homes;
                pAccountPacketSerialsDBItem.Notifications = value.Notifications;
                pAccountPacketSerialsDBItem.PushProvidersExpired = value.PushProvidersExpired;

                /* Update pAccountPacketSerials values */
                pAccountPacketSerials.Account = value.Account;
                pAccountPacketSerials.Homes = value.Homes;
                pAccountPacketSerials.Notifications = value.Notifications;
                pAccountPacketSerials.PushProvidersExpired = value.PushProvidersExpired;

                lock (locker)
                {
                    /* Delete previous registry */
                    database.Execute(string.Format("DELETE FROM AccountPacketSerials"));

                    /* Save the packet serials for account */
                    database.Insert(pAccountPacketSerialsDBItem);
                }
            }
        }

        /// <summary>
        /// Cached, sorted by Description, with no JSON columns. LogoutAccount empties both the
        /// table and the cache.
        /// </summary>
        public List <MeteringCategoryDBItem> MeteringCategories
        {
            get
            {
                if (pMeteringCategories == null)
                {
                    // This query runs without taking the lock, unlike most loaders here.
                    pMeteringCategories = database.Query <MeteringCategoryDBItem> ("SELECT * FROM MeteringCategories ORDER BY Description");
                }

                return pMeteringCategories;
            }
            set
            {
                lock (locker)
                {
                    database.Execute ("DELETE FROM MeteringCategories");
                    database.InsertAll (value);
                    // The cache is dropped so the next read returns the stored rows sorted, not
                    // the caller's list in its own order.
                    pMeteringCategories = null;
                }
            }
        }

        /// <summary>
        /// This and the following SV_ properties are plain memory state; nothing here writes them
        /// to the database.
        /// </summary>
        public bool SV_CanRunGetDataPacket { get; set; }

        public bool SV_LogoutWasExecuted { get; set; }

        public bool SV_NewHomesAddedFromSettings { get; set; }      

        public string SV_SSIDsForSelectedDeviceModel { get; set; }

        /// <summary>
        /// Created empty in the constructor and filled by StoreDeviceToken.
        /// </summary>
        public SmartPhoneInformation SV_DeviceTokenInformation { get; set; }

        /// <summary>
        /// Acts as an upsert: deleting by SettingKey before inserting keeps one row per key.
        /// Example: saving the same key twice leaves only the second value.
        /// </summary>
        public void SetSettingValue(LocalSettingsDBItem setting)
        {   
            lock(locker) 
            {
                /* Delete previous registry */ 
                database.Execute("DELETE FROM LocalSettings WHERE SettingKey = ?", setting.SettingKey);

                /* Insert the current */
                database.Insert(setting);
            }
        }

        public string GetSettingValue(string settingKey, string defaultValue = "")
        {   
            lock(locker) 
            {
                List <LocalSettingsDBItem> settings = database.Query<LocalSettingsDBItem> ("SELECT * FROM LocalSettings WHERE SettingKey = ?", settingKey);

                // A key with no row returns defaultValue, which is an empty string unless the
                // caller gives one. Otherwise the first matching row's value is returned.
                if (settings == null || (settings != null && settings.Count < 1))
                {
                    return (defaultValue);
                }
                else
                {
                    return (settings[0].SettingValue);
                }
            }
        }

        /// <summary>
        /// Makes the new token the only active one and flags every earlier token for unregistering.
        /// Example: with A active and B flagged, storing C leaves A and B flagged and C active.
        /// Storing A again instead deletes A first, so it is reinserted active and only B stays
        /// flagged.
        /// </summary>
        public void StoreDeviceToken(string deviceToken, PushNotificationProvider provider)
        {   
            lock(locker) 
            {
                // 1) Delete the old token
                database.Execute ("DELETE FROM DeviceTokens WHERE DeviceToken=?", deviceToken);

                // 2) Update all devices tokens setting as unregister = 1

                // 3) Insert the new token, with unregister = false;
                database.Execute ("UPDATE DeviceTokens SET Unregister = 1");

                // Inserted only after the mass UPDATE, so the new token is the one row left with
                // Unregister false.
                DeviceTokenDBItem item = new DeviceTokenDBItem();
                item.DeviceToken = deviceToken;
                item.PushNotificationProvider = provider;
                item.Unregister = false;

                database.Insert (item);

                // Keeps the in-memory SV_DeviceTokenInformation in step with the stored token and
                // adds MineNolication.PlatformInformation.
                SV_DeviceTokenInformation.DeviceToken = deviceToken;
                SV_DeviceTokenInformation.Provider = provider;
                SV_DeviceTokenInformation.DeviceInformation = MineNolication.PlatformInformation;
            }
        }

        /// <summary>
        /// Every call queries the table, so the list reflects the latest StoreDeviceToken calls.
        /// </summary>
        public List <DeviceTokenDBItem> GetDeviceTokensToUnregister()
        {   
            lock(locker) 
            {
                return (database.Query<DeviceTokenDBItem> ("SELECT * FROM DeviceTokens WHERE Unregister = 1"));
            }
        }

        /// <summary>
        /// Removes only flagged rows, so the active token stored by StoreDeviceToken stays.
        /// </summary>
        public void ClearDeviceTokensToUnregister()
        {   
            lock(locker) 
            {
                /* Delete all devices tokens that its flag unregister is true */ 
                database.Execute ("DELETE FROM DeviceTokens WHERE Unregister = 1");
            }
        }

        /// <summary>
        /// Memory only. The getter returns null until the setter has run once.
        /// </summary>
        public List <LanguageDBItem> Languages 
        {
            get
            {
                return pLanguages;
            }

            set
            {
                if (value != null && value.Count > 0)
                {
                    // Copies into a new list, so later changes to the caller's list do not reach
                    // this one.
                    pLanguages = new List<LanguageDBItem>(value);
                }
                else
                {
                    // Null or empty input both leave an empty, non-null list.
                    pLanguages = new List<LanguageDBItem>();
                }
            }
        }

        /// <summary>
        /// Same copy-on-set, memory-only pattern as Languages.
        /// </summary>
        public List <TimeZoneDBItem> TimeZones 
        {
            get
            {
                return pTimeZones;
            }

            set
            {
                if (value != null && value.Count > 0)
                {
                    pTimeZones = new List<TimeZoneDBItem>(value);
                }
                else
                {
                    pTimeZones = new List<TimeZoneDBItem>();
                }
            }
        }

        /// <summary>
        /// Set once in the constructor and shared by every query; each access here wraps it in the
        /// static lock.
        /// </summary>
        private SQLiteConnection database;

        private AccountDBItem pAccount;
        private List <HomeDBItem> pHomes;       
			
        /// <summary>
        /// Null means "load on next read". The CurrentHome getter fills it from the CurrentHome
        /// table, else from the first row of Homes, else with a blank item.
        /// </summary>
        private HomeDBItem pCurrentHome;       
        /// <summary>
        /// The per-home caches from here down are emptied and nulled by UpdateValuesForCurrentHome
        /// whenever the current home changes.
        /// </summary>
        private List <GroupDBItem> pGroupsOfCurrentHome;       
        private List <DeviceDBItem> pDevicesOfCurrentHome;
        private List <DataPacketEndpointDBItem> pDataPacketEndpointsOfCurrentHome;
        private List <EndpointDBItem> pEndpointsOfCurrentHome;       
        /// <summary>
        /// Unlike the other per-home lists, this one has no table behind it.
        /// </summary>
        private List <EndpointValues> pEndpointValues;       
        private List <SceneDBItem> pScenesOfCurrentHome;

        private List <GuestAccountDBItem> pGuestAccounts;
        private List <AccessControlUserDBItem> pAccessControlUsers;
        private List <DoorlockOfAccount> pDoorlocksOfAccount;
        private AccessControlDPInfoDBItem pAccessControlDPInfo;

        /// <summary>
        /// Created once in the constructor and updated in place, never replaced.
        /// </summary>
        private MobilePacketSerials pMobilePacketSerialsForCurrentHome;
        /// <summary>
        /// Null means the counters must be reloaded for the current HomeID.
        /// UpdateValuesForCurrentHome sets it to null when the home changes.
        /// </summary>
        private MobilePacketSerialsDBItem pMobilePacketSerialsDBItemForCurrentHome;

        /// <summary>
        /// Like pMobilePacketSerialsForCurrentHome, created once and updated in place;
        /// pAccountPacketSerialsDBItem holds the matching row.
        /// </summary>
        private AccountPacketSerials pAccountPacketSerials;
        private AccountPacketSerialsDBItem pAccountPacketSerialsDBItem;

        private List <MeteringCategoryDBItem> pMeteringCategories;

        /// <summary>
        /// Only assigned by the Languages and TimeZones setters, which always store a non-null
        /// copy.
        /// </summary>
        private List <LanguageDBItem> pLanguages;
        private List <TimeZoneDBItem> pTimeZones;
    }

}
