/*
 * Builds and parses the packets of the local UDP device protocol. HACommand holds a
 * HACommand_Header plus one nullable payload object per command. GetBytes writes the header and
 * then the payload chosen by Header.CommandID. SetBytes does the reverse: it clears every payload
 * first, fills only the one that matches the received command, and stops quietly when it runs past
 * the end of the data. The small HACommand_* classes are plain holders for payload fields. Strings
 * and byte arrays travel as a length byte followed by the data, written through AddBytes and read
 * back with ReadString and Slice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;

namespace Jalvabex.Mobile.Core.UDPHandling
{
    /// <summary>
    /// Header of a packet (17 bytes):
    /// [0] protocol version, [1-6] source MAC, [7-12] destination MAC, [13] sequence number,
    /// [14] source endpoint, [15] destination endpoint, [16] command ID. The payload of the command follows.
    /// </summary>
    public class HACommand_Header
    {
        /// <summary>
        /// Also the offset where the payload starts; SetBytes ignores any packet shorter than this.
        /// </summary>
        public const int Length = 17;

        public byte ProtocolVersion { get; set; }
        public byte[] SourceMAC { get; set; }
        public byte[] DestinationMAC { get; set; }
        public byte SequenceNumber { get; set; }
        public byte SourceEndpoint { get; set; }
        public byte DestinationEndpoint { get; set; }
        public byte CommandID { get; set; }
        // Source MAC of the last packet read with SetBytes
        public byte[] MACOfLastResponse { get; set; }
    }

    public class HACommand_Ping
    {
    }

    public class HACommand_Dim
    {
        public byte DimValue { get; set; }
    }

    public class HACommand_CurtainPosition
    {
        public byte Position { get; set; }
    }

    public class HACommand_SetMode
    {
        public byte Mode { get; set; }
        public byte FanMode { get; set; }
        public byte Flags { get; set; }
        /// <summary>
        /// Written right after Flags, so in a packet DesiredTemp_b0 is byte 20 and DesiredTemp_b1
        /// is byte 21.
        /// </summary>
        public byte DesiredTemp_b0 { get; set; }
        public byte DesiredTemp_b1 { get; set; }
    }

    public class HACommand_HVACCommand
    {
        public byte Command { get; set; }
    }

    public class HACommand_Doorlock
    {
        public byte SubCommand { get; set; }
        /// <summary>
        /// Sent as a length byte plus UTF-8; a null code goes out as length 0.
        /// </summary>
        public string EntryCode { get; set; }
    }

    public class HACommand_ActivateScene
    {
        /// <summary>
        /// Sent as the 4 bytes from BitConverter.GetBytes, followed by Radius.
        /// </summary>
        public int SceneID { get; set; }
        public byte Radius { get; set; }
    }

    public class HACommand_CustomCommand
    {
        public byte Command { get; set; }
        public byte[] Data { get; set; }
    }

    public class HACommand_SetAutoOff
    {
        public byte OffTimeout { get; set; }
    }

    public class HACommand_SetFadeRate
    {
        public byte FadeRate { get; set; }
    }

    public class HACommand_Status
    {
        public EndpointValues TheEndpointValues { get; set; }
    }

    public class HACommand_StatusRsp
    {
        public byte RSSI { get; set; }
        /// <summary>
        /// Filled from a single reply byte, so it ranges from 0 to 255.
        /// </summary>
        public int BatteryLevel { get; set; }
        public string IRMACAddress { get; set; }
    }

    public class HACommand_ILearnDataRsp
    {
        public byte Codec { get; set; }
    }

    public class HACommand_Join_JoinRequest
    {
        /// <summary>
        /// SSID and Key are sent as length-prefixed raw bytes, not as strings.
        /// </summary>
        public byte[] SSID { get; set; }
        public byte SecurityType { get; set; }
        public byte EncryptionType { get; set; }
        public byte[] Key { get; set; }

        public HACommand_Join_JoinRequest(byte[] sSID, byte securityType, byte encryptionType, byte[] key)
        {
            SSID = sSID;
            SecurityType = securityType;
            EncryptionType = encryptionType;
            Key = key;
        }
    }

    public class HACommand_Join_CloudNotificationIP
    {
        public string CloudIP { get; set; }

        public HACommand_Join_CloudNotificationIP(string cloudIP)
        {
            CloudIP = cloudIP;
        }
    }

    public class HACommand_Join_EnumResponse
    {
        public string DeviceModel { get; set; }
        public string FirmwareVersion { get; set; }
    }

    public class HACommand_Join_ScanResponseItem
    {
        public string SSIDAsStr { get; set; }
        public byte RSSI { get; set; }
        public byte SecurityType { get; set; }
        public byte EncryptionType { get; set; }
    }

    public class HACommand_Join_ScanResponse
    {
        /// <summary>
        /// Its Count is written as one byte before the items.
        /// </summary>
        public List<HACommand_Join_ScanResponseItem> ListOfWifis { get; set; }
    }

    /// <summary>
    /// Payload of JOIN: [17] sub-command, then the data of the sub-command
    /// </summary>
    public class HACommand_Join
    {
        public byte SubCommand { get; set; }
        public HACommand_Join_JoinRequest JoinRequest { get; set; }
        public HACommand_Join_CloudNotificationIP CloudNotificationIP { get; set; }
        public HACommand_Join_EnumResponse EnumResponse { get; set; }
        public HACommand_Join_ScanResponse ScanResponse { get; set; }
    }

    /// <summary>
    /// A packet of the local UDP protocol between the app and the devices.
    /// Strings travel as a length byte and their UTF-8 bytes; multi-byte numbers are little-endian.
    /// </summary>
    public class HACommand
    {
        /// <summary>
        /// Replaced only by ClearBytes; other code changes its fields in place.
        /// </summary>
        public HACommand_Header Header { get; private set; }
        public HACommand_Ping Ping { get; set; }
        public HACommand_Join Join { get; set; }
        public HACommand_Dim DimCmd { get; set; }
        public HACommand_CurtainPosition CurtainPosition { get; set; }
        public HACommand_SetMode HVACSetMode { get; set; }
        public HACommand_HVACCommand HVACCommand { get; set; }
        public HACommand_Doorlock Doorlock { get; set; }
        public HACommand_ActivateScene ActivateScene { get; set; }
        public HACommand_CustomCommand CustomCommand { get; set; }
        public HACommand_SetAutoOff SetAutoOff { get; set; }
        public HACommand_SetFadeRate FadeRate { get; set; }
        public HACommand_Status Status { get; set; }
        /// <summary>
        /// At most one of these three is filled by a parse, chosen by the custom command byte.
        /// HPA4413StatusRsp receives the HPA4913_STATUS reply.
        /// </summary>
        public HACommand_StatusRsp HPA4911StatusRsp { get; set; }
        public HACommand_StatusRsp HPA4413StatusRsp { get; set; }
        public HACommand_StatusRsp HPA4914StatusRsp { get; set; }
        public HACommand_ILearnDataRsp ILearnDataRsp { get; set; }

        public HACommand()
        {
            // Starts with an empty header whose MACs are MAC_NONE, so Header is never null.
            ClearBytes();
        }

        /// <summary>
        /// SetBytes calls this first, so a reused instance never keeps payloads from an earlier
        /// packet.
        /// </summary>
        public void ClearBytes()
        {
            Header = new HACommand_Header { SourceMAC = UDPManagerBase.MAC_NONE, DestinationMAC = UDPManagerBase.MAC_NONE };
            Ping = null;
            Join = null;
            DimCmd = null;
            CurtainPosition = null;
            HVACSetMode = null;
            HVACCommand = null;
            Doorlock = null;
            ActivateScene = null;
            CustomCommand = null;
            SetAutoOff = null;
            FadeRate = null;
            Status = null;
            HPA4911StatusRsp = HPA4413StatusRsp = HPA4914StatusRsp = null;
            ILearnDataRsp = null;
        }

        #region GetBytes

        /// <summary>
        /// The result is 17 bytes plus the payload. For example, DIM with DimValue 50 gives 18
        /// bytes: byte 16 is 0x03 and byte 17 is 50. Commands without a case here, such as ON, OFF
        /// or PING, produce the 17-byte header only. The payload object of the chosen command is
        /// used without a null check, except for Join and CustomCommand.Data.
        /// </summary>
        public byte[] GetBytes()
        {
            List<byte> bytes = new List<byte>();
            bytes.Add(Header.ProtocolVersion);
            // Mac keeps each MAC at exactly 6 bytes, so the header stays 17 bytes long.
            bytes.AddRange(Mac(Header.SourceMAC));
            bytes.AddRange(Mac(Header.DestinationMAC));
            bytes.Add(Header.SequenceNumber);
            bytes.Add(Header.SourceEndpoint);
            bytes.Add(Header.DestinationEndpoint);
            bytes.Add(Header.CommandID);

            switch ((UDPManagerBase.Command)Header.CommandID)
            {
                case UDPManagerBase.Command.JOIN:
                    // A JOIN without a Join object goes out as the header alone.
                    if (Join != null) { AddJoin(bytes); }
                    break;
                case UDPManagerBase.Command.DIM:
                    bytes.Add(DimCmd.DimValue);
                    break;
                case UDPManagerBase.Command.CURTAIN_POSITION:
                    bytes.Add(CurtainPosition.Position);
                    break;
                case UDPManagerBase.Command.THERMOSTAT_SET_MODE:
                    // Five fixed bytes in this order; the two temperature bytes are copied through
                    // as given.
                    bytes.AddRange(new byte[] { HVACSetMode.Mode, HVACSetMode.FanMode, HVACSetMode.Flags, HVACSetMode.DesiredTemp_b0, HVACSetMode.DesiredTemp_b1 });
                    break;
                case UDPManagerBase.Command.THERMOSTAT_HVAC_COMMAND:
                    bytes.Add(HVACCommand.Command);
                    break;
                case UDPManagerBase.Command.DOORLOCK:
                    bytes.Add(Doorlock.SubCommand);
                    AddString(bytes, Doorlock.EntryCode);
                    break;
                case UDPManagerBase.Command.ACTIVATE_SCENE:
                    // BitConverter uses the platform byte order. On a little-endian device,
                    // SceneID 258 becomes 02 01 00 00.
                    bytes.AddRange(BitConverter.GetBytes(ActivateScene.SceneID));
                    bytes.Add(ActivateScene.Radius);
                    break;
                case UDPManagerBase.Command.CUSTOM_COMMAND:
                    bytes.Add(CustomCommand.Command);
                    // Data follows the command byte with no length prefix, and SetBytes reads it
                    // back as the rest of the packet.
                    if (CustomCommand.Data != null) { bytes.AddRange(CustomCommand.Data); }
                    break;
                case UDPManagerBase.Command.SET_AUTO_OFF:
                    bytes.Add(SetAutoOff.OffTimeout);
                    break;
                case UDPManagerBase.Command.FADE_RATE:
                    bytes.Add(FadeRate.FadeRate);
                    break;
                case UDPManagerBase.Command.STATUS:
                    List<EndpointValue> values = Status.TheEndpointValues.Values;
                    // Count and each value type take one byte each, and each value is a
                    // length-prefixed UTF-8 string. For example, IsOn "1" and Dim "50" give 02 01
                    // 01 31 02 02 35 30.
                    bytes.Add((byte)values.Count);
                    foreach (EndpointValue value in values)
                    {
                        bytes.Add((byte)value.ValueType);
                        AddString(bytes, value.Value);
                    }
                    break;
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Writes the sub-command byte and then its fields. Sub-commands without a case, such as
        /// REQ_Enum or SCAN, send only that byte.
        /// </summary>
        void AddJoin(List<byte> bytes)
        {
            bytes.Add(Join.SubCommand);
            switch ((UDPManagerBase.JoinCommand)Join.SubCommand)
            {
                case UDPManagerBase.JoinCommand.JOIN_REQUEST:
                    // The SSID and the key are length-prefixed raw bytes, with the one-byte
                    // security and encryption types between them.
                    AddBytes(bytes, Join.JoinRequest.SSID);
                    bytes.Add(Join.JoinRequest.SecurityType);
                    bytes.Add(Join.JoinRequest.EncryptionType);
                    AddBytes(bytes, Join.JoinRequest.Key);
                    break;
                case UDPManagerBase.JoinCommand.SET_CLOUD:
                    AddString(bytes, Join.CloudNotificationIP.CloudIP);
                    break;
                case UDPManagerBase.JoinCommand.RSP_Enum:
                    AddString(bytes, Join.EnumResponse.DeviceModel);
                    AddString(bytes, Join.EnumResponse.FirmwareVersion);
                    break;
                case UDPManagerBase.JoinCommand.RSP_Scan:
                    // One count byte, then for each network its SSID string and three single
                    // bytes.
                    bytes.Add((byte)Join.ScanResponse.ListOfWifis.Count);
                    foreach (HACommand_Join_ScanResponseItem wifi in Join.ScanResponse.ListOfWifis)
                    {
                        AddString(bytes, wifi.SSIDAsStr);
                        bytes.AddRange(new byte[] { wifi.RSSI, wifi.SecurityType, wifi.EncryptionType });
                    }
                    break;
            }
        }

        /// <summary>
        /// Anything other than a 6-byte array, null included, is replaced by MAC_NONE.
        /// </summary>
        static byte[] Mac(byte[] mac)
        {
            return (mac != null && mac.Length == 6) ? mac : UDPManagerBase.MAC_NONE;
        }

        /// <summary>
        /// A null array is written as length 0. The length takes one byte, so the prefix matches
        /// the data only when it is at most 255 bytes.
        /// </summary>
        static void AddBytes(List<byte> bytes, byte[] data)
        {
            data = data ?? new byte[0];
            bytes.Add((byte)data.Length);
            bytes.AddRange(data);
        }

        static void AddString(List<byte> bytes, string text)
        {
            // Null text is written as a single 0 length byte. The one-byte length counts UTF-8
            // bytes, not characters.
            AddBytes(bytes, Encoding.UTF8.GetBytes(text ?? ""));
        }

        #endregion

        #region SetBytes

        /// <summary>
        /// Reads a packet. joinReplyType is the JOIN sub-command the caller expects in a reply
        /// (RSP_Enum = 2, RSP_Scan = 6); 0 takes the sub-command the packet carries.
        /// </summary>
        public void SetBytes(byte[] data, int joinReplyType)
        {
            ClearBytes();
            // For null or too-short data the instance stays as ClearBytes left it: CommandID 0,
            // MACs MAC_NONE and no payload.
            if (data == null || data.Length < HACommand_Header.Length)
            {
                return;
            }
            Header.ProtocolVersion = data[0];
            Header.SourceMAC = Slice(data, 1, 6);
            Header.DestinationMAC = Slice(data, 7, 6);
            Header.SequenceNumber = data[13];
            Header.SourceEndpoint = data[14];
            Header.DestinationEndpoint = data[15];
            Header.CommandID = data[16];
            // Holds the same array as SourceMAC, not a copy.
            Header.MACOfLastResponse = Header.SourceMAC;

            int pos = HACommand_Header.Length;
            // payload is everything after the header. The DIM, DOORLOCK and CUSTOM_COMMAND cases
            // index into it, while JOIN and STATUS read from data at pos.
            byte[] payload = Slice(data, pos, data.Length - pos);
            // An IndexOutOfRangeException from reading past the end stops the parse. Objects and
            // fields assigned before it stay set.
            try
            {
                switch ((UDPManagerBase.Command)Header.CommandID)
                {
                    case UDPManagerBase.Command.JOIN:
                        // pos is passed by value, so ReadJoin's reads don't move it here.
                        ReadJoin(data, pos, joinReplyType);
                        break;
                    case UDPManagerBase.Command.STATUS:
                        Status = new HACommand_Status { TheEndpointValues = new EndpointValues { Values = new List<EndpointValue>() } };
                        // For example, the payload 01 01 01 31 gives one IsOn value, "1".
                        int count = data[pos++];
                        for (int i = 0; i < count; i++)
                        {
                            EndpointValueType type = (EndpointValueType)data[pos++];
                            Status.TheEndpointValues.Values.Add(new EndpointValue(type, ReadString(data, ref pos)));
                        }
                        break;
                    case UDPManagerBase.Command.CUSTOM_COMMAND:
                        // With an empty payload, payload[0] throws inside the initializer, so
                        // CustomCommand stays null.
                        CustomCommand = new HACommand_CustomCommand { Command = payload[0], Data = Slice(payload, 1, payload.Length - 1) };
                        ReadCustomCommandReply(CustomCommand);
                        break;
                    case UDPManagerBase.Command.DIM:
                        DimCmd = new HACommand_Dim { DimValue = payload[0] };
                        break;
                    case UDPManagerBase.Command.DOORLOCK:
                        // Skips the sub-command byte, which is taken from payload[0], so
                        // ReadString starts at the entry code's length byte.
                        pos++;
                        Doorlock = new HACommand_Doorlock { SubCommand = payload[0], EntryCode = ReadString(data, ref pos) };
                        break;
                }
            }
            catch (IndexOutOfRangeException)
            {
                // a short packet: keep what was read
            }
        }

        /// <summary>
        /// Reads JOIN data from pos 17, and a packet that ends after the header gets SubCommand 0.
        /// A nonzero joinReplyType picks the branch instead of the received byte: joinReplyType 6
        /// parses a scan list whatever the packet carries. Join.SubCommand still keeps the byte
        /// that was received.
        /// </summary>
        void ReadJoin(byte[] data, int pos, int joinReplyType)
        {
            Join = new HACommand_Join { SubCommand = (pos < data.Length) ? data[pos++] : (byte)0 };
            switch ((UDPManagerBase.JoinCommand)(joinReplyType != 0 ? joinReplyType : Join.SubCommand))
            {
                case UDPManagerBase.JoinCommand.RSP_Enum:
                    Join.EnumResponse = new HACommand_Join_EnumResponse();
                    Join.EnumResponse.DeviceModel = ReadString(data, ref pos);
                    Join.EnumResponse.FirmwareVersion = ReadString(data, ref pos);
                    break;
                case UDPManagerBase.JoinCommand.RSP_Scan:
                    Join.ScanResponse = new HACommand_Join_ScanResponse { ListOfWifis = new List<HACommand_Join_ScanResponseItem>() };
                    // Each item is a length-prefixed SSID string followed by the RSSI, security
                    // type and encryption type bytes.
                    int count = data[pos++];
                    for (int i = 0; i < count; i++)
                    {
                        HACommand_Join_ScanResponseItem wifi = new HACommand_Join_ScanResponseItem { SSIDAsStr = ReadString(data, ref pos) };
                        wifi.RSSI = data[pos++];
                        wifi.SecurityType = data[pos++];
                        wifi.EncryptionType = data[pos++];
                        Join.ScanResponse.ListOfWifis.Add(wifi);
                    }
                    break;
                case UDPManagerBase.JoinCommand.JOIN_REQUEST:
                    // The SSID length byte sits at pos and its bytes follow; Slice clamps the
                    // length to what the packet holds.
                    byte[] ssid = Slice(data, pos + 1, data[pos]);
                    pos += 1 + ssid.Length;
                    byte security = data[pos++];
                    byte encryption = data[pos++];
                    // The key is read the same way from the next length byte. pos isn't moved past
                    // it because nothing is read after it.
                    Join.JoinRequest = new HACommand_Join_JoinRequest(ssid, security, encryption, Slice(data, pos + 1, data[pos]));
                    break;
                case UDPManagerBase.JoinCommand.SET_CLOUD:
                    Join.CloudNotificationIP = new HACommand_Join_CloudNotificationIP(ReadString(data, ref pos));
                    break;
            }
        }

        // Replies to custom commands: [0] RSSI, [1] battery level, [2-7] MAC of the IR device; or [0] codec
        void ReadCustomCommandReply(HACommand_CustomCommand reply)
        {
            // With fewer than 8 data bytes, status stays null, so a short status reply leaves its
            // property null.
            HACommand_StatusRsp status = null;
            if (reply.Data.Length >= 8)
            {
                // Data[2] to Data[7] are the six MAC bytes, and BatteryLevel takes Data[1] as a
                // value from 0 to 255.
                status = new HACommand_StatusRsp { RSSI = reply.Data[0], BatteryLevel = reply.Data[1], IRMACAddress = ByteArraysHelper.MacAddressBytesToString(Slice(reply.Data, 2, 6)) };
            }
            switch ((UDPManagerBase.CustomAppCommands)reply.Command)
            {
                case UDPManagerBase.CustomAppCommands.HPA4911_STATUS:
                    HPA4911StatusRsp = status;
                    break;
                case UDPManagerBase.CustomAppCommands.HPA4913_STATUS:
                    HPA4413StatusRsp = status;
                    break;
                case UDPManagerBase.CustomAppCommands.HPA4914_STATUS:
                    HPA4914StatusRsp = status;
                    break;
                case UDPManagerBase.CustomAppCommands.ILEARN_GETCODEC_RSP:
                    // With empty Data, Data[0] throws IndexOutOfRangeException; SetBytes catches
                    // it and ILearnDataRsp stays null.
                    ILearnDataRsp = new HACommand_ILearnDataRsp { Codec = reply.Data[0] };
                    break;
            }
        }

        /// <summary>
        /// Copies up to length bytes from start, cut at the end of data. For example, Slice(data,
        /// 17, 6) on a 20-byte array gives 3 bytes.
        /// </summary>
        static byte[] Slice(byte[] data, int start, int length)
        {
            byte[] part = new byte[Math.Max(0, Math.Min(length, data.Length - start))];
            Array.Copy(data, start, part, 0, part.Length);
            return part;
        }

        /// <summary>
        /// Reads a length byte and then that many UTF-8 bytes, cut at the packet end. pos still
        /// moves past the full declared length, so a later read past the end throws
        /// IndexOutOfRangeException. For example, 03 61 62 63 gives "abc" and moves pos by 4.
        /// </summary>
        static string ReadString(byte[] data, ref int pos)
        {
            int length = data[pos++];
            string text = Encoding.UTF8.GetString(data, pos, Math.Min(length, data.Length - pos));
            pos += length;
            return text;
        }

        #endregion
    }
}
