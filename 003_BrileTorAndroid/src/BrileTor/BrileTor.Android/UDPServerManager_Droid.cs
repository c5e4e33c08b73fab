/*
 * Keeps a UDP socket bound to a given port for receiving and sending, together with the broadcast
 * addresses of the phone's networks. StartListening opens the socket once and refreshes the
 * address list. ReadData polls without blocking and SendTo sends through the same socket. Both run
 * under locker, so StopListening cannot close the socket in the middle of either call.
 * SendToAllAddressesOfBroadCast sends one copy to each stored broadcast address.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Jalvabex.Mobile.Core.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.UDPServerManager_Droid))]

namespace MineNo.Droid
{
    public class UDPServerManager_Droid : IUDPServerManager
    {
        /// <summary>
        /// The lock is static, so all instances share it even though each has its own socket.
        /// </summary>
        static object locker = new object();
        UdpClient server;
        List<string> broadcastAddresses = new List<string>();

        public void StartListening(int port)
        {
            lock (locker)
            {
                // A second call keeps the existing socket even when it asks for a different port.
                if (server == null)
                {
                    server = new UdpClient(new IPEndPoint(IPAddress.Any, port));
                    server.EnableBroadcast = true;
                }
            }
            // Runs outside the lock; the list field is replaced whole rather than changed in
            // place.
            CalculateBroadcastLocalIPAddress();
        }

        public void StopListening()
        {
            lock (locker)
            {
                if (server != null)
                {
                    server.Close();
                    server = null;
                }
            }
        }

        // Does not wait: moreData is false when nothing is pending.
        public byte[] ReadData(out string remoteAddress, out bool moreData)
        {
            remoteAddress = null;
            moreData = false;
            lock (locker)
            {
                // Available is 0 when no datagram is queued, and Receive would then block, so
                // returning early keeps this call from waiting.
                if (server == null || server.Available == 0)
                    return null;

                IPEndPoint remote = null;
                byte[] data = server.Receive(ref remote);
                remoteAddress = remote.Address.ToString();
                // moreData is true whenever a datagram was read, even the last one queued, so
                // reading until it turns false ends with one call that returns null.
                moreData = true;
                return data;
            }
        }

        public int SendTo(byte[] data, string ipAddress, int port)
        {
            IPEndPoint target = new IPEndPoint(IPAddress.Parse(ipAddress), port);
            lock (locker)
            {
                // Returns the number of bytes sent, or 0 when the socket is not open.
                return (server == null) ? 0 : server.Send(data, data.Length, target);
            }
        }

        public void SendToAllAddressesOfBroadCast(byte[] data, int port)
        {
            // The list is copied before the loop, and the address refresh swaps in a new list
            // rather than editing this one, so the loop sees one consistent set.
            foreach (string address in broadcastAddresses.ToArray())
            {
                SendTo(data, address, port);
            }
        }

        // The broadcast address of each network of the phone (the Wi-Fi's).
        public void CalculateBroadcastLocalIPAddress()
        {
            var addresses = new List<string>();
            var netInterfaces = Java.Net.NetworkInterface.NetworkInterfaces;
            while (netInterfaces.HasMoreElements)
            {
                var netInterface = (Java.Net.NetworkInterface)netInterfaces.NextElement();
                foreach (var addr in netInterface.InterfaceAddresses)
                {
                    // IPv6 interface addresses have no broadcast address, so only IPv4 ones are
                    // added.
                    if (addr.Broadcast != null)
                        addresses.Add(new IPAddress(addr.Broadcast.GetAddress()).ToString());
                }
            }
            broadcastAddresses = addresses;
        }
    }
}
