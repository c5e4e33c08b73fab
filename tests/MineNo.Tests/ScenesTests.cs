/*
 * Drives the app's scene screens end to end. A startup hook placed in the app's process swaps
 * console input for a reader that turns a `settings <n>` line into a call of the Settings page
 * model's item handler, reached through reflection and run through the Xamarin.Forms text screen.
 * The tests seed a home with one door-lock endpoint in the fake cloud state and run command
 * scripts through Run, which sets DOTNET_STARTUP_HOOKS only for that run. They then check both the
 * screen transcript and the scenes stored in the cloud, holding a lock on that state whenever they
 * touch it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>Loaded into the app's process through DOTNET_STARTUP_HOOKS by ScenesTests.Run: the text-screen line `settings &lt;n&gt;` runs
/// the Settings menu's own navigation (SettingsPageModel.ProcessSelectedItem) for menu item n, which FensaniaConnect's settings hide
/// (HasScenesManagement / HasGuestAccountsManagement are false there).</summary>
internal class StartupHook
{
    /// <summary>
    /// The runtime calls this static Initialize on a global-namespace StartupHook type. The
    /// existing console reader is wrapped, so any line that is not a settings command still reaches
    /// the app unchanged.
    /// </summary>
    public static void Initialize() => Console.SetIn(new SettingsMenuReader(Console.In));

    sealed class SettingsMenuReader : TextReader
    {
        readonly TextReader input;

        public SettingsMenuReader(TextReader input) => this.input = input;

        public override string ReadLine()
        {
            string line = input.ReadLine();
            // Null (end of input) and ordinary commands are returned as read. Only a line
            // beginning with "settings " (space included) is intercepted.
            if (line == null || !line.StartsWith("settings "))
                return line;
            // The app and Xamarin.Forms types are reached only by name through reflection.
            Assembly app = Assembly.Load("MineNo"), forms = Assembly.Load("Xamarin.Forms");
            Action open = () =>
            {
                object menu = Activator.CreateInstance(app.GetType("Jalvabex.Mobile.PageModels.SettingsPageModel"));
                object item = Activator.CreateInstance(app.GetType("Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel"));
                // The text after the 9-character "settings " prefix becomes the menu item ID, so
                // "settings 5" gives ID 5. A non-numeric rest makes long.Parse throw inside the
                // action.
                item.GetType().GetProperty("ID").SetValue(item, long.Parse(line.Substring(9)));
                menu.GetType().GetMethod("ProcessSelectedItem").Invoke(menu, new[] { item });
            };
            // The page model work is not run on the thread reading input. It is handed as an
            // Action to the text screen's static Invoke.
            forms.GetType("Xamarin.Forms.Platform.Android.TextScreen").GetMethod("Invoke").Invoke(null, new object[] { open });
            // The app never sees the settings line. It reads a two-second wait in its place.
            return "wait 2";
        }
    }
}

namespace MineNo.Tests
{
    public class ScenesTests
    {
        // Sign in, then Settings > Scenes (menu item 5) through the program's own navigation.
        static readonly string[] OpenScenes = AppSession.SignIn.Concat(new[] { "settings 5" }).ToArray();

        /// <summary>Ana's home "Casa" with a door-lock gateway (FensaniaConnect's device model) whose lock is in the room "Hall".</summary>
        internal static JObject SeedHome(AppSession session)
        {
            // Seeding changes the shared cloud state, so the whole sequence runs under the same
            // lock that every other access in these tests takes.
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                var home = s.NewHome(session.SeedAccount(), new JObject { ["Description"] = "Casa" });
                var gateway = s.NewDevice(home, new JObject { ["Description"] = "Gateway", ["DeviceModel"] = "HPA-4970", ["Address"] = "AA:BB:CC:00:00:01", ["FirmwareVersion"] = "1.0" });
                var hall = s.NewGroup(home.HomeID, "Hall");
                // The returned endpoint carries the EndpointID that the first test targets. Its
                // Groups array holds a deep copy of the Hall group rather than the stored group
                // object itself.
                return s.NewEndpoint(gateway, new JObject { ["Description"] = "Front door", ["EndpointType"] = 5, ["Address"] = "3", ["Enrolled"] = true, ["Groups"] = new JArray(hall.DeepClone()) });
            }
        }

        /// <summary>
        /// Deep copies are taken under the lock, so later assertions read a snapshot that further
        /// cloud changes cannot alter.
        /// </summary>
        static JObject[] Scenes(AppSession session)
        {
            lock (session.Cloud.State)
                return session.Cloud.State.Scenes.Values.Select(x => (JObject)x.DeepClone()).ToArray();
        }

        [Fact]
        public void CreateActivateAndDeleteAScene()
        {
            using var session = new AppSession();
            long door = (long)SeedHome(session)["EndpointID"];

            var screen = Run(session, OpenScenes.Concat(new[] { "tap imgAdd", "type Scene name Evening", "tap imgConfirm", "wait 1" }).ToArray());
            Assert.Contains("1. Evening | svg:Images.ScenePlay", screen);
            var scene = Assert.Single(Scenes(session));
            Assert.Equal("Evening", (string)scene["Description"]);

            // Scenes of FensaniaConnect hold no endpoints of their own (its only device model is the door-lock gateway):
            // the scene is given the unlocking of the front door in the cloud, as another client would.
            lock (session.Cloud.State)
                session.Cloud.State.Scenes[(long)scene["SceneID"]]["EndpointValues"] = JArray.Parse("[{'EndpointID':" + door + ",'Values':[{'ValueType':'DoorLockState','Value':'2'}]}]");

            // This second script reopens Scenes, plays the scene and confirms the prompt, then
            // goes back, reopens Scenes, picks Evening and confirms its deletion.
            screen = Run(session, "wait 2", "settings 5", "tap svg:Images.ScenePlay", "answer OK", "wait 1", "back", "wait 2",
                "settings 5", "pick Evening", "tap imgDelete", "answer OK", "wait 1");
            Assert.Contains("Do you want to run this scene?", screen);
            lock (session.Cloud.State)
                Assert.Equal("2", session.Cloud.State.GetValue(door, "DoorLockState"));
            Assert.Contains("\"Unlocked\"", screen);
            Assert.Contains("Are you sure you want to delete: \"Evening\"?", screen);
            Assert.Empty(Scenes(session));
            // The transcript is cut before the last add icon, and that text must end in an empty
            // list view, so the page drawn after deletion lists no scenes.
            Assert.EndsWith("CustomListView #lvItems (0 items)", screen.Substring(0, screen.LastIndexOf("SvgImage #imgAdd")).TrimEnd());
        }

        [Fact]
        public void AWeeklyProgrammeIsStoredWithTheSceneAndItsNameCanBeEdited()
        {
            using var session = new AppSession();
            SeedHome(session);

            // Programming adds one weekly trigger, and Saturday and Sunday are picked in it. The
            // first imgConfirm closes the programme and the second saves the scene, which is then
            // renamed to Night.
            var screen = Run(session, OpenScenes.Concat(new[] { "tap imgAdd", "type Scene name Evening", "tap Programming", "tap btnAdd",
                "pick Saturday", "pick Sunday", "tap imgConfirm", "tap imgConfirm", "wait 1", "pick Evening", "tap imgEdit", "type Scene name Night", "tap imgConfirm", "wait 1" }).ToArray());

            Assert.Contains("Saturday | off", screen);
            Assert.Contains("1. Run at ", screen);
            Assert.Contains("1. Night | svg:Images.ScenePlay", screen);
            var scene = Assert.Single(Scenes(session));
            Assert.Equal("Night", (string)scene["Description"]);
            var trigger = (JObject)Assert.Single((JArray)scene["Triggers"]);
            // The picked weekend days end off while the untouched weekdays end on, matching the
            // "Saturday | off" row. The trigger JSON is the failure message.
            Assert.True((bool)trigger["OnMonday"] && (bool)trigger["OnFriday"], trigger.ToString());
            Assert.False((bool)trigger["OnSaturday"] || (bool)trigger["OnSunday"], trigger.ToString());
        }

        [Fact]
        public void ASceneNeedsAName()
        {
            using var session = new AppSession();
            SeedHome(session);

            var screen = Run(session, OpenScenes.Concat(new[] { "tap imgAdd", "tap imgConfirm" }).ToArray());

            Assert.Contains("SolidLabelError \"The scene name is mandatory.\"", screen);
            // After the last confirm tap the manage page is still shown, so an empty name keeps
            // the user on the form.
            Assert.Contains("== ManageScenePage ==", screen.Substring(screen.LastIndexOf("> tap imgConfirm")));
            Assert.Empty(Scenes(session));
        }

        /// <summary>Runs the app as AppSession does, with the `settings &lt;n&gt;` line of StartupHook available.</summary>
        internal static string Run(AppSession session, params string[] commands)
        {
            // The hook is set only around this run and cleared in finally, even on failure. Tests
            // that call session.Run directly therefore start without it.
            Environment.SetEnvironmentVariable("DOTNET_STARTUP_HOOKS", typeof(StartupHook).Assembly.Location);
            try
            {
                return session.Run(commands);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DOTNET_STARTUP_HOOKS", null);
            }
        }
    }
}
