/*
 * Exercises the add-device wizard through AppSession. AddDevice builds the commands that go from
 * sign-in to naming the new home and room. Each test passes a WaitFor call as the whileRunning
 * hook, so its last commands are sent only once the cloud's State meets a condition. With the home
 * Wi-Fi's right key the run ends with a registered, online device. With a wrong key the run ends
 * with a home but no device and a failure message.
 */
using System;
using System.Linq;
using System.Threading;
using HomeCloud;
using Xunit;

namespace MineNo.Tests
{
    public class AddDeviceTests
    {
        /// <summary>From the empty dashboard to the device's name: the firmware catalogue, the device's set-up network, the home Wi-Fi and its key.</summary>
        static string[] AddDevice(string key) => AppSession.SignIn.Concat(new[]
        {
            "tap btnStartWizard", "wait 2", "tap Continue", "wait 14",
            "pick " + DeviceStandIn.HomeWiFi, "tap imgConfirm", "wait 2",
            "tap imgConfirm", "wait 2",
            "type Password " + key, "type Confirm password " + key, "tap imgConfirm", "wait 2",
            "type Your new home's name Casa", "type Your new room's name Hall", "tap imgConfirm",
        }).ToArray();

        /// <summary>
        /// Polls every 200 ms for up to 100 s and checks the condition under the State lock. On
        /// timeout it returns without failing, so the test's later asserts report the problem.
        /// </summary>
        static void WaitFor(AppSession session, Func<Store, bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(100);
            while (DateTime.UtcNow < deadline)
            {
                lock (session.Cloud.State)
                    if (condition(session.Cloud.State))
                        return;
                Thread.Sleep(200);
            }
        }

        [Fact]
        public void NewUserAddsAGatewayThroughItsSetUpNetworkAndTheDashboardShowsItsHome()
        {
            using var session = new AppSession();
            session.SeedAccount();

            // "wait 3", "tap Continue" and "wait 2" are sent only after the cloud holds at least
            // one device.
            var screen = session.Run(AddDevice(DeviceStandIn.HomeWiFiKey), () => WaitFor(session, s => s.Devices.Count > 0),
                "wait 3", "tap Continue", "wait 2");

            // The password validation message must appear somewhere in the transcript, even though
            // the run types a key.
            Assert.Contains("You must enter a valid password (at least 1 char).", screen);
            Assert.Contains("Congratulations! your device has been successfully registered", screen);
            // The text after the last "> tap Continue" echo is the dashboard shown once the wizard
            // is done.
            var dashboard = screen.Substring(screen.LastIndexOf("> tap Continue"));
            Assert.Contains("== MainPage ==", dashboard);
            Assert.Contains("#lblHomeName \"Casa\"", dashboard);
            Assert.Contains("1. Hall", dashboard);
            lock (session.Cloud.State)
            {
                var device = session.Cloud.State.Devices.Values.Single();
                Assert.Equal(DeviceStandIn.Model, (string)device["DeviceModel"]);
                Assert.True((bool)device["IsOnline"]);
                Assert.Equal("Casa", (string)session.Cloud.State.HomeOf(device).Data["Description"]);
                // The registered device must carry exactly one endpoint.
                Assert.Single(session.Cloud.State.EndpointsOf((long)device["DeviceID"]));
            }
        }

        [Fact]
        public void DeviceThatNeverReachesTheCloudIsDeletedAndThePageSaysSo()
        {
            using var session = new AppSession();
            session.SeedAccount();

            // With a wrong key the device takes the join request but never joins the home Wi-Fi, so the cloud never hears from it.
            var screen = session.Run(AddDevice("wrongkey"), () => WaitFor(session, s => s.Homes.Count > 0 && s.Devices.Count == 0),
                "wait 2");

            Assert.Contains("The device can not connect to our servers. You may have entered the wrong password on your Wi-Fi router.", screen);
            lock (session.Cloud.State)
            {
                // No device or endpoint may remain in the cloud after the failure.
                Assert.Empty(session.Cloud.State.Devices);
                Assert.Empty(session.Cloud.State.Endpoints);
            }
        }
    }
}
