// Stand-in for HomeCloudService.svc: the account's data, homes, groups, devices, endpoints, scenes, guests,
// access-control users, notifications, usage records, enrolment of door locks and the data packets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace HomeCloud
{
    internal static class HomeService
    {
        public static readonly Dictionary<string, Func<Call, JObject>> Ops = new Dictionary<string, Func<Call, JObject>>
        {
            #region Account

            ["GetAccount"] = c => R.Ok("Account", AccountView(c.Acc)),
            ["EditBasicAccountData2"] = c =>
            {
                var data = c.Obj("account");
                foreach (var key in new[] { "Firstname", "Lastname", "LanguageCode" })
                    if (data[key] != null && data[key].Type != JTokenType.Null)
                        c.Acc.Data[key] = data[key];
                if (data["NotificationTypesSetup"] is JArray setup)
                    c.Acc.Data["NotificationTypesSetup"] = setup;
                c.S.Bump(c.Acc, "Account");
                return R.Ok();
            },
            ["SaveNotificationTypeSetup"] = c =>
            {
                c.Acc.Data["NotificationTypesSetup"] = c.In["notificationTypeSetup"] as JArray ?? new JArray();
                c.S.Bump(c.Acc, "Account");
                return R.Ok();
            },
            ["CreateAccountNotificationType"] = c =>
            {
                var setup = c.Obj("accountNotificationType");
                long id = c.S.NextID();
                setup["AccountsNotificationTypesSetupID"] = id;
                setup["AccountID"] = c.Acc.AccountID;
                c.Acc.NotificationTypes.Add(setup);
                return R.Ok("AccountNotificationTypeSetupId", id);
            },
            ["StoreMobileDeviceInformation"] = c =>
            {
                c.Acc.MobileInformation = c.In["mobileInformation"] as JObject;
                return R.Status();
            },
            ["GetRemindToAssess"] = c => R.Ok("RemindToAssess", c.Acc.RemindToAssess),
            ["UpdateRemindToAssess"] = c => R.Ok("RemindToAssess", c.Acc.RemindToAssess = false),
            ["GetShowUpdatesPopUp"] = c => R.Ok("ShowUpdatesPopUp", c.Acc.ShowUpdatesPopUp),
            ["UpdateShowUpdatesPopUp"] = c => R.Ok("ShowUpdatesPopUp", c.Acc.ShowUpdatesPopUp = false),
            ["EnumTimeZonesForLanguageCode"] = c =>
            {
                int def = c.Str("languageCode") switch { "PT" => 2, "ES" => 1, "ES_LA" => 3, _ => 4 };
                return R.Ok("TimeZones", new JArray(c.S.TimeZones.Select(t => { var o = (JObject)t.DeepClone(); o["IsDefault"] = (int)o["TimeZoneID"] == def; return o; })));
            },
            ["EnumLanguages"] = c => R.Ok("Languages", R.List(c.S.Languages)),
            ["EnumMeteringCategoriesForAccount"] = c => R.Ok("MeteringCategories", R.List(c.S.MeteringCategories)),
            ["GetFirmwareInformationForAllModels"] = c => R.Ok("Firmwares", R.List(c.S.Firmware)),

            #endregion

            #region Data packets

            ["GetAccountDataPacket"] = c =>
            {
                var a = c.Acc;
                var changed = Changed(a.Serials, c.In["serials"] as JObject, out var serials);
                return R.Ok(new JObject
                {
                    ["NewSerials"] = serials,
                    ["Account"] = changed.Contains("Account") ? AccountView(a) : null,
                    ["Homes"] = changed.Contains("Homes") ? HomesView(c.S, a) : null,
                    ["Permissions"] = changed.Contains("Permissions") ? new JArray() : null,
                });
            },
            ["GetDataPacket"] = c =>
            {
                var h = c.S.HomeFor(c.Acc, c.Id("homeID"));
                var changed = Changed(h.Serials, c.In["serials"] as JObject, out var serials);
                var endpoints = c.S.Endpoints.Values.Where(e => (long)e["HomeID"] == h.HomeID).ToList();
                return R.Ok(new JObject
                {
                    ["NewSerials"] = serials,
                    ["Home"] = changed.Contains("Home") ? c.S.HomeView(h, c.Acc) : null,
                    ["Groups"] = changed.Contains("Groups") ? InHome(c.S.Groups, h.HomeID) : null,
                    ["Devices"] = changed.Contains("Devices") ? InHome(c.S.Devices, h.HomeID) : null,
                    ["Endpoints"] = changed.Contains("Endpoints") ? R.List(endpoints) : null,
                    ["EndpointValues"] = changed.Contains("EndpointValues")
                        ? new JArray(endpoints.Select(e => new JObject { ["EndpointID"] = e["EndpointID"], ["Values"] = c.S.EndpointValues[(long)e["EndpointID"]].DeepClone() })) : null,
                    ["Scenes"] = changed.Contains("Scenes") ? InHome(c.S.Scenes, h.HomeID) : null,
                    ["Macros"] = changed.Contains("Macros") ? new JArray() : null,
                    ["AccessControlInfo"] = new JObject { ["EntryCode"] = h.EntryCode },
                });
            },

            #endregion

            #region Homes and groups

            ["EnumHomes"] = c => R.Ok("Homes", HomesView(c.S, c.Acc)),
            ["GetHome"] = c => R.Ok("Home", c.S.HomeView(c.S.HomeFor(c.Acc, c.Id("homeID")), c.Acc)),
            ["CreateHomeAndGroups"] = c =>
            {
                var h = c.S.NewHome(c.Acc, HomeData(c.Obj("home")));
                foreach (var g in (c.In["groups"] as JArray ?? new JArray()).Select(g => (string)g).Where(g => !string.IsNullOrWhiteSpace(g)).Distinct())
                    c.S.NewGroup(h.HomeID, g);
                return R.Ok("Home", c.S.HomeView(h, c.Acc));
            },
            ["EditHome"] = c =>
            {
                var data = HomeData(c.Obj("home"));
                var h = OwnedHome(c, (long?)c.Obj("home")["HomeID"] ?? 0);
                h.Data["Description"] = data["Description"];
                h.Data["Location"] = data["Location"];
                c.S.SetTimeZone(h.Data, (int?)data["TimeZoneID"] ?? 0);
                if ((bool?)c.Obj("home")["IsDefault"] == true)
                    foreach (var other in c.S.Homes.Where(x => x.OwnerID == h.OwnerID))
                        other.Data["IsDefault"] = other == h;
                c.S.Bump(h, "Home");
                foreach (var a in c.S.AccountsOf(h))
                    c.S.Bump(a, "Homes");
                return R.Ok("Home", c.S.HomeView(h, c.Acc));
            },
            ["DeleteHome"] = c =>
            {
                var h = OwnedHome(c, c.Id("homeID"));
                c.S.DeleteHome(h);
                return R.Ok("HomeID", h.HomeID);
            },
            ["EnumGroups"] = c => R.Ok("Groups", InHome(c.S.Groups, c.S.HomeFor(c.Acc, c.Id("homeID")).HomeID)),
            ["StoreGroup"] = c =>
            {
                var data = c.Obj("group");
                long id = (long?)data["GroupID"] ?? 0;
                if (string.IsNullOrWhiteSpace((string)data["Description"]))
                    throw new Fault("BusinessError", "The group needs a name");
                if (id == 0)
                    return R.Ok("GroupID", c.S.NewGroup(c.S.HomeFor(c.Acc, (long?)data["HomeID"] ?? 0).HomeID, (string)data["Description"])["GroupID"]);
                var g = c.S.Find(c.S.Groups, c.Acc, id, "Group");
                g["Description"] = data["Description"];
                foreach (var e in c.S.Endpoints.Values.Concat(c.S.Scenes.Values))
                    foreach (var x in (e["Groups"] as JArray ?? new JArray()).Where(x => (long)x["GroupID"] == id))
                        x["Description"] = data["Description"];
                c.S.Bump(c.S.HomeOf(g), "Groups", "Endpoints", "Scenes");
                return R.Ok("GroupID", id);
            },
            ["DeleteGroup"] = c =>
            {
                long id = c.Id("groupID");
                c.S.Find(c.S.Groups, c.Acc, id, "Group");
                c.S.DeleteGroup(id);
                return R.Ok("GroupID", id);
            },

            #endregion

            #region Devices and endpoints

            ["EnumDevices"] = c => R.Ok("Devices", InHome(c.S.Devices, c.S.HomeFor(c.Acc, c.Id("homeID")).HomeID)),
            ["GetDevice"] = c => R.Ok("Device", c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device")),
            ["CreateDeviceAndEndpoints"] = c =>
            {
                var device = (JObject)c.Obj("device").DeepClone();
                var h = c.S.HomeFor(c.Acc, (long?)device["HomeID"] ?? 0);
                c.S.NewDevice(h, device);
                device["IsOnline"] = c.S.Joined.Contains((string)device["Address"]);
                var endpoints = NewEndpoints(c, device);
                return R.Ok(new JObject { ["Device"] = device.DeepClone(), ["Endpoints"] = R.List(endpoints) });
            },
            ["CreateHomeDeviceAndEndpoints"] = c =>
            {
                var device = (JObject)c.Obj("device").DeepClone();
                if (c.S.Devices.Values.Any(d => (string)d["Address"] == (string)device["Address"]))
                    throw new Fault("BusinessError", "Device " + device["Address"] + " is already registered");
                var h = c.S.NewHome(c.Acc, HomeData(c.Obj("home")));
                c.S.NewDevice(h, device);
                device["IsOnline"] = c.S.Joined.Contains((string)device["Address"]);
                var endpoints = NewEndpoints(c, device);
                return R.Ok(new JObject { ["Home"] = c.S.HomeView(h, c.Acc), ["Device"] = device.DeepClone(), ["Groups"] = InHome(c.S.Groups, h.HomeID), ["Endpoints"] = R.List(endpoints) });
            },
            ["StoreDevice"] = c =>
            {
                var data = c.Obj("device");
                var d = c.S.Find(c.S.Devices, c.Acc, (long?)data["DeviceID"] ?? 0, "Device");
                Merge(d, data, "DeviceID", "HomeID", "Address", "DeviceModel", "DeviceModelID", "IsOnline", "NewFirmwareAvailable", "NumberOfEndpoints", "FirmwareVersion");
                c.S.Bump(c.S.HomeOf(d), "Devices");
                return R.Ok("DeviceID", d["DeviceID"]);
            },
            ["UpdateDeviceAutomaticFirmwareUpdate"] = c =>
            {
                var d = c.S.Find(c.S.Devices, c.Acc, c.Id("deviceID"), "Device");
                d["AutomaticFirmwareUpdate"] = c.Bool("AutomaticFirmwareUpdate");
                c.S.Bump(c.S.HomeOf(d), "Devices");
                return R.Ok("DeviceID", d["DeviceID"]);
            },
            ["DeleteDevice"] = c =>
            {
                long id = c.Id("deviceID");
                c.S.Find(c.S.Devices, c.Acc, id, "Device");
                c.S.DeleteDevice(id);
                return R.Ok("DeviceID", id);
            },
            ["EnumEndpointsForHome"] = c => R.Ok("Endpoints", InHome(c.S.Endpoints, c.S.HomeFor(c.Acc, c.Id("homeID")).HomeID)),
            ["GetEndpoint"] = c => R.Ok("Endpoint", c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint")),
            ["StoreEndpoint"] = c =>
            {
                var data = c.Obj("endpoint");
                var e = c.S.Find(c.S.Endpoints, c.Acc, (long?)data["EndpointID"] ?? 0, "Endpoint");
                Merge(e, data, "EndpointID", "DeviceID", "HomeID", "Address", "DeviceAddress", "DeviceModelDesc", "Functional", "EndpointType", "Groups");
                if (data["Groups"] is JArray groups)
                    e["Groups"] = c.S.ResolveGroups((long)e["HomeID"], groups);
                c.S.Bump(c.S.HomeOf(e), "Endpoints");
                return R.Ok("EndpointID", e["EndpointID"]);
            },
            ["DeleteEndpoint"] = c =>
            {
                long id = c.Id("endpointID");
                c.S.Find(c.S.Endpoints, c.Acc, id, "Endpoint");
                c.S.DeleteEndpoint(id);
                return R.Ok("EndpointID", id);
            },
            ["EnrollEndpoint"] = c =>
            {
                var data = (JObject)c.Obj("endpoint").DeepClone();
                var d = c.S.Find(c.S.Devices, c.Acc, (long?)data["DeviceID"] ?? 0, "Device");
                var en = c.S.Enrollments.Values.FirstOrDefault(x => x.DeviceID == (long)d["DeviceID"] && x.Address == (string)data["Address"])
                    ?? throw new Fault("BusinessError", "The gateway has not enrolled a lock at address " + data["Address"]);
                data["IsEditable"] = true;
                data["Enrolled"] = true;
                var e = c.S.NewEndpoint(d, data);
                c.S.SetValue((long)e["EndpointID"], "DoorLockState", 1);
                return R.Ok("EndpointID", e["EndpointID"]);
            },
            ["CompleteEndpointEnrollment"] = c =>
            {
                var e = c.S.Find(c.S.Endpoints, c.Acc, c.Id("endpointID"), "Endpoint");
                if (!string.IsNullOrWhiteSpace(c.Str("endpointDescription")))
                    e["Description"] = c.Str("endpointDescription");
                e["Groups"] = c.S.ResolveGroups((long)e["HomeID"], (c.In["groupIDs"] as JArray ?? new JArray()).Select(g => new JObject { ["GroupID"] = g }));
                e["EndpointModelDesc"] = c.In["information"]?["Model"];
                foreach (var en in c.S.Enrollments.Values.Where(x => x.DeviceID == (long)e["DeviceID"]).ToList())
                    c.S.Enrollments.Remove(en.EndpointID);
                c.S.Bump(c.S.HomeOf(e), "Endpoints");
                return R.Ok("EndpointID", e["EndpointID"]);
            },

            #endregion

            #region Scenes

            ["EnumScenes"] = c => R.Ok("Scenes", InHome(c.S.Scenes, c.S.HomeFor(c.Acc, c.Id("homeID")).HomeID)),
            ["GetScene"] = c => R.Ok("Scene", c.S.Find(c.S.Scenes, c.Acc, c.Id("sceneID"), "Scene")),
            ["StoreScene"] = c =>
            {
                var data = (JObject)c.Obj("scene").DeepClone();
                long id = (long?)data["SceneID"] ?? 0;
                if (string.IsNullOrWhiteSpace((string)data["Description"]))
                    throw new Fault("BusinessError", "The scene needs a name");
                var h = id == 0 ? c.S.HomeFor(c.Acc, (long?)data["HomeID"] ?? 0) : c.S.HomeOf(c.S.Find(c.S.Scenes, c.Acc, id, "Scene"));
                if (id == 0)
                    id = c.S.NextID();
                data["SceneID"] = id;
                data["HomeID"] = h.HomeID;
                foreach (var t in data["Triggers"] as JArray ?? new JArray())
                    if (((long?)t["TriggerID"] ?? 0) == 0)
                        t["TriggerID"] = c.S.NextID();
                c.S.Scenes[id] = data;
                c.S.Bump(h, "Scenes");
                return R.Ok("SceneID", id);
            },
            ["DeleteScene"] = c =>
            {
                long id = c.Id("sceneID");
                var s = c.S.Find(c.S.Scenes, c.Acc, id, "Scene");
                c.S.Scenes.Remove(id);
                c.S.Bump(c.S.HomeOf(s), "Scenes");
                return R.Ok("SceneID", id);
            },
            ["ProcessHomeLocationChanges"] = c =>
            {
                var h = c.S.HomeFor(c.Acc, c.Id("homeID"));
                var scenes = CommandService.GeofenceScenes(c.S, h, c.Bool("isInside"));
                string action = scenes.Count == 0 ? "NoAction" : scenes.Any(s => (bool?)s["Geofence"]["RequiresConfirmation"] == true) ? "RequestConfirmation" : "NotifySuccess";
                if (action == "NotifySuccess")
                    scenes.ForEach(s => CommandService.Activate(c.S, s));
                return R.Ok("Action", action);
            },

            #endregion

            #region Guests and access-control users

            ["EnumGuestAccounts"] = c => R.Ok("GuestAccounts", new JArray(c.S.Guests.Where(g => g.OwnerID == c.Acc.AccountID).Select(g => GuestView(c.S, g)))),
            ["StoreGuestAccount"] = c =>
            {
                string eMail = c.Str("eMail");
                if (string.IsNullOrWhiteSpace(eMail) || string.Equals(eMail, c.Acc.EMail, StringComparison.OrdinalIgnoreCase))
                    throw new Fault("BusinessError", "Invalid guest e-mail");
                var homes = (c.In["homeIDs"] as JArray ?? new JArray()).Select(x => OwnedHome(c, (long)x).HomeID).ToList();
                var g = c.S.Guests.Find(x => x.OwnerID == c.Acc.AccountID && string.Equals(x.EMail, eMail, StringComparison.OrdinalIgnoreCase));
                if (g == null)
                {
                    c.S.Guests.Add(g = new Guest { OwnerID = c.Acc.AccountID, EMail = eMail });
                    c.S.Outbox.Add(new Mail { To = eMail, Subject = "Invitation", Body = c.Acc.EMail + " shares homes with you" });
                }
                g.HomeIDs = homes;
                GuestHomesChanged(c.S, eMail);
                return R.Ok("GuestAccount", GuestView(c.S, g));
            },
            ["DeleteGuestAccount"] = c =>
            {
                c.S.Guests.RemoveAll(g => g.OwnerID == c.Acc.AccountID && string.Equals(g.EMail, c.Str("eMail"), StringComparison.OrdinalIgnoreCase));
                GuestHomesChanged(c.S, c.Str("eMail"));
                return R.Ok();
            },
            ["UnlinkHomeFromGuestAccount"] = c =>
            {
                long homeID = c.Id("homeID");
                foreach (var g in c.S.Guests.Where(g => string.Equals(g.EMail, c.Acc.EMail, StringComparison.OrdinalIgnoreCase)))
                    g.HomeIDs.Remove(homeID);
                c.S.Bump(c.Acc, "Homes");
                return R.Ok();
            },
            ["EnumAccessControlUsersForAccount"] = c => R.Ok("AccessControlUsers", R.List(UsersOf(c))),
            ["StoreAccessControlUser"] = c =>
            {
                var u = (JObject)c.Obj("accessControlUser").DeepClone();
                long id = (long?)u["AccessControlUserID"] ?? 0;
                var mine = UsersOf(c).ToList();
                if (id != 0 && !mine.Any(x => (long)x["AccessControlUserID"] == id))
                    throw new Fault("BusinessError", "Access-control user " + id + " not found");
                if (mine.Any(x => (long)x["AccessControlUserID"] != id && (string)x["EntryCode"] == (string)u["EntryCode"]))
                    throw new Fault("BusinessError", "Duplicated entry code", 15003);
                if (id == 0)
                {
                    u["AccessControlUserID"] = id = c.S.NextID();
                    u["UserID"] = mine.Select(x => (int)x["UserID"]).DefaultIfEmpty(0).Max() + 1;
                }
                else
                {
                    u["UserID"] = mine.First(x => (long)x["AccessControlUserID"] == id)["UserID"];
                }
                u["OwnerID"] = c.Acc.AccountID;
                int slot = 0;
                foreach (var s in u["DoorLocks"] as JArray ?? new JArray())
                {
                    c.S.Find(c.S.Endpoints, c.Acc, (long?)s["EndpointID"] ?? 0, "Door lock");
                    if (((long?)s["AccessControlSlotID"] ?? 0) <= 0)
                        s["AccessControlSlotID"] = c.S.NextID();
                    s["SlotID"] = ++slot;
                }
                c.S.AccessControlUsers[id] = u;
                return R.Ok();
            },
            ["DeleteControlAccessUser"] = c =>
            {
                long id = c.Id("controlAccessUserID");
                if (!UsersOf(c).Any(x => (long)x["AccessControlUserID"] == id))
                    throw new Fault("BusinessError", "Access-control user " + id + " not found");
                c.S.AccessControlUsers.Remove(id);
                return R.Ok();
            },
            ["EnumDoorlocksOfAccount"] = c => R.Ok("Values", new JArray(c.S.Doorlocks
                .Where(e => c.S.Homes.Any(h => h.HomeID == (long)e["HomeID"] && h.OwnerID == c.Acc.AccountID))
                .Select(e => new JObject { ["EndpointID"] = e["EndpointID"], ["HomeID"] = e["HomeID"], ["EndpointDescription"] = e["Description"], ["EndpointModelDesc"] = e["EndpointModelDesc"] }))),

            #endregion

            #region Notifications and usage records

            ["EnumNotificationsForHome"] = c =>
            {
                long homeID = c.S.HomeFor(c.Acc, c.Id("homeID")).HomeID;
                return R.Ok("ReceivedNotifications", R.List(c.S.Notifications.Values.Where(n => (long)n["HomeID"] == homeID).OrderByDescending(n => (long)n["NotificationID"])));
            },
            ["NotificationMarkAsRead"] = c =>
            {
                var n = c.S.Find(c.S.Notifications, c.Acc, c.Id("notificationID"), "Notification");
                n["Unread"] = false;
                c.S.NotificationsChanged(c.S.HomeOf(n));
                return R.Status();
            },
            ["NotificationMarkAsDeleted"] = c =>
            {
                var n = c.S.Find(c.S.Notifications, c.Acc, c.Id("notificationID"), "Notification");
                c.S.Notifications.Remove((long)n["NotificationID"]);
                c.S.NotificationsChanged(c.S.HomeOf(n));
                return R.Status();
            },
            ["GetEndpointUsageRecords"] = c => R.Ok("UsageRecordsHtmlData", UsageHtml(c)),
            ["GetAllEndpointsUsageRecords"] = c => R.Ok("UsageRecordsHtmlData", UsageHtml(c)),
            // No endpoint of this stand-in meters energy: the table has no rows.
            ["GetMeteringValuesForHome"] = c => R.Ok("UsageRecordsHtmlData", "<html><body><table><tr><th>Date</th><th>Category</th><th>kWh</th></tr></table></body></html>"),
            ["CreateEndpointUsageRecordsNotification"] = c =>
            {
                string to = (string)c.Obj("parameters")["EmailAddressForDownload"];
                c.S.Outbox.Add(new Mail { To = string.IsNullOrWhiteSpace(to) ? c.Acc.EMail : to, Subject = "Usage records", Body = UsageHtml(c) });
                return R.Status();
            },

            #endregion
        };

        static void GuestHomesChanged(Store s, string eMail)
        {
            var guest = s.AccountByEMail(eMail);
            if (guest != null)
                s.Bump(guest, "Homes");
        }

        static JObject AccountView(Account a)
        {
            var o = (JObject)a.Data.DeepClone();
            o["Password"] = null;
            return o;
        }

        static JArray HomesView(Store s, Account a) => new JArray(s.HomesOf(a).Select(h => s.HomeView(h, a)));

        static JArray InHome(Dictionary<long, JObject> items, long homeID) => R.List(items.Values.Where(o => (long)o["HomeID"] == homeID));

        static JObject HomeData(JObject home)
        {
            var o = new JObject();
            foreach (var key in new[] { "Description", "TimeZoneID", "Location", "Weather" })
                o[key] = home[key]?.DeepClone();
            if (string.IsNullOrWhiteSpace((string)o["Description"]))
                throw new Fault("BusinessError", "The home needs a name");
            return o;
        }

        static Home OwnedHome(Call c, long homeID)
        {
            var h = c.S.HomeFor(c.Acc, homeID);
            return h.OwnerID == c.Acc.AccountID ? h : throw new Fault("BusinessError", "Only the owner may change home " + homeID);
        }

        static List<JObject> NewEndpoints(Call c, JObject device) =>
            (c.In["endpoints"] as JArray ?? new JArray()).Select(e => c.S.NewEndpoint(device, (JObject)e.DeepClone())).ToList();

        static void Merge(JObject target, JObject source, params string[] kept)
        {
            foreach (var p in source.Properties().Where(p => !kept.Contains(p.Name)))
                target[p.Name] = p.Value.DeepClone();
        }

        /// <summary>Which serials differ from the ones the app sent; NewSerials holds those (others 0).</summary>
        static HashSet<string> Changed(JObject current, JObject sent, out JObject newSerials)
        {
            var changed = new HashSet<string>();
            newSerials = new JObject();
            foreach (var p in current.Properties())
            {
                bool differs = (int)p.Value != ((int?)sent?[p.Name] ?? 0);
                newSerials[p.Name] = differs ? (int)p.Value : 0;
                if (differs)
                    changed.Add(p.Name);
            }
            return changed;
        }

        /// <summary>A guest as the app lists it; one without an account yet has its e-mail as LastName (not activated yet).</summary>
        static JObject GuestView(Store s, Guest g)
        {
            var a = s.AccountByEMail(g.EMail);
            return new JObject { ["FirstName"] = a?.Data["Firstname"], ["LastName"] = a?.Data["Lastname"] ?? g.EMail, ["EMail"] = g.EMail, ["HomeIDs"] = new JArray(g.HomeIDs) };
        }

        static IEnumerable<JObject> UsersOf(Call c) => c.S.AccessControlUsers.Values.Where(u => (long)u["OwnerID"] == c.Acc.AccountID);

        /// <summary>The usage records the parameters ask for, as the HTML table the app shows.</summary>
        static string UsageHtml(Call c)
        {
            var p = c.Obj("parameters");
            var homes = c.S.HomesOf(c.Acc).Select(h => h.HomeID).ToList();
            long homeID = (long?)p["HomeID"] ?? 0;
            var endpoints = (p["EndpointIDsForDoorlockEvents"] as JArray ?? new JArray()).Select(x => (long)x).ToList();
            if (((long?)p["EndpointID"] ?? 0) > 0)
                endpoints.Add((long)p["EndpointID"]);
            DateTime from = Date(p["DateFrom"]) ?? DateTime.MinValue, to = Date(p["DateTo"])?.AddDays(1) ?? DateTime.MaxValue;
            var rows = c.S.UsageRecords
                .Where(r => homes.Contains(r.HomeID) && (homeID == 0 || r.HomeID == homeID) && (endpoints.Count == 0 || endpoints.Contains(r.EndpointID)) && r.Time >= from && r.Time < to)
                .OrderByDescending(r => r.Time)
                .Select(r => "<tr><td>" + r.Time.ToString("yyyy-MM-dd HH:mm:ss") + "</td><td>" + WebUtility.HtmlEncode(c.S.Endpoints.TryGetValue(r.EndpointID, out var e) ? (string)e["Description"] : "#" + r.EndpointID)
                    + "</td><td>" + WebUtility.HtmlEncode(r.Text) + "</td></tr>");
            return "<html><body><table><tr><th>Date</th><th>Endpoint</th><th>Event</th></tr>" + string.Concat(rows) + "</table></body></html>";
        }

        static DateTime? Date(JToken d) => d is JObject o && ((int?)o["Year"] ?? 0) > 0 ? new DateTime((int)o["Year"], (int)o["Month"], (int)o["Day"]) : (DateTime?)null;
    }
}
