/*
 * Exercises the settings screens for homes, rooms, devices and endpoints, plus usage records and
 * firmware updates. Each test runs scripted app commands over a seeded home and checks both the
 * transcript and the cloud store. SeedHome builds the fixture under the store lock, and Run
 * prefixes a script with sign-in and the Settings tap. After slices the transcript from a
 * command's last marker, so assertions see only what followed it. Store checks take the lock again
 * because the store is shared with the running session.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using HomeCloud;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class HomesGroupsDevicesTests
    {
        /// <summary>The account's home "My home" with a gateway "Hub" (firmware 1.0.0, the catalogue has 2.1.0) and its endpoints
        /// "Lamp" (auto power-off, in Living room) and "Dimmer" (fade rate, in Bedroom).</summary>
        static void SeedHome(AppSession session)
        {
            // Seeding writes into the shared store, so it holds the store's lock, as the store
            // reads below do.
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                var h = s.NewHome(session.SeedAccount(), new JObject { ["Description"] = "My home", ["TimeZoneID"] = 4 });
                // Firmware 1.0.0 is the starting version the firmware tests compare against.
                var device = s.NewDevice(h, new JObject { ["Description"] = "Hub", ["DeviceModel"] = "HPA-4970", ["DeviceModelID"] = 1, ["Address"] = "0249700000A1", ["FirmwareVersion"] = "1.0.0" });
                // Each endpoint gets a single group given only by description; the rename test
                // expects the Lamp to end up in both Living room and Bedroom.
                s.NewEndpoint(device, new JObject { ["Address"] = "1", ["Description"] = "Lamp", ["EndpointType"] = 1, ["Capabilities"] = 0x10, ["IsEditable"] = true, ["Groups"] = new JArray(new JObject { ["Description"] = "Living room" }) });
                s.NewEndpoint(device, new JObject { ["Address"] = "2", ["Description"] = "Dimmer", ["EndpointType"] = 2, ["Capabilities"] = 0x20, ["IsEditable"] = true, ["Groups"] = new JArray(new JObject { ["Description"] = "Bedroom" }) });
            }
        }

        /// <summary>
        /// The script starts signed in and on Settings, so tests list only the steps after that.
        /// </summary>
        static string Run(AppSession session, params string[] commands) => session.Run(AppSession.SignIn.Concat(new[] { "tap Settings" }).Concat(commands).ToArray());

        /// <summary>
        /// Uses the last occurrence of "&gt; command", so a repeated command such as "wait 2"
        /// selects its final run; if the command never ran, LastIndexOf gives -1 and Substring
        /// throws.
        /// </summary>
        static string After(string screen, string command) => screen.Substring(screen.LastIndexOf("> " + command));

        /// <summary>
        /// Looks an item up by description and returns null when none matches, so a missing rename
        /// shows as a failed NotNull.
        /// </summary>
        static JObject Named(System.Collections.Generic.Dictionary<long, JObject> items, string description) => items.Values.FirstOrDefault(o => (string)o["Description"] == description);

        [Fact]
        public void HomeIsAddedWithATimeZoneRenamedAndDeleted()
        {
            using var session = new AppSession();
            SeedHome(session);
            // Adds "Beach house" with a first room and a time zone, renames it to "Lake house",
            // then deletes it.
            var screen = Run(session, "pick Homes", "tap imgAdd", "type txtHomeDescription Beach house", "type txtGroupDescription Kitchen",
                "set pickerTimeZones (UTC+01:00) Madrid, Paris", "tap imgConfirm", "wait 2", "pick Beach house", "tap imgEdit", "type txtHomeDescription Lake house",
                "tap imgConfirm", "wait 2", "pick Lake house", "tap imgDelete", "answer OK", "wait 2");

            Assert.Contains("1. Beach house", screen);
            // The edit page must show the time zone chosen when the home was added.
            Assert.Contains("#pickerTimeZones = \"(UTC+01:00) Madrid, Paris\"", After(screen, "tap imgEdit"));
            Assert.Contains("1. Lake house", screen);
            Assert.Contains("Are you sure you want to delete: \"Lake house\"?", screen);
            // Nothing after the confirmation may still list the deleted home, and only the seeded
            // home remains in the store.
            Assert.DoesNotContain("Lake house", After(screen, "answer OK"));
            lock (session.Cloud.State)
                Assert.Equal(new[] { "My home" }, session.Cloud.State.Homes.Select(h => (string)h.Data["Description"]));
        }

        [Fact]
        public void NewHomeWithAnEmptyNameIsRefused()
        {
            using var session = new AppSession();
            SeedHome(session);
            var screen = Run(session, "pick Homes", "tap imgAdd", "type txtGroupDescription Kitchen", "tap imgConfirm", "wait 1");

            // Only a room name was typed; the form must stay open with the error, and no home may
            // be created.
            Assert.Contains("#lblErrors \"You must enter a name for the home.\"", After(screen, "wait 1"));
            Assert.Contains("== ManageHomePage ==", After(screen, "wait 1"));
            lock (session.Cloud.State)
                Assert.Single(session.Cloud.State.Homes);
        }

        [Fact]
        public void GroupIsAddedRenamedAndDeleted()
        {
            using var session = new AppSession();
            SeedHome(session);
            var screen = Run(session, "pick Rooms", "tap imgAdd", "type txtGroupDescription Kitchen", "tap imgConfirm", "wait 2",
                "pick Kitchen", "tap imgEdit", "type txtGroupDescription Pantry", "tap imgConfirm", "wait 2", "pick Pantry", "tap imgDelete", "answer OK", "wait 2");

            Assert.Contains(". Kitchen", screen);
            Assert.Contains("Are you sure you want to delete: \"Pantry\"?", screen);
            Assert.DoesNotContain("Pantry", After(screen, "answer OK"));
            // After the add, rename and delete, only the two seeded rooms remain, sorted here for
            // a stable comparison.
            lock (session.Cloud.State)
                Assert.Equal(new[] { "Bedroom", "Living room" }, session.Cloud.State.Groups.Values.Select(g => (string)g["Description"]).OrderBy(g => g));
        }

        [Fact]
        public void DeviceAndEndpointAreRenamedAndTheEndpointShowsInItsNewRoom()
        {
            using var session = new AppSession();
            SeedHome(session);
            // Renames the device, then renames the Lamp and adds Bedroom to its rooms, and backs
            // out to the dashboard.
            var screen = Run(session, "pick Devices", "pick Hub", "tap imgEdit", "type txtDeviceName Main hub", "tap imgConfirm", "wait 2",
                "pick Lamp", "tap imgEdit", "type txtEndpointName Reading lamp", "pick Bedroom", "tap imgConfirm", "wait 2", "back", "back", "wait 2");

            Assert.Contains("1. Main hub | Version - 1.0.0", screen);
            // The last "wait 2" follows the two backs, so this slice is the dashboard.
            var dashboard = After(screen, "wait 2");
            Assert.Contains("#lblTitle \"Bedroom\"", dashboard);
            Assert.Contains("#lblDescription \"Reading lamp\"", dashboard);
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                Assert.NotNull(Named(s.Devices, "Main hub"));
                var lamp = Named(s.Endpoints, "Reading lamp");
                // Picking Bedroom adds it without dropping Living room.
                Assert.Equal(new[] { "Bedroom", "Living room" }, lamp["Groups"].Select(g => (string)g["Description"]).OrderBy(g => g));
            }
        }

        [Fact]
        public void DeviceIsDeletedWithItsEndpoints()
        {
            using var session = new AppSession();
            SeedHome(session);
            var screen = Run(session, "pick Devices", "pick Hub", "tap imgDelete", "answer OK", "wait 2");

            Assert.Contains("Are you sure you want to delete: \"Hub\"?", screen);
            Assert.Contains("#lvItems (0 items)", After(screen, "wait 2"));
            lock (session.Cloud.State)
            {
                // Deleting the device removes its endpoints from the store too, and the list shows
                // no items.
                Assert.Empty(session.Cloud.State.Devices);
                Assert.Empty(session.Cloud.State.Endpoints);
            }
        }

        [Theory]
        [InlineData("30", "30")]
        [InlineData("5.5", "5")]
        public void AutoPowerOffOfAnEndpointIsSetOnTheDevice(string typed, string seconds)
        {
            using var session = new AppSession();
            SeedHome(session);
            // The typed value goes to the field addressed as 0 on the Lamp's edit page.
            var screen = Run(session, "pick Devices", "pick Lamp", "tap imgEdit", "type 0 " + typed, "tap imgConfirm", "wait 2");

            Assert.Contains("SolidLabelSmall \"Auto power off:\"", screen);
            // After saving, the app returns to the devices list.
            Assert.Contains("== SettingsDevicesPage ==", After(screen, "wait 2"));
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                var lamp = Named(s.Endpoints, "Lamp");
                Assert.Equal(seconds, (string)lamp["Parameters"].First(p => (string)p["Name"] == "AutopowerOff")["Value"]);
                // Saving also logs a usage record for the Lamp with the saved seconds.
                Assert.Contains(s.UsageRecords, r => r.EndpointID == (long)lamp["EndpointID"] && r.Text == "Auto off after " + seconds);
            }
        }

        [Fact]
        public void UsageRecordsByPeriodShowTheRecordsOfAllEndpointsForAMonth()
        {
            using var session = new AppSession();
            SeedHome(session);
            // Reaches usage records straight from the dashboard, not through Settings, then picks
            // the period view and January.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "tap lyUsageRecords", "wait 1", "pick Usage Records By period", "wait 1",
                "set PickerForMetering January", "wait 2" }).ToArray());

            // Picking a month must not raise an exception, and the browser view must show the
            // table header.
            Assert.DoesNotContain("! exception", After(screen, "set PickerForMetering January"));
            Assert.Contains("WebView #Browser Date Endpoint Event", After(screen, "wait 2"));
        }

        [Fact]
        public void FirmwareUpdateOfADeviceOnTheLanRunsToTheEnd()
        {
            using var session = new AppSession();
            SeedHome(session);
            // Starts the update, confirms twice, backs out, then opens the device list again so it
            // is read after another sync.
            var screen = Run(session, "pick Devices", "tap imgFirmwareUpdate", "answer OK", "wait 3", "answer OK", "wait 1",
                "back", "back", "wait 3", "tap Settings", "pick Devices");

            // Before the update the Hub shows 1.0.0 with the update icon; afterwards it shows
            // 2.1.0 with the linking icon.
            Assert.Contains("1. Hub | Version - 1.0.0 | svg:Images.FirmwareUpdate", screen);
            Assert.Contains("== ModalWaitWithProgressbarPage ==", screen);
            Assert.Contains("[dialog] The firmware update was completed successfully.", screen);
            Assert.Contains("1. Hub | Version - 2.1.0 | svg:Images.LinkMultiEndpoints", After(screen, "wait 1"));
            // after the next sync with the cloud
            Assert.Contains("1. Hub | Version - 2.1.0 | svg:Images.LinkMultiEndpoints", After(screen, "pick Devices"));
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                var fw = s.Firmware.Find(f => (string)f["DeviceModelDesc"] == "HPA-4970");
                // The expected bytes are the catalogue's file for HPA-4970, taken from the zip
                // that Firmware.Zip builds from the store; the device must have received exactly
                // one payload equal to it.
                using var zip = new ZipArchive(new MemoryStream(Firmware.Zip(s)));
                var file = new MemoryStream();
                using (var entry = zip.GetEntry((string)fw["Filename"]).Open())
                    entry.CopyTo(file);
                Assert.Equal(file.ToArray(), Assert.Single(session.Cloud.Devices.FirmwareReceived));
                Assert.Equal("2.1.0", (string)Named(s.Devices, "Hub")["FirmwareVersion"]);
            }
        }

        [Fact]
        public void FirmwareUpdateOfADeviceThatCannotBeReachedDoesNotStart()
        {
            using var session = new AppSession();
            SeedHome(session);
            // The action runs between the two command lists, after the update button is tapped and
            // before the dialog is answered, and disposes the device side so the Hub cannot be
            // reached.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "tap Settings", "pick Devices", "tap imgFirmwareUpdate" }).ToArray(),
                () => session.Cloud.Devices.Dispose(), "answer OK", "wait 1");

            Assert.Contains("[dialog] The firmware update could not be started, please wait a few seconds and try again.", screen);
            // The version stays at 1.0.0 because no update took place.
            lock (session.Cloud.State)
                Assert.Equal("1.0.0", (string)Named(session.Cloud.State.Devices, "Hub")["FirmwareVersion"]);
        }
    }
}
