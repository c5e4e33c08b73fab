/*
 * Wraps one UDP socket for request-and-reply exchanges. The socket is bound to any free local port
 * with broadcast allowed. SendToAndReadSync sends a datagram and then blocks up to READ_TIMEOUT ms
 * for the next reply. Client creates the socket on first use, and after CloseAndDisponse the next
 * call creates a fresh one on a new port.
 */
using System.Net;
using System.Net.Sockets;
using Jalvabex.Mobile.Core.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.UDPClientManager_Droid))]

namespace MineNo.Droid
{
    public class UDPClientManager_Droid : IUDPClientManager
    {
        private const int READ_TIMEOUT = 1000;

        UdpClient client;

        // Opened on first use, again after CloseAndDisponse.
        UdpClient Client
        {
            get
            {
                if (client == null)
                {
                    // Port 0 lets the system choose a free port.
                    client = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                    client.EnableBroadcast = true;
                    client.Client.ReceiveTimeout = READ_TIMEOUT;
                }
                return client;
            }
        }

        public byte[] SendToAndReadSync(byte[] data, string ipAddress, int port)
        {
            SendToAsync(data, ipAddress, port);
            return ReadSync(ipAddress, port);
        }

        // The next datagram that arrives, or null when none comes within READ_TIMEOUT.
        public byte[] ReadSync(string ipAddress, int port)
        {
            try
            {
                IPEndPoint remote = null;
                // Any sender's datagram is taken; the ipAddress and port arguments do not filter
                // it.
                return Client.Receive(ref remote);
            }
            catch (SocketException)
            {
                // A receive timeout surfaces as a SocketException and is reported as null.
                return null;
            }
        }

        public void SendToAsync(byte[] data, string ipAddress, int port)
        {
            Client.Send(data, data.Length, new IPEndPoint(IPAddress.Parse(ipAddress), port));
        }

        public void CloseAndDisponse()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }
    }
}
