// Stand-in for the devices (the gateways in the cloud store and one new device in set-up mode): the HACommand UDP protocol on loopback,
// and the firmware file the app sends over TCP on the same port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Core.Utilities;
using Newtonsoft.Json.Linq;
using Command = Jalvabex.Mobile.Core.UDPHandling.UDPManagerBase.Command;
using JoinCommand = Jalvabex.Mobile.Core.UDPHandling.UDPManagerBase.JoinCommand;

namespace HomeCloud
{
    /// <summary>
    /// Every device answers on 127.0.0.1:UDPManagerBase.PortClient, and replies to the address and port a packet came from.
    /// The registered devices are those of the cloud store (Address = MAC as 12 hex digits); their endpoint values are the store's,
    /// and commands change them through CommandService, so the cloud and the LAN agree. Packets addressed to no registered MAC
    /// go to the device in set-up mode, whose MAC is not registered yet.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        public const string Model = "HPA-4970", HomeWiFi = "HomeWiFi", HomeWiFiKey = "homekey1";

        // The app's broadcasts: the set-up broadcast and BroadcastIPAddress (x.y.z.255 of 127.0.0.1) and the loopback's own broadcast.
        static readonly string[] Addresses = { "127.0.0.1", "127.0.0.255", "127.255.255.255" };

        readonly Store store;
        readonly List<UdpClient> sockets = new List<UdpClient>();
        readonly TcpListener firmwarePort = new TcpListener(IPAddress.Loopback, UDPManagerBase.PortClient);
        int setupNumber = 1;
        // The MAC of the last device told to reboot (RESET): it takes the next firmware file.
        byte[] rebooted;

        /// <summary>Every firmware file the devices took, in the order they came.</summary>
        public readonly List<byte[]> FirmwareReceived = new List<byte[]>();

        DeviceStandIn(Store store)
        {
            this.store = store;
            try
            {
                foreach (var a in Addresses)
                    sockets.Add(new UdpClient(new IPEndPoint(IPAddress.Parse(a), UDPManagerBase.PortClient)));
                firmwarePort.Start();
            }
            catch (SocketException)
            {
                Dispose();
                throw;
            }
            foreach (var s in sockets)
                Task.Run(() => Loop(s));
            Task.Run(TakeFirmware);
        }

        /// <summary>Starts the devices of the store; null when the port is taken (another stand-in already answers there).</summary>
        public static DeviceStandIn Start(Store store)
        {
            try
            {
                return new DeviceStandIn(store);
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("Device stand-in not started: " + e.Message);
                return null;
            }
        }

        public void Dispose()
        {
            sockets.ForEach(s => s.Close());
            firmwarePort.Stop();
        }

        /// <summary>The MAC of the device in set-up mode: a new one once the app has registered the last.</summary>
        public byte[] SetupMac
        {
            get
            {
                while (DeviceAt(Mac(setupNumber)) != null)
                    setupNumber++;
                return Mac(setupNumber);
            }
        }

        static byte[] Mac(int n) => new byte[] { 0x02, 0x49, 0x70, 0x00, (byte)(n >> 8), (byte)n };

        async Task Loop(UdpClient socket)
        {
            while (true)
            {
                UdpReceiveResult packet;
                try
                {
                    packet = await socket.ReceiveAsync();
                }
                catch (Exception)
                {
                    return;
                }
                if (packet.Buffer.Length < HACommand_Header.Length || !IPAddress.IsLoopback(packet.RemoteEndPoint.Address))
                    continue;
                try
                {
                    List<byte[]> replies;
                    lock (store)
                        replies = Answer(packet.Buffer);
                    foreach (var r in replies)
                        sockets[0].Send(r, r.Length, packet.RemoteEndPoint);
                }
                catch (Exception)
                {
                    // a packet the devices do not understand, or the app's socket went away
                }
            }
        }

        /// <summary>The device being updated reads the whole file ("FIRMWARE model version"), closes the connection, installs it
        /// and reboots: from then on it reports the file's version, to the app and to the cloud.</summary>
        async Task TakeFirmware()
        {
            while (true)
            {
                TcpClient app;
                try
                {
                    app = await firmwarePort.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                using (app)
                {
                    var file = new MemoryStream();
                    await app.GetStream().CopyToAsync(file);
                    string version = Encoding.ASCII.GetString(file.ToArray()).Trim().Split(' ').Last();
                    lock (store)
                    {
                        FirmwareReceived.Add(file.ToArray());
                        var device = rebooted == null ? null : DeviceAt(rebooted);
                        if (device == null)
                            continue;
                        var fw = store.Firmware.Find(f => (string)f["DeviceModelDesc"] == (string)device["DeviceModel"]);
                        device["FirmwareVersion"] = version;
                        device["NewFirmwareAvailable"] = fw != null && (string)fw["LatestVersion"] != version;
                        store.Bump(store.HomeOf(device), "Devices");
                    }
                }
            }
        }

        JObject DeviceAt(byte[] mac)
        {
            string address = ByteArraysHelper.MacAddressBytesToString(mac);
            return store.Devices.Values.FirstOrDefault(d => string.Equals((string)d["Address"], address, StringComparison.OrdinalIgnoreCase));
        }

        List<byte[]> Answer(byte[] data)
        {
            var rq = new HACommand();
            rq.SetBytes(data, 0);
            var h = rq.Header;
            byte[] p = data.Skip(HACommand_Header.Length).ToArray();
            var device = DeviceAt(h.DestinationMAC);
            byte[] mac = device != null ? h.DestinationMAC : SetupMac;
            var endpoint = device == null ? null : store.EndpointsOf((long)device["DeviceID"]).FirstOrDefault(e => (string)e["Address"] == h.DestinationEndpoint.ToString());
            var replies = new List<byte[]>();
            switch ((Command)h.CommandID)
            {
                case Command.PING:
                    // PING_RSP is 19 bytes: two the app does not read follow the header.
                    replies.Add(Reply(rq, mac, 0, Command.PING_RSP).GetBytes().Concat(new byte[2]).ToArray());
                    break;
                case Command.JOIN:
                    switch ((JoinCommand)rq.Join.SubCommand)
                    {
                        case JoinCommand.REQ_Enum:
                            foreach (var d in store.Devices.Values.Where(d => ((string)d["Address"])?.Length == 12).ToList())
                                replies.Add(Enumerated(rq, ByteArraysHelper.MacAddressStringToBytes((string)d["Address"]), (string)d["DeviceModel"], (string)d["FirmwareVersion"]));
                            break;
                        case JoinCommand.ENUMERATE_ALL:
                            var fw = store.Firmware.Find(f => (string)f["DeviceModelDesc"] == Model);
                            replies.Add(Enumerated(rq, SetupMac, Model, (string)fw["LatestVersion"]));
                            break;
                        case JoinCommand.SCAN:
                            var scan = Reply(rq, mac, 0, Command.JOIN);
                            var wifi = new HACommand_Join_ScanResponseItem { SSIDAsStr = HomeWiFi, RSSI = 90, SecurityType = 4, EncryptionType = 3 };
                            scan.Join = new HACommand_Join { SubCommand = (byte)JoinCommand.RSP_Scan, ScanResponse = new HACommand_Join_ScanResponse { ListOfWifis = new List<HACommand_Join_ScanResponseItem> { wifi } } };
                            replies.Add(scan.GetBytes());
                            break;
                        case JoinCommand.JOIN_REQUEST:
                            // It takes the request; with the home Wi-Fi's right key it joins and reaches the cloud.
                            var join = rq.Join.JoinRequest;
                            if (Encoding.UTF8.GetString(join.SSID) == HomeWiFi && Encoding.UTF8.GetString(join.Key) == HomeWiFiKey)
                                store.Joined.Add(ByteArraysHelper.MacAddressBytesToString(mac));
                            goto case JoinCommand.SET_CLOUD;
                        case JoinCommand.SET_CLOUD:
                            replies.Add(Reply(rq, mac, 0, Command.ACK).GetBytes());
                            break;
                    }
                    break;
                case Command.GET_DATA_PACKET:
                    if (endpoint != null)
                        replies.Add(Status(rq, endpoint));
                    break;
                case Command.ACTIVATE_SCENE:
                    if (store.Scenes.TryGetValue(BitConverter.ToInt32(p, 0), out var scene))
                        CommandService.Activate(store, scene);
                    break;
                case Command.LEAVE:
                    break;
                case Command.RESET:
                    rebooted = mac;
                    goto default;
                default:
                    // A command to an endpoint: the store takes it as the cloud's command service does; anything else is just acknowledged.
                    bool ok = endpoint == null || Apply((Command)h.CommandID, rq, p, endpoint);
                    replies.Add(Reply(rq, mac, h.DestinationEndpoint, ok ? Command.ACK : Command.NACK).GetBytes());
                    if (endpoint != null)
                        replies.Add(Status(rq, endpoint));
                    break;
            }
            return replies;
        }

        static HACommand Reply(HACommand rq, byte[] mac, byte sourceEndpoint, Command id)
        {
            var r = new HACommand();
            r.Header.SourceMAC = mac;
            r.Header.DestinationMAC = rq.Header.SourceMAC;
            r.Header.SequenceNumber = rq.Header.SequenceNumber;
            r.Header.SourceEndpoint = sourceEndpoint;
            r.Header.DestinationEndpoint = rq.Header.SourceEndpoint;
            r.Header.CommandID = (byte)id;
            return r;
        }

        static byte[] Enumerated(HACommand rq, byte[] mac, string model, string firmwareVersion)
        {
            var r = Reply(rq, mac, 0, Command.JOIN);
            r.Join = new HACommand_Join { SubCommand = (byte)JoinCommand.RSP_Enum, EnumResponse = new HACommand_Join_EnumResponse { DeviceModel = model, FirmwareVersion = firmwareVersion } };
            return r.GetBytes();
        }

        byte[] Status(HACommand rq, JObject endpoint)
        {
            var r = Reply(rq, rq.Header.DestinationMAC, rq.Header.DestinationEndpoint, Command.STATUS);
            var values = store.EndpointValues[(long)endpoint["EndpointID"]]
                .Select(v => new EndpointValue((EndpointValueType)Array.IndexOf(Store.ValueTypes, Store.ValueTypeName(v["ValueType"])), (string)v["Value"]))
                .Where(v => (int)v.ValueType > 0).ToList();
            r.Status = new HACommand_Status { TheEndpointValues = new EndpointValues((long)endpoint["EndpointID"], values) };
            return r.GetBytes();
        }

        bool Apply(Command id, HACommand rq, byte[] p, JObject endpoint)
        {
            try
            {
                return Run(id, rq, p, endpoint);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Runs the command service's operation for the command, as the home's owner; false when it refuses.</summary>
        bool Run(Command id, HACommand rq, byte[] p, JObject endpoint)
        {
            var args = new JObject();
            string op = id switch
            {
                Command.ON or Command.OFF => "OnOffSwitch",
                Command.DIM => "Dim",
                Command.CURTAIN_UP => "CurtainUp",
                Command.CURTAIN_DOWN => "CurtainDown",
                Command.CURTAIN_STOP => "CurtainStop",
                Command.CURTAIN_POSITION => "CurtainSetPosition",
                Command.THERMOSTAT_SET_MODE => "HVACSetModes",
                Command.THERMOSTAT_HVAC_COMMAND => "HVACSendCommand",
                Command.DOORLOCK => "DoorlockLockUnlock",
                Command.CUSTOM_COMMAND => "SendCustomCommand",
                Command.SET_AUTO_OFF => "SetAutoOff",
                Command.FADE_RATE => "SetFadeRate",
                _ => null,
            };
            switch (id)
            {
                case Command.ON: case Command.OFF: args["isOn"] = id == Command.ON; break;
                case Command.DIM: args["dimValue"] = p[0]; break;
                case Command.CURTAIN_POSITION: args["position"] = p[0]; break;
                case Command.THERMOSTAT_SET_MODE:
                    args["mode"] = p[0];
                    args["fanMode"] = p[1];
                    args["flags"] = p[2];
                    args["desiredTempC"] = ByteArraysHelper.Portable16ToWORD(p[3], p[4]) / 100.0;
                    break;
                case Command.THERMOSTAT_HVAC_COMMAND: args["subCommand"] = p[0]; break;
                case Command.DOORLOCK:
                    args["isLocked"] = rq.Doorlock.SubCommand == (byte)UDPManagerBase.DoorlockCommand.Lock;
                    args["entryCode"] = rq.Doorlock.EntryCode;
                    break;
                case Command.CUSTOM_COMMAND: args["customCommandID"] = p[0]; break;
                case Command.SET_AUTO_OFF: args["offTimeout"] = p[0]; break;
                case Command.FADE_RATE: args["fadeRate"] = p[0] / 10.0; break;
            }
            if (op == null)
                return true;
            var home = store.HomeOf(endpoint);
            var owner = store.Accounts.Find(a => a.AccountID == home.OwnerID);
            args["endpointID"] = endpoint["EndpointID"];
            args["token"] = new JObject { ["Token"] = store.Tokens.FirstOrDefault(t => t.Value == owner.AccountID).Key ?? store.NewToken(owner) };
            return (bool?)CommandService.Ops[op](new Call { In = args, S = store })["Result"] ?? true;
        }
    }
}
