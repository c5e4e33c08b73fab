/*
 * Gathers what the UDP device managers share: port numbers, the zero and broadcast MACs, the byte
 * codes that HACommand writes and reads, broadcast addresses and a sequence counter. The broadcast
 * addresses cover both the home LAN and a device's set-up network. Each instance owns two
 * HACommand objects, created empty. The broadcast properties query platform services or settings
 * on every read. The sequence counter is static, so all instances draw from it.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Models;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.UDPHandling
{
    public delegate void NewCodecReceivedEventHandler(object sender, NewCodecReceivedEventArgs e);

    public enum UDPResponseCodes
    {
        None,
        Join_EnumerateResponse,
        Join_ScanResponseStarted,
        Join_SwitchCloudResponse,
        Join_JoinResponse
    }

    /// <summary>
    /// Base of the UDP managers: ports, MAC constants, sequence numbers and the command codes of the HACommand protocol
    /// </summary>
    public class UDPManagerBase
    {
        #region Constants

        // The port the app listens on, and the port the devices listen on
        public const int PortServer = 48899;
        public const int PortClient = 48898;

        /// <summary>
        /// HACommand uses this as its default and fallback MAC, and GetNextSequenceNumber locks on
        /// it.
        /// </summary>
        public static readonly byte[] MAC_NONE = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static readonly byte[] MAC_BROADCAST = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        /// <summary>
        /// These values go in header byte 16; HACommand.GetBytes and SetBytes switch on them.
        /// </summary>
        public enum Command : byte
        {
            ON = 0x01,
            OFF = 0x02,
            DIM = 0x03,
            CURTAIN_UP = 0x10,
            CURTAIN_DOWN = 0x11,
            CURTAIN_STOP = 0x12,
            CURTAIN_POSITION = 0x13,
            THERMOSTAT_SET_MODE = 0x20,
            THERMOSTAT_HVAC_COMMAND = 0x21,
            DOORLOCK = 0x30,
            GET_DATA_PACKET = 0x40,
            ACTIVATE_SCENE = 0x50,
            ACK = 0x80,
            NACK = 0x81,
            STATUS = 0x82,
            JOIN = 0xA1,
            CUSTOM_COMMAND = 0xA2,
            LEAVE = 0xA3,
            RESET = 0xA4,
            FADE_RATE = 0xB1,
            SET_AUTO_OFF = 0xB2,
            PING = 0xE0,
            PING_RSP = 0xE1
        }

        /// <summary>
        /// Values of the JOIN sub-command byte, packet byte 17. RSP_Enum (2) and RSP_Scan (6) are
        /// the reply types documented on HACommand.SetBytes.
        /// </summary>
        public enum JoinCommand : byte
        {
            REQ_Enum = 0x01,
            RSP_Enum = 0x02,
            JOIN_REQUEST = 0x03,
            ENUMERATE_ALL = 0x04,
            SCAN = 0x05,
            RSP_Scan = 0x06,
            RSP_Sub_OK = 0x07,
            SET_CLOUD = 0x08
        }

        public enum DoorlockCommand : byte
        {
            Lock = 0x00,
            Unlock = 0x01
        }

        public enum HVAC_Command : byte
        {
            STOP_LEFT_RIGHT = 0x01,
            STOP_UP_DOWN = 0x02,
            STOP_VANE_FUNCTIONS = 0x03
        }

        /// <summary>
        /// The first byte of a CUSTOM_COMMAND payload. HACommand maps the three status codes to its
        /// status properties and ILEARN_GETCODEC_RSP to the codec reply.
        /// </summary>
        public enum CustomAppCommands : byte
        {
            HPA4911_STATUS = 0x10,
            HPA4913_STATUS = 0x11,
            HPA4914_STATUS = 0x12,
            ILEARN_GETCODEC_RSP = 0x20
        }

        #endregion

        /// <summary>
        /// Static, so every manager takes numbers from the same counter.
        /// </summary>
        private static byte lastSequenceNumber;

        protected HACommand command;
        protected HACommand responseCommand;

        public UDPManagerBase()
        {
            command = new HACommand();
            responseCommand = new HACommand();
        }

        /// <summary>
        /// Broadcast address of the home LAN: the x.y.z.255 of the phone's own IPv4 address
        /// </summary>
        public string BroadcastIPAddress
        {
            get
            {
                // Resolved on every read. A missing IConnectivity service, or no matching address,
                // yields an empty string.
                IConnectivity connectivity = DependencyService.Get<IConnectivity>();
                List<string> addresses = (connectivity != null) ? connectivity.GetIPAddresses() : null;
                string ip = (addresses != null) ? addresses.Find(a => a.Split('.').Length == 4) : null;
                return (ip == null) ? "" : ip.Substring(0, ip.LastIndexOf('.')) + ".255";
            }
        }

        /// <summary>
        /// Broadcast address of the access point of a device in set-up mode
        /// </summary>
        public string SetupBroadcastIPAddress
        {
            get
            {
                string ip = Jalvabex.Mobile.Appns.MineNolication.UDP_SolidDeviceLocalIP;
                return Environment.GetEnvironmentVariable("DEVICE_SETUP_BROADCAST") ?? ip.Substring(0, ip.LastIndexOf('.')) + ".255";
            }
        }

        public byte GetNextSequenceNumber()
        {
            // Locking a shared static object makes the increment and return one step across
            // threads. The first call returns 1, and in the default unchecked context the byte
            // wraps from 255 to 0.
            lock (MAC_NONE)
            {
                return ++lastSequenceNumber;
            }
        }
    }
}
