/*
 * Drives the app through scripted taps, typing and waits against session.Cloud, then checks both
 * the returned screen transcript and the cloud store for door-lock enrolment and access-control
 * users. Each test seeds its data with the static helpers while holding the store's lock. It then
 * runs one command list that starts with the shared sign-in steps, and reads results back under
 * the same lock or from copies. The transcript is searched by markers such as "> tap imgConfirm"
 * and "== PageName ==", so splitting or slicing on them isolates what one step left on screen.
 */
using System.Linq;
using HomeCloud;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class DoorLockTests
    {
        /// <summary>Ana's home "Casa" (room "Entrada") with a HPA-4970 gateway and these door locks already enrolled into it.</summary>
        static JObject SeedGateway(AppSession session, params string[] locks)
        {
            // The account is created before the store lock is taken, and the home below is
            // attached to it.
            var account = session.SeedAccount();
            // Writes go into the shared store, so they are made under its lock, the same object
            // the other helpers lock on.
            lock (session.Cloud.State)
            {
                Store s = session.Cloud.State;
                var home = s.NewHome(account, new JObject { ["Description"] = "Casa", ["TimeZoneID"] = 4 });
                var room = s.NewGroup(home.HomeID, "Entrada");
                var gateway = s.NewDevice(home, new JObject { ["Description"] = "Gateway", ["DeviceModel"] = "HPA-4970", ["DeviceModelID"] = 1, ["Address"] = "AABBCCDDEEFF", ["FirmwareVersion"] = "2.1.0" });
                // The gateway's own endpoint takes address "1" and is not editable, so lock
                // addresses start at "2".
                s.NewEndpoint(gateway, new JObject { ["Address"] = "1", ["EndpointType"] = "EndpointManager", ["Description"] = "Gateway", ["IsEditable"] = false, ["Groups"] = new JArray(room.DeepClone()) });
                // With no names passed, only the gateway and its manager endpoint exist, which the
                // enrolment test relies on.
                for (int i = 0; i < locks.Length; i++)
                {
                    // Each lock gets the next address ("Front door" is "2", "Back door" is "3"),
                    // its own copy of the room, and is already marked enrolled.
                    var e = s.NewEndpoint(gateway, new JObject { ["Address"] = (i + 2).ToString(), ["EndpointType"] = "DoorLock", ["Description"] = locks[i], ["IsEditable"] = true, ["Enrolled"] = true, ["EndpointModelDesc"] = "433 MHz lock", ["Groups"] = new JArray(room.DeepClone()) });
                    // Every seeded lock starts with DoorLockState 1.
                    s.SetValue((long)e["EndpointID"], "DoorLockState", 1);
                }
                return gateway;
            }
        }

        /// <summary>
        /// Finds a lock's ID by its description; First throws if no endpoint has that name, so a
        /// lock renamed by the app makes later lookups fail at once.
        /// </summary>
        static long LockID(AppSession session, string name)
        {
            lock (session.Cloud.State)
                return (long)session.Cloud.State.Endpoints.Values.First(e => (string)e["Description"] == name)["EndpointID"];
        }

        /// <summary>
        /// Returns deep copies taken under the lock, sorted by DisplayName, so assertions run on a
        /// stable snapshot in alphabetical order (Bob before Carol) rather than store order.
        /// </summary>
        static JObject[] Users(AppSession session)
        {
            lock (session.Cloud.State)
                return session.Cloud.State.AccessControlUsers.Values.Select(u => (JObject)u.DeepClone()).OrderBy(u => (string)u["DisplayName"]).ToArray();
        }

        /// <summary>
        /// Flattens the sign-in steps, navigation prefixes and test steps into the single array Run
        /// takes.
        /// </summary>
        static string[] Commands(params string[][] parts) => parts.SelectMany(p => p).ToArray();

        /// <summary>
        /// Navigation from the dashboard to the access-control user list, shared by the user tests.
        /// </summary>
        static readonly string[] OpenAccessUsers = { "tap lySettings", "pick User Administration" };

        [Fact]
        public void EnrolALockIntoTheGatewayNameItAndSeeItOnTheDashboard()
        {
            using var session = new AppSession();
            var gateway = SeedGateway(session);

            var screen = session.Run(Commands(AppSession.SignIn, new[]
            {
                "tap lySettings", "pick Devices", "tap imgLinkMultiEndpoints", "pick Rim Lock",
                "tap Continue", "wait 2",   // the gateway reports the lock it found; the app enrols it
                "tap Continue", "wait 3",   // it unlocks the new lock to prove it obeys
                "tap Continue", "type txtEndpointName Front door", "tap imgConfirm", "wait 1",
                "back", "back", "wait 2",
            }));

            // Single works because the gateway was seeded with no locks: the only endpoint marked
            // Enrolled is the one the app just added.
            var enrolled = session.Cloud.State.EndpointsOf((long)gateway["DeviceID"]).Single(e => (bool?)e["Enrolled"] == true);
            Assert.Equal("Front door", (string)enrolled["Description"]);
            Assert.Equal("Entrada", (string)enrolled["Groups"][0]["Description"]);
            // No enrolment may be left pending once the flow ends.
            Assert.Empty(session.Cloud.State.Enrollments);
            Assert.Contains("Please enter the name you want to assign to it.", screen);
            // The device list is the text between the last confirm and the first back after it;
            // the new lock is the second row, after the gateway's own endpoint.
            var devices = screen.Substring(screen.LastIndexOf("> tap imgConfirm"));
            Assert.Contains("2. Front door", devices.Substring(0, devices.IndexOf("> back")));
            // While the user checks it, the app unlocks the new lock with the home's entry code; the dashboard shows it so.
            Assert.Equal("2", session.Cloud.State.GetValue((long)enrolled["EndpointID"], "DoorLockState"));
            // The dashboard is read from the last MainPage render, which follows the two backs.
            var dashboard = screen.Substring(screen.LastIndexOf("== MainPage =="));
            Assert.Contains("#lblDescription \"Front door\"", dashboard);
            Assert.Contains("#lblStatus \"Unlocked\"", dashboard);
        }

        [Fact]
        public void AddAUserAlwaysOnTwoLocksAndOneScheduled()
        {
            using var session = new AppSession();
            SeedGateway(session, "Front door", "Back door");

            var screen = session.Run(Commands(AppSession.SignIn, OpenAccessUsers, new[]
            {
                "tap imgAdd", "tap toolbarForSimpleUser btnAdd", "type txtAccount Bob", "type txtEntryCode 1234",
                "tap toolbarForDevices btnAdd", "pick Front door", "tap btnOk", "tap imgConfirm",   // Always
                "wait 2", "tap toolbarForDevices btnAdd", "tap imgConfirm",                        // the one left: Back door
                "wait 1", "tap imgConfirm", "wait 1",
                "tap imgAdd", "tap toolbarForSimpleUser btnAdd", "type txtAccount Carol", "type txtEntryCode 567890",
                "tap toolbarForDevices btnAdd", "pick Back door", "tap btnOk", "tap btnATScheduled", "tap imgbvSaturday", "tap imgbvSunday",
                "tap btnScheduledTimeRangeTimeFrom", "set TheTimePicker 08:00", "tap btnScheduledTimeRangeTimeTo", "set TheTimePicker 18:30",
                "tap btnScheduledEndDate", "set TheDatePicker 2030-03-31", "tap imgConfirm", "wait 1", "tap imgConfirm", "wait 1",
            }));

            var users = Users(session);
            // Users sorts by name, so index 0 is Bob and index 1 is Carol.
            Assert.Equal(new[] { "Bob", "Carol" }, users.Select(u => (string)u["DisplayName"]));
            var bob = users[0];
            Assert.Equal("1234", (string)bob["EntryCode"]);
            Assert.Equal(new[] { LockID(session, "Front door"), LockID(session, "Back door") }, bob["DoorLocks"].Select(d => (long)d["EndpointID"]));
            // Type 0 is Always; both of Bob's slots carry it, including the one added by
            // confirming without a pick.
            Assert.All(bob["DoorLocks"], d => Assert.Equal(0, (int)d["AccessControlType"]));
            // Carol gets exactly one slot, on Back door.
            var slot = users[1]["DoorLocks"].Single();
            Assert.Equal(LockID(session, "Back door"), (long)slot["EndpointID"]);
            Assert.Equal(2, (int)slot["AccessControlType"]);   // Scheduled
            // Only Saturday and Sunday were tapped, and the saved slot has those two off while
            // Friday is on.
            Assert.True((bool)slot["OnFriday"]);
            Assert.False((bool)slot["OnSaturday"] || (bool)slot["OnSunday"]);
            // The picked times come back as separate Hour and Minute fields: 08:00 gives Hour 8,
            // and 18:30 gives Hour 18 and Minute 30. The end date 2030-03-31 is checked by its
            // year.
            Assert.Equal(8, (int)slot["TimeFrom"]["Hour"]);
            Assert.Equal(18, (int)slot["TimeTo"]["Hour"]);
            Assert.Equal(30, (int)slot["TimeTo"]["Minute"]);
            Assert.Equal(2030, (int)slot["DateTo"]["Year"]);
            // The list is taken from the last render of the user page, after both saves.
            var list = screen.Substring(screen.LastIndexOf("== SettingsAccessControlUsersPage =="));
            Assert.Contains("1. Bob | Entry code: 1234. Door locks: Front door, Back door", list);
            Assert.Contains("2. Carol | Entry code: 567890. Door locks: Back door", list);
        }

        [Fact]
        public void EditATemporaryUsersPinAndDeleteAnother()
        {
            using var session = new AppSession();
            SeedGateway(session, "Front door");
            // The lock ID is read first so the seeded users can point their slot at it.
            long front = LockID(session, "Front door");
            lock (session.Cloud.State)
            {
                var ana = session.Cloud.State.AccountByEMail(AppSession.EMail);
                long homeID = session.Cloud.State.Homes.Single().HomeID;
                // Two users go straight into the store, both on Front door for 1 to 7 June 2030,
                // 00:00 to 23:59, and owned by the signed-in account. Dana has ID 100, UserID 1,
                // slot 200 and type 1. Eve has ID 101, UserID 2, slot 201 and type 0.
                foreach (var (id, name, code, type) in new[] { (100L, "Dana", "2468", 1), (101L, "Eve", "1357", 0) })
                    session.Cloud.State.AccessControlUsers[id] = new JObject
                    {
                        ["AccessControlUserID"] = id, ["UserID"] = id - 99, ["OwnerID"] = ana.AccountID, ["DisplayName"] = name, ["EntryCode"] = code, ["HomeIDs"] = new JArray(homeID),
                        ["DoorLocks"] = new JArray(new JObject
                        {
                            ["AccessControlSlotID"] = id + 100, ["EndpointID"] = front, ["Description"] = "Front door", ["AccessControlType"] = type,
                            ["DateFrom"] = new JObject { ["Day"] = 1, ["Month"] = 6, ["Year"] = 2030 }, ["DateTo"] = new JObject { ["Day"] = 7, ["Month"] = 6, ["Year"] = 2030 },
                            ["TimeFrom"] = new JObject { ["Hour"] = 0, ["Minute"] = 0 }, ["TimeTo"] = new JObject { ["Hour"] = 23, ["Minute"] = 59 },
                        }),
                    };
            }

            // Dana's PIN is edited, then Eve is deleted after the dialog is confirmed.
            var screen = session.Run(Commands(AppSession.SignIn, OpenAccessUsers, new[]
            {
                "pick Dana", "tap imgEdit", "type txtEntryCode 8642", "tap imgConfirm", "wait 1",
                "pick Eve", "wait 1", "tap imgDelete", "answer Ok", "wait 1",
            }));

            // Type 1 shows as Temporary in Dana's lock list.
            Assert.Contains("1. Front door | Access type: Temporary.", screen);
            var dana = Users(session).Single();
            Assert.Equal("Dana", (string)dana["DisplayName"]);
            Assert.Equal("8642", (string)dana["EntryCode"]);
            // Editing only the PIN keeps the slot's type and dates as seeded.
            Assert.Equal(1, (int)dana["DoorLocks"].Single()["AccessControlType"]);
            Assert.Equal(2030, (int)dana["DoorLocks"].Single()["DateTo"]["Year"]);
            var list = screen.Substring(screen.LastIndexOf("== SettingsAccessControlUsersPage =="));
            Assert.Contains("1. Dana | Entry code: 8642. Door locks: Front door", list);
            // Eve must be gone from the rendered list, not just from the store.
            Assert.DoesNotContain("Eve", list);
        }

        [Fact]
        public void TheOwnersOwnEntryIsShownAsTheOwnerAndCannotBeDeleted()
        {
            using var session = new AppSession();
            SeedGateway(session, "Front door");
            lock (session.Cloud.State)
            {
                var ana = session.Cloud.State.AccountByEMail(AppSession.EMail);
                // The entry's GuestAccountEmail matches the signed-in account; the test expects
                // the app to show it as the owner's own entry.
                session.Cloud.State.AccessControlUsers[100] = new JObject
                {
                    ["AccessControlUserID"] = 100L, ["UserID"] = 1, ["OwnerID"] = ana.AccountID, ["DisplayName"] = "Ana", ["EntryCode"] = "1111",
                    ["GuestAccountEmail"] = AppSession.EMail, ["HomeIDs"] = new JArray(session.Cloud.State.Homes.Single().HomeID), ["DoorLocks"] = new JArray(),
                };
            }

            // Picks the first list row, tries to delete it and confirms.
            var screen = session.Run(Commands(AppSession.SignIn, OpenAccessUsers, new[] { "pick 1", "tap imgDelete", "answer Ok", "wait 1" }));

            Assert.Contains("1. This is yours access control account | Entry code: 1111. You have access over all your door locks.", screen);
            // The entry survives the delete attempt.
            Assert.Single(Users(session));
        }

        [Fact]
        public void APinOfTheWrongLengthOrAnEmptyNameIsRefused()
        {
            using var session = new AppSession();
            SeedGateway(session, "Front door");

            // Three attempts: no name with a valid PIN, then a name with a 9-character PIN, then a
            // 2-character PIN.
            var screen = session.Run(Commands(AppSession.SignIn, OpenAccessUsers, new[]
            {
                "tap imgAdd", "tap toolbarForSimpleUser btnAdd", "type txtEntryCode 1234", "tap imgConfirm", "wait 2",
                "type txtAccount Bob", "type txtEntryCode 123456789", "tap imgConfirm", "wait 2",
                "type txtEntryCode 12", "tap imgConfirm", "wait 1",
            }));

            // Splitting on the confirm marker puts each attempt's result in steps[1] to steps[3];
            // steps[0] holds everything before the first confirm.
            string[] steps = screen.Split("> tap imgConfirm");
            const string noName = "\"You must enter a name.\"", badPin = "\"You must enter a valid entry code (from 4 to 8 chars).\"";
            Assert.Contains(noName, steps[1]);
            Assert.Contains(badPin, steps[2]);
            // Once a name is given, its error must not come back, so each attempt reports only its
            // own problem.
            Assert.DoesNotContain(noName, steps[2]);
            Assert.Contains(badPin, steps[3]);
            // The form stays open after the last refusal, and no user is stored.
            Assert.Contains("== ManageAccessControlUserPage ==", steps[3]);
            Assert.Empty(Users(session));
        }
    }
}
