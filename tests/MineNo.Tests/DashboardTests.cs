/*
 * Tests the dashboard. SeedHome builds a home with a gateway device and its endpoints under the
 * session's account, and EndpointID finds an endpoint by its description. One test changes a
 * door's state in the cloud while the app runs and compares the screen before and after. The other
 * switches group and home from the menu and checks that only their endpoints are listed.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class DashboardTests
    {
        /// <summary>Seeds the account's home: a door-lock gateway (endpoint 1) with the given endpoints, each in the group named after it.</summary>
        internal static HomeCloud.Home SeedHome(AppSession session, string home, string model, string mac, params (string Description, int Type, string Group)[] endpoints)
        {
            lock (session.Cloud.State)
            {
                var s = session.Cloud.State;
                // Reusing the account lets two SeedHome calls put both homes under the same
                // sign-in.
                var account = s.AccountByEMail(AppSession.EMail) ?? session.SeedAccount();
                var h = s.NewHome(account, new JObject { ["Description"] = home, ["TimeZoneID"] = 1 });
                var device = s.NewDevice(h, new JObject { ["Description"] = home + " gateway", ["DeviceModel"] = model, ["DeviceModelID"] = 1, ["Address"] = mac, ["FirmwareVersion"] = "2.1.0" });
                // Address "1" always goes to the gateway's own endpoint, so the listed endpoints
                // start at address 2.
                s.NewEndpoint(device, new JObject { ["Address"] = "1", ["Description"] = home + " gateway", ["EndpointType"] = 10 });
                // Addresses follow argument order: two endpoints get "2" and "3".
                int address = 2;
                foreach (var e in endpoints)
                    s.NewEndpoint(device, new JObject
                    {
                        ["Address"] = (address++).ToString(), ["Description"] = e.Description, ["EndpointType"] = e.Type, ["Enrolled"] = e.Type == 5,
                        ["Groups"] = new JArray(new JObject { ["GroupID"] = 0, ["Description"] = e.Group }),
                    });
                return h;
            }
        }

        internal static long EndpointID(AppSession session, string description)
        {
            lock (session.Cloud.State)
                return (long)session.Cloud.State.Endpoints.Values.First(e => (string)e["Description"] == description)["EndpointID"];
        }

        [Fact]
        public void DashboardListsTheEndpointsOfTheCurrentHomeAndFollowsAChangeOfState()
        {
            using var session = new AppSession();
            SeedHome(session, "Casa", "HPA-4970", "024970000101", ("Front door", 5, "Garage"), ("Back door", 5, "Garage"));
            SeedHome(session, "Playa", "FENSANIA-4970", "024970000102", ("Beach gate", 5, "Terrace"));
            long backDoor = EndpointID(session, "Back door");

            // The hook runs once "wait 1" has started and sets the back door's DoorLockState to 2.
            // The "wait 2" sent afterwards gives the dashboard time to show the new state.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "wait 1" }).ToArray(), () =>
            {
                lock (session.Cloud.State)
                    session.Cloud.State.SetValue(backDoor, "DoorLockState", 2);
            }, "wait 2");

            // Splitting the transcript at the last "> wait 2" echo separates the screens printed
            // before the change from those printed after it.
            int change = screen.LastIndexOf("> wait 2");
            string before = screen.Substring(0, change), after = screen.Substring(change);
            Assert.Contains("#lblHomeName \"Casa\"", before);
            Assert.Contains("#lblDescription \"Front door\"", before);
            Assert.Contains("#lblDescription \"Back door\"", before);
            // Beach gate belongs to Playa, so it must not appear while Casa is the current home.
            Assert.DoesNotContain("Beach gate", before);
            Assert.DoesNotContain("\"Unlocked\"", before);
            // After DoorLockState is set to 2, the status label reads "Unlocked".
            Assert.Contains("#lblStatus \"Unlocked\"", after);
        }

        [Fact]
        public void PickingAnotherGroupOrHomeShowsOnlyItsEndpoints()
        {
            using var session = new AppSession();
            SeedHome(session, "Casa", "HPA-4970", "024970000101", ("Front door", 5, "Hall"), ("Back door", 5, "Garage"));
            SeedHome(session, "Playa", "FENSANIA-4970", "024970000102", ("Beach gate", 5, "Terrace"));

            var screen = session.Run(AppSession.SignIn.Concat(new[] { "wait 1", "tap btnMenu", "pick Hall", "wait 1", "screen",
                "tap btnMenu", "tap btnSelectHome", "pick Playa", "wait 2" }).ToArray());

            // The text from "> screen" up to the next "> tap btnMenu" is the view after Hall was
            // picked.
            var inHall = screen.Substring(screen.IndexOf("> screen"));
            inHall = inHall.Substring(0, inHall.IndexOf("> tap btnMenu"));
            Assert.Contains("#lblTitle \"Hall\"", inHall);
            Assert.Contains("#lblDescription \"Front door\"", inHall);
            Assert.DoesNotContain("Back door", inHall);
            // Everything after the last "> wait 2" echo is printed once Playa has been picked.
            var inPlaya = screen.Substring(screen.LastIndexOf("> wait 2"));
            Assert.Contains("#lblHomeName \"Playa\"", inPlaya);
            Assert.Contains("1. Terrace", inPlaya);
            Assert.Contains("#lblDescription \"Beach gate\"", inPlaya);
            Assert.DoesNotContain("Front door", inPlaya);
        }
    }
}
