/*
 * Checks that a door lock can be unlocked and locked from its dashboard cell. One run reaches the
 * gateway over the LAN, one goes through the cloud after the device side is disposed, and one has
 * the gateway fall silent after the app already heard it. Each test compares the label the
 * dashboard shows with the DoorLockState value in the store.
 */
using System.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class EndpointControlTests
    {
        /// <summary>
        /// Sign-in plus one wait, so the dashboard has loaded before the first tap.
        /// </summary>
        static readonly string[] OnDashboard = AppSession.SignIn.Concat(new[] { "wait 1" }).ToArray();

        /// <summary>
        /// Reads the lock's stored state under the store lock. "1" means locked and "2" unlocked;
        /// null means the value was never set.
        /// </summary>
        static string DoorLockState(AppSession session, long endpointID)
        {
            lock (session.Cloud.State)
                return session.Cloud.State.GetValue(endpointID, "DoorLockState");
        }

        /// <summary>Unlocks, then locks the door lock from its dashboard cell; returns the screens after each tap and the lock's state in the stand-in then.</summary>
        static (string Unlocked, string StateThen, string Locked, string StateAtEnd) UnlockThenLock(AppSession session, long endpointID)
        {
            string stateThen = null;
            // The callback runs between the first batch of commands and the trailing tap and wait.
            // That is where the unlocked state is captured, before the second tap locks the lock
            // again.
            var screen = session.Run(OnDashboard.Concat(new[] { "tap btnOnOff", "wait 2", "screen" }).ToArray(), () => stateThen = DoorLockState(session, endpointID), "tap btnOnOff", "wait 2");
            // The text from the second tap onwards is the locked screen. The "> screen" dump
            // before it is the unlocked one.
            int second = screen.LastIndexOf("> tap btnOnOff");
            return (screen.Substring(screen.LastIndexOf("> screen")), stateThen, screen.Substring(second), DoorLockState(session, endpointID));
        }

        [Fact]
        public void DoorLockUnlocksAndLocksOverTheLan()
        {
            using var session = new AppSession();
            DashboardTests.SeedHome(session, "Casa", "HPA-4970", "024970000101", ("Front door", 5, "Hall"));
            long door = DashboardTests.EndpointID(session, "Front door");

            var r = UnlockThenLock(session, door);

            Assert.Contains("#lblStatus \"Unlocked\"", r.Unlocked);
            Assert.Equal("2", r.StateThen);
            Assert.Contains("#lblStatus \"Locked\"", r.Locked);
            Assert.Equal("1", r.StateAtEnd);
        }

        [Fact]
        public void DoorLockUnlocksAndLocksThroughTheCloudWhenTheDeviceIsNotOnTheLan()
        {
            using var session = new AppSession();
            DashboardTests.SeedHome(session, "Casa", "HPA-4970", "024970000101", ("Front door", 5, "Hall"));
            long door = DashboardTests.EndpointID(session, "Front door");
            // Disposing the devices side means the gateway no longer answers on the LAN, so the
            // app has to send both commands through the cloud.
            session.Cloud.Devices.Dispose();

            var r = UnlockThenLock(session, door);

            Assert.Contains("#lblStatus \"Unlocked\"", r.Unlocked);
            Assert.Equal("2", r.StateThen);
            Assert.Contains("#lblStatus \"Locked\"", r.Locked);
            Assert.Equal("1", r.StateAtEnd);
        }

        [Fact]
        public void AnUnansweredLanCommandIsReportedAsNotApplied()
        {
            using var session = new AppSession();
            DashboardTests.SeedHome(session, "Casa", "HPA-4970", "024970000101", ("Front door", 5, "Hall"));
            long door = DashboardTests.EndpointID(session, "Front door");

            // The app has heard from the gateway on the LAN; then the gateway goes silent.
            var screen = session.Run(OnDashboard, () => session.Cloud.Devices.Dispose(), "tap btnOnOff", "wait 1");

            // Only the text after the final wait is checked. The label stays "Locked", and the
            // store value stays null because no command reached the lock.
            var after = screen.Substring(screen.LastIndexOf("> wait 1"));
            Assert.Contains("Last command not applied.", after);
            Assert.Contains("#lblStatus \"Locked\"", after);
            Assert.Null(DoorLockState(session, door));
        }
    }
}
