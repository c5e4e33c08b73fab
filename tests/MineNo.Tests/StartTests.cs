/*
 * Starts the app on a fresh session, waits two seconds, and passes Run a probe that tries to bind
 * UDP port 48899 on loopback. A SocketException from that bind counts as the app holding the port.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace MineNo.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsWelcomePageWithItsTextsAndListensForDevices()
        {
            using var session = new AppSession();
            bool portTaken = false;
            var screen = session.Run(new[] { "wait 2" }, () =>
            {
                // The app's UDP server (UDPManager_Server) holds the port devices answer to.
                try { using var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 48899)); }
                catch (SocketException) { portTaken = true; }
            });

            Assert.Contains("WelcomePage", screen);
            Assert.Contains("\"Welcome\"", screen);
            Assert.Contains("[Join now]", screen);
            Assert.Contains("[Sign in]", screen);
            // The transcript is the failure message, so a failed check shows what the app
            // displayed.
            Assert.True(portTaken, screen);
        }
    }
}
