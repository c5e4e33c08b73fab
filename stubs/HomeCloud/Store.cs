// Stand-in for the HomeCloud server's database: accounts, homes and everything they hold, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace HomeCloud
{
    /// <summary>An account; Data is the Account contract as stored (Firstname, Lastname, EMail, Password, LanguageCode, NotificationTypesSetup ...).</summary>
    public sealed class Account
    {
        public long AccountID;
        public JObject Data;
        public JToken LoginType = "Jalvabex";
        public JObject MobileInformation;
        public List<string> DeviceTokens = new List<string>();
        public List<JObject> NotificationTypes = new List<JObject>();
        public bool RemindToAssess, ShowUpdatesPopUp;
        public JObject Serials;
        public string EMail => (string)Data["EMail"];
    }

    /// <summary>A home; Data is the Home contract, Serials the MobilePacketSerials of its collections.</summary>
    public sealed class Home
    {
        public long HomeID, OwnerID;
        public JObject Data;
        public string EntryCode;
        public JObject Serials;
    }

    public sealed class Guest { public long OwnerID; public string EMail; public List<long> HomeIDs = new List<long>(); }
    public sealed class Enrollment { public long EndpointID, DeviceID; public string OperationName, Address; }
    public sealed class UsageRecord { public long HomeID, EndpointID; public DateTime Time; public string Text; }
    public sealed class Mail { public string To, Subject, Body; }

    public sealed class Store
    {
        // EndpointValueType by value (as GlassFramework/pcl/Services/Enumerations.cs numbers it): the ints the app sends map through this
        // table. Answers name enum members ("IsOn", "Success"), which Newtonsoft reads into the app's enums whatever their numbers.
        public static readonly string[] ValueTypes = { null, "IsOn", "Dim", "Position", "ThermostatMode", "ThermostatFanMode", "ThermostatDesiredTempC", "MeasuredTemperatureC", "HVACFlags", "HVACTimerOnMinutes", "HVACTimerOffMinutes", "DoorLockState", "ValuePair1" };
        static readonly string[] HomeSerials = { "Home", "Groups", "Devices", "Endpoints", "EndpointValues", "Scenes", "Macros", "Alarms", "Notifications" };

        public readonly List<Account> Accounts = new List<Account>();
        public readonly Dictionary<string, long> Tokens = new Dictionary<string, long>();
        public readonly Dictionary<string, JObject> SocialLogins = new Dictionary<string, JObject>();
        public readonly List<Home> Homes = new List<Home>();
        public readonly Dictionary<long, JObject> Groups = new Dictionary<long, JObject>();
        public readonly Dictionary<long, JObject> Devices = new Dictionary<long, JObject>();
        public readonly Dictionary<long, JObject> Endpoints = new Dictionary<long, JObject>();
        public readonly Dictionary<long, JArray> EndpointValues = new Dictionary<long, JArray>();
        public readonly Dictionary<long, JObject> Scenes = new Dictionary<long, JObject>();
        public readonly List<Guest> Guests = new List<Guest>();
        public readonly Dictionary<long, JObject> AccessControlUsers = new Dictionary<long, JObject>();
        public readonly Dictionary<long, JObject> Notifications = new Dictionary<long, JObject>();
        public readonly Dictionary<long, Enrollment> Enrollments = new Dictionary<long, Enrollment>();
        public readonly List<UsageRecord> UsageRecords = new List<UsageRecord>();
        public readonly List<Mail> Outbox = new List<Mail>();
        /// <summary>Addresses (MAC, 12 hex digits) of the set-up devices that joined the home Wi-Fi and so reach the cloud.</summary>
        public readonly HashSet<string> Joined = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<JObject> Firmware = new List<JObject>
        {
            new JObject { ["DeviceModelID"] = 1, ["DeviceModelDesc"] = "HPA-4970", ["LatestVersion"] = "2.1.0", ["Filename"] = "HPA-4970_2.1.0.bin" },
            new JObject { ["DeviceModelID"] = 2, ["DeviceModelDesc"] = "FENSANIA-4970", ["LatestVersion"] = "2.1.0", ["Filename"] = "FENSANIA-4970_2.1.0.bin" },
        };
        public readonly List<JObject> TimeZones = new List<JObject>
        {
            TimeZone(1, "(UTC-03:00) Buenos Aires", -180), TimeZone(2, "(UTC-03:00) Brasilia", -180), TimeZone(3, "(UTC-05:00) Bogota, Lima", -300),
            TimeZone(4, "(UTC+00:00) London, Lisbon", 0), TimeZone(5, "(UTC+01:00) Madrid, Paris", 60),
        };
        public readonly List<JObject> Languages = new List<JObject>
        {
            Language("EN", "English"), Language("ES", "Español Argentina"), Language("ES_LA", "Español Latinoamérica"), Language("PT", "Portugués"),
        };
        public readonly List<JObject> MeteringCategories = new List<JObject>
        {
            new JObject { ["MeteringCategoryID"] = 1, ["Description"] = "Lighting" }, new JObject { ["MeteringCategoryID"] = 2, ["Description"] = "Appliances" },
            new JObject { ["MeteringCategoryID"] = 3, ["Description"] = "Heating and cooling" },
        };

        long lastID, lastSerial;
        readonly Random random = new Random();

        static JObject TimeZone(int id, string text, int offset) => new JObject { ["TimeZoneID"] = id, ["Description"] = text, ["IsDefault"] = false, ["Offset"] = offset };
        static JObject Language(string code, string text) => new JObject { ["LanguageCode"] = code, ["Description"] = text, ["IsDefault"] = code == "EN" };

        public long NextID() => ++lastID;
        public int NextSerial() => (int)++lastSerial;
        public string RandomDigits(int n) => string.Concat(Enumerable.Range(0, n).Select(i => random.Next(10)));
        public string NewKey() => Guid.NewGuid().ToString("N");

        #region Accounts and tokens

        public Account AccountByEMail(string eMail) => Accounts.Find(a => string.Equals(a.EMail, eMail, StringComparison.OrdinalIgnoreCase));

        public Account AccountByToken(string token) => token != null && Tokens.TryGetValue(token, out long id) ? Accounts.Find(a => a.AccountID == id) : null;

        public Account NewAccount(JObject data)
        {
            data["Password"] = data["Password"] ?? "";
            data["EmailIsVerified"] = true;
            data["NotificationTypesSetup"] = data["NotificationTypesSetup"] as JArray ?? new JArray(Enumerable.Range(1, 7).Select(t => new JObject { ["NotificationType"] = t, ["SendPushNotification"] = true, ["SendEmail"] = false }));
            var a = new Account { AccountID = NextID(), Data = data };
            a.Serials = new JObject { ["Account"] = NextSerial(), ["Homes"] = NextSerial(), ["Notifications"] = NextSerial(), ["PushProvidersExpired"] = 0, ["Permissions"] = 0 };
            Accounts.Add(a);
            return a;
        }

        public string NewToken(Account a)
        {
            string token = NewKey();
            Tokens[token] = a.AccountID;
            return token;
        }

        public void DeleteAccount(Account a)
        {
            foreach (var h in Homes.Where(h => h.OwnerID == a.AccountID).ToList())
                DeleteHome(h);
            Guests.RemoveAll(g => g.OwnerID == a.AccountID || string.Equals(g.EMail, a.EMail, StringComparison.OrdinalIgnoreCase));
            foreach (var u in AccessControlUsers.Values.Where(u => (long)u["OwnerID"] == a.AccountID).ToList())
                AccessControlUsers.Remove((long)u["AccessControlUserID"]);
            foreach (var t in Tokens.Where(t => t.Value == a.AccountID).ToList())
                Tokens.Remove(t.Key);
            Accounts.Remove(a);
        }

        public void Bump(Account a, string serial) => a.Serials[serial] = NextSerial();

        #endregion

        #region Homes and what they hold

        public bool IsGuestOf(Account a, Home h) => Guests.Any(g => g.OwnerID == h.OwnerID && g.HomeIDs.Contains(h.HomeID) && string.Equals(g.EMail, a.EMail, StringComparison.OrdinalIgnoreCase));

        public IEnumerable<Home> HomesOf(Account a) => Homes.Where(h => h.OwnerID == a.AccountID || IsGuestOf(a, h));

        public IEnumerable<Account> AccountsOf(Home h) => Accounts.Where(a => a.AccountID == h.OwnerID || IsGuestOf(a, h));

        public Home HomeFor(Account a, long homeID) => HomesOf(a).FirstOrDefault(h => h.HomeID == homeID) ?? throw new Fault("BusinessError", "Home " + homeID + " not found");

        public JObject HomeView(Home h, Account a)
        {
            var o = (JObject)h.Data.DeepClone();
            bool owner = h.OwnerID == a.AccountID;
            o["IsOwner"] = owner;
            o["InvitedBy"] = owner ? null : Accounts.Find(x => x.AccountID == h.OwnerID)?.EMail;
            if (!owner) o["IsDefault"] = false;
            return o;
        }

        public Home NewHome(Account owner, JObject data)
        {
            var h = new Home { HomeID = NextID(), OwnerID = owner.AccountID, Data = data, EntryCode = RandomDigits(6), Serials = new JObject() };
            data["HomeID"] = h.HomeID;
            data["Virtual"] = true;
            data["IsOnline"] = true;
            data["IsDefault"] = !Homes.Any(x => x.OwnerID == owner.AccountID);
            data["RemoteAccessKey"] = NewKey();
            SetTimeZone(data, (int?)data["TimeZoneID"] ?? 0);
            Homes.Add(h);
            Bump(h, HomeSerials);
            Bump(owner, "Homes");
            return h;
        }

        public void SetTimeZone(JObject home, int timeZoneID)
        {
            var tz = TimeZones.Find(t => (int)t["TimeZoneID"] == timeZoneID) ?? TimeZones[0];
            home["TimeZoneID"] = tz["TimeZoneID"];
            home["TimeZoneOffset"] = tz["Offset"];
        }

        public void DeleteHome(Home h)
        {
            foreach (var d in Devices.Values.Where(d => (long)d["HomeID"] == h.HomeID).ToList())
                DeleteDevice((long)d["DeviceID"]);
            RemoveWhere(Groups, o => (long)o["HomeID"] == h.HomeID);
            RemoveWhere(Scenes, o => (long)o["HomeID"] == h.HomeID);
            RemoveWhere(Notifications, o => (long)o["HomeID"] == h.HomeID);
            foreach (var a in AccountsOf(h).ToList())
                Bump(a, "Homes");
            foreach (var g in Guests)
                g.HomeIDs.Remove(h.HomeID);
            Homes.Remove(h);
        }

        /// <summary>Gives each named collection of the home a new serial, so the next GetDataPacket returns it.</summary>
        public void Bump(Home h, params string[] serials)
        {
            foreach (var s in serials)
                h.Serials[s] = NextSerial();
        }

        public Home HomeOf(JObject entity) => Homes.Find(h => h.HomeID == (long)entity["HomeID"]);

        static void RemoveWhere(Dictionary<long, JObject> items, Func<JObject, bool> match)
        {
            foreach (var k in items.Where(p => match(p.Value)).Select(p => p.Key).ToList())
                items.Remove(k);
        }

        /// <summary>An entity of a home the account sees, or a BusinessError.</summary>
        public JObject Find(Dictionary<long, JObject> items, Account a, long id, string what)
        {
            if (items.TryGetValue(id, out var o) && HomesOf(a).Any(h => h.HomeID == (long)o["HomeID"]))
                return o;
            throw new Fault("BusinessError", what + " " + id + " not found");
        }

        /// <summary>The groups an endpoint names, as stored: known IDs are kept, new names (GroupID 0) become groups of the home.</summary>
        public JArray ResolveGroups(long homeID, IEnumerable<JToken> groups)
        {
            var list = new JArray();
            foreach (var g in groups ?? Enumerable.Empty<JToken>())
            {
                long id = (long?)g["GroupID"] ?? 0;
                JObject stored = null;
                if (id == 0 && !string.IsNullOrEmpty((string)g["Description"]))
                    stored = Groups.Values.FirstOrDefault(x => (long)x["HomeID"] == homeID && (string)x["Description"] == (string)g["Description"]) ?? NewGroup(homeID, (string)g["Description"]);
                else if (Groups.TryGetValue(id, out var x) && (long)x["HomeID"] == homeID)
                    stored = x;
                if (stored != null && !list.Any(y => (long)y["GroupID"] == (long)stored["GroupID"]))
                    list.Add(stored.DeepClone());
            }
            return list;
        }

        public JObject NewGroup(long homeID, string description)
        {
            long id = NextID();
            var g = Groups[id] = new JObject { ["GroupID"] = id, ["HomeID"] = homeID, ["Description"] = description };
            Bump(Homes.Find(h => h.HomeID == homeID), "Groups");
            return g;
        }

        public void DeleteGroup(long groupID)
        {
            var g = Groups[groupID];
            Groups.Remove(groupID);
            foreach (var e in Endpoints.Values.Concat(Scenes.Values))
                (e["Groups"] as JArray)?.Where(x => (long)x["GroupID"] == groupID).ToList().ForEach(x => x.Remove());
            Bump(HomeOf(g), "Groups", "Endpoints", "Scenes");
        }

        public JObject NewDevice(Home h, JObject device)
        {
            if (Devices.Values.Any(d => (string)d["Address"] == (string)device["Address"]))
                throw new Fault("BusinessError", "Device " + device["Address"] + " is already registered");
            long id = NextID();
            device["DeviceID"] = id;
            device["HomeID"] = h.HomeID;
            device["IsOnline"] = true;
            var fw = Firmware.Find(f => string.Equals((string)f["DeviceModelDesc"], (string)device["DeviceModel"], StringComparison.OrdinalIgnoreCase));
            device["NewFirmwareAvailable"] = fw != null && (string)fw["LatestVersion"] != (string)device["FirmwareVersion"];
            Devices[id] = device;
            Bump(h, "Devices");
            return device;
        }

        public JObject NewEndpoint(JObject device, JObject endpoint)
        {
            long id = NextID();
            long homeID = (long)device["HomeID"];
            endpoint["EndpointID"] = id;
            endpoint["DeviceID"] = device["DeviceID"];
            endpoint["HomeID"] = homeID;
            endpoint["DeviceAddress"] = device["Address"];
            endpoint["DeviceModelDesc"] = device["DeviceModel"];
            endpoint["Functional"] = true;
            endpoint["Groups"] = ResolveGroups(homeID, endpoint["Groups"] as JArray);
            Endpoints[id] = endpoint;
            EndpointValues[id] = new JArray();
            device["NumberOfEndpoints"] = EndpointsOf((long)device["DeviceID"]).Count();
            Bump(HomeOf(device), "Devices", "Endpoints", "EndpointValues");
            return endpoint;
        }

        public IEnumerable<JObject> EndpointsOf(long deviceID) => Endpoints.Values.Where(e => (long)e["DeviceID"] == deviceID);

        public void DeleteDevice(long deviceID)
        {
            var d = Devices[deviceID];
            foreach (var e in EndpointsOf(deviceID).ToList())
                DeleteEndpoint((long)e["EndpointID"]);
            foreach (var en in Enrollments.Values.Where(x => x.DeviceID == deviceID).ToList())
                Enrollments.Remove(en.EndpointID);
            Devices.Remove(deviceID);
            Bump(HomeOf(d), "Devices");
        }

        public void DeleteEndpoint(long endpointID)
        {
            var e = Endpoints[endpointID];
            Endpoints.Remove(endpointID);
            EndpointValues.Remove(endpointID);
            foreach (var s in Scenes.Values)
                (s["EndpointValues"] as JArray)?.Where(x => (long)x["EndpointID"] == endpointID).ToList().ForEach(x => x.Remove());
            foreach (var u in AccessControlUsers.Values)
                (u["DoorLocks"] as JArray)?.Where(x => (long)x["EndpointID"] == endpointID).ToList().ForEach(x => x.Remove());
            if (Devices.TryGetValue((long)e["DeviceID"], out var d))
                d["NumberOfEndpoints"] = EndpointsOf((long)d["DeviceID"]).Count();
            Bump(HomeOf(e), "Devices", "Endpoints", "EndpointValues", "Scenes");
        }

        /// <summary>Endpoints that were enrolled into a gateway: the door locks.</summary>
        public IEnumerable<JObject> Doorlocks => Endpoints.Values.Where(e => (bool?)e["Enrolled"] == true);

        #endregion

        #region Endpoint values, usage records, notifications

        public static string ValueTypeName(JToken type) => type.Type == JTokenType.Integer && (int)type > 0 && (int)type < ValueTypes.Length ? ValueTypes[(int)type] : (string)type;

        public string GetValue(long endpointID, string type) => (string)EndpointValues[endpointID].FirstOrDefault(v => ValueTypeName(v["ValueType"]) == type)?["Value"];

        /// <summary>Sets one value of an endpoint, as the device reports its new state.</summary>
        public void SetValue(long endpointID, JToken type, object value)
        {
            string name = ValueTypeName(type);
            var values = EndpointValues[endpointID];
            values.Where(v => ValueTypeName(v["ValueType"]) == name).ToList().ForEach(v => v.Remove());
            values.Add(new JObject { ["ValueType"] = name, ["Value"] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) });
            Bump(HomeOf(Endpoints[endpointID]), "EndpointValues");
        }

        public void AddUsage(JObject endpoint, string text)
        {
            UsageRecords.Add(new UsageRecord { HomeID = (long)endpoint["HomeID"], EndpointID = (long)endpoint["EndpointID"], Time = DateTime.Now, Text = text });
        }

        public JObject AddNotification(Home h, string subject, string body)
        {
            long id = NextID();
            var n = Notifications[id] = new JObject
            {
                ["NotificationID"] = id, ["HomeID"] = h.HomeID, ["Subject"] = subject, ["Body"] = body,
                ["DateTimeCreated"] = DateTimeDT(DateTime.Now), ["Unread"] = true,
            };
            NotificationsChanged(h);
            return n;
        }

        public void NotificationsChanged(Home h)
        {
            Bump(h, "Notifications");
            foreach (var a in AccountsOf(h))
                Bump(a, "Notifications");
        }

        public static JObject DateTimeDT(DateTime t) => new JObject
        {
            ["Date"] = new JObject { ["Day"] = t.Day, ["Month"] = t.Month, ["Year"] = t.Year },
            ["Time"] = new JObject { ["Hour"] = t.Hour, ["Minute"] = t.Minute, ["Second"] = t.Second, ["Millisecond"] = t.Millisecond },
        };

        #endregion
    }
}
