/*
 * Drives the app end to end through AppSession and checks the About and help pages, the camera
 * page's native calls, the snapshot gallery and a geofence scene. Each test first seeds the
 * cloud's State under a lock on that State. It then runs a script of text-screen commands and
 * searches the printed transcript for widget lines, traced JNI calls, notifications and dialogs.
 * The "wait" commands in the scripts give the app time for its timers and requests before the next
 * command is sent.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class AboutCameraTests
    {
        /// <summary>Seeds the account's home with a DVR (serial, user, password) whose channel 3 is a camera endpoint.</summary>
        static void SeedDvr(AppSession session)
        {
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                // Reuses the account that has the session's e-mail when one exists, and seeds it
                // otherwise. The device's Address is the serial that DevLogin receives in the
                // camera test, and its Username and Password are the credentials passed with it.
                var h = s.NewHome(s.AccountByEMail(AppSession.EMail) ?? session.SeedAccount(), new JObject { ["Description"] = "Casa", ["TimeZoneID"] = 1 });
                var dvr = s.NewDevice(h, new JObject { ["Description"] = "DVR", ["DeviceModel"] = "DVR", ["Address"] = "DVR0123456789", ["FirmwareVersion"] = "1.1.1.1", ["Username"] = "admin", ["Password"] = "dvrpass" });
                // Address "3" is the channel number that MediaRealPlay is expected to receive.
                s.NewEndpoint(dvr, new JObject { ["Address"] = "3", ["Description"] = "Garden camera", ["EndpointType"] = 8, ["Groups"] = new JArray(new JObject { ["GroupID"] = 0, ["Description"] = "Garden" }) });
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndHelpOpensOnTheHelpPrefix()
        {
            using var session = new AppSession();
            session.SeedAccount();
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "tap lyHelp", "tap lyForSupport" }).ToArray());

            Assert.Contains("#lblAppVersion \"Version 1.0\"", screen);
            // The help page is expected at the cloud's HelpPrefix followed by EN/index.html.
            Assert.Contains("WebView #Browser " + session.Cloud.HelpPrefix + "EN/index.html", screen);
        }

        [Fact]
        public void CameraPageButtonsReachTheBindingWithTheDevicesData()
        {
            using var session = new AppSession();
            SeedDvr(session);
            // "wait 1" lets the dashboard load the DVR's endpoint before btnWatch opens the camera
            // page. The final Back precedes the MediaStop(0) trace asserted below.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "wait 1", "tap btnWatch", "tap Snapshot2", "tap StartRecording2", "tap Recording2", "tap Back" }).ToArray());

            // Both folders sit under the session's DataFolder, which AppSession uses as HOME. The
            // snapshot and record asserts match only this folder prefix followed by "/", so the
            // file names themselves are not checked.
            string pictures = Path.Combine(session.DataFolder, "Documents", "LordaNo", "Pictures"), videos = Path.Combine(session.DataFolder, "Documents", "LordaNo", "Videos");
            Assert.Contains("== CameraPage ==", screen);
            Assert.Contains("JNI DevLogin(0, \"DVR0123456789\", \"admin\", \"dvrpass\", 0)", screen);
            Assert.Contains("JNI MediaRealPlay(0, \"DVR0123456789\", 3, 0, obj, 0)", screen);
            Assert.Contains("JNI MediaSnapImage(0, \"" + pictures + "/", screen);
            Assert.Contains("JNI MediaStartRecord(0, \"" + videos + "/", screen);
            Assert.Contains("JNI MediaStopRecord(0, 0)", screen);
            Assert.Contains("JNI MediaStop(0)", screen);
            // The folders must exist on disk after the run; a path appearing in a trace is not
            // enough.
            Assert.True(Directory.Exists(pictures) && Directory.Exists(videos));
        }

        [Fact]
        public void GalleryListsRenamesAndDeletesAFileOfTheSnapshotFolder()
        {
            using var session = new AppSession();
            SeedDvr(session);
            string pictures = Path.Combine(session.DataFolder, "Documents", "LordaNo", "Pictures");
            // Creating the folder and one file before the run gives the gallery exactly one entry
            // to list.
            Directory.CreateDirectory(pictures);
            File.WriteAllText(Path.Combine(pictures, "snap1.jpg"), "jpeg");
            // the toolbar ignores a second tap within 1.5 s
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "wait 1", "tap btnWatch", "tap Gallery2", "pick snap1.jpg", "tap imgEdit",
                "type txtImageName garden.jpg", "wait 2", "tap imgEdit", "wait 1", "answer OK", "back", "screen", "pick garden.jpg", "wait 1", "tap imgDelete", "wait 1", "answer OK" }).ToArray());

            Assert.Contains("  1. snap1.jpg", screen);
            // Every command is echoed as "> command". The text between the last "> screen" and the
            // next "> pick" is therefore the listing printed after the rename.
            var renamed = screen.Substring(screen.LastIndexOf("> screen"));
            Assert.Contains("  1. garden.jpg", renamed.Substring(0, renamed.IndexOf("> pick")));
            Assert.Contains("CustomListView #lvItems (0 items)", screen.Substring(screen.LastIndexOf("> answer OK")));
            // The file is gone from disk as well as from the list, so the delete reaches the
            // folder.
            Assert.Empty(Directory.GetFiles(pictures));
        }

        [Fact]
        public void GeofencingEnterConfirmsAndCallsTheCloud()
        {
            using var session = new AppSession();
            long door = (long)ScenesTests.SeedHome(session)["EndpointID"];
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                var home = s.Homes.Single();
                // The centre matches both gps fixes in the script, so each fix falls inside the
                // 200 radius.
                home.Data["Location"] = new JObject { ["Latitude"] = "40.4153", ["Longitude"] = "-3.6845", ["Radius"] = 200 };
                long id = s.NextID();
                // The scene runs on entering the fence, asks for confirmation first, and sets the
                // door's DoorLockState to "2".
                s.Scenes[id] = new JObject { ["SceneID"] = id, ["HomeID"] = home.HomeID, ["Description"] = "Arrival",
                    ["Geofence"] = new JObject { ["OnEnter"] = true, ["RequiresConfirmation"] = true },
                    ["EndpointValues"] = JArray.Parse("[{'EndpointID':" + door + ",'Values':[{'ValueType':'DoorLockState','Value':'2'}]}]") };
            }

            // LocationService started on boot; two fixes at the home's own position (no stay is waited there), then the notification's tap.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "wait 1", "gps 40.4153 -3.6845", "wait 1", "gps 40.4153 -3.6845", "wait 2",
                "tap You are arriving to Casa", "answer Ok", "wait 1" }).ToArray());

            Assert.Contains("[notification] You are arriving to Casa.: Confirm scenes execution.", screen);
            Assert.Contains("[dialog] Do you want to run the scenes associated to entering Casa? [OK] [Cancel]", screen);
            // Reading "2" back from the cloud shows that answering Ok ran the scene's endpoint
            // values.
            lock (session.Cloud.State)
                Assert.Equal("2", session.Cloud.State.GetValue(door, "DoorLockState"));
        }
    }
}
