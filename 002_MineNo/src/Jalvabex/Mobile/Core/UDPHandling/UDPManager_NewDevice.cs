/*
 * Runs the UDP setup exchange with a device that has not yet joined a network. It sends protocol
 * commands for ping, enumerate, scan, set cloud address, join, reboot, auto-off, fade rate and
 * custom commands, and waits for matching replies. Most commands fill the shared command object's
 * header and send it with SendDataToDeviceAndReadSync to SetupBroadcastIPAddress. They then read
 * datagrams until one echoes the sent sequence number at byte 13. Send_Cmd_Join_EnumerateAll is
 * the only writer of MacOfConnectedDevice, which the later commands use as their destination, so
 * it has to succeed first. Exceptions from the UDP client are caught in the send and read wrappers
 * and turn into null reads or a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Xamarin.Forms;
using Jalvabex.Mobile.Core.Interfaces;

namespace Jalvabex.Mobile.Core.UDPHandling
{
    public class UDPManager_NewDevice : UDPManagerBase
    {
        /// <summary>
        /// UDP transport resolved per platform through Xamarin.Forms DependencyService in the
        /// constructor; every send and read in this class goes through it.
        /// </summary>
        IUDPClientManager UDPClient;
        /// <summary>
        /// Sequence number of the last command whose reply is awaited; the reply loops compare it
        /// with byte 13 of each received datagram. Send_Cmd_Join_Scan does not update it, because
        /// scan replies are not matched by sequence.
        /// </summary>
        private byte NextSequenceNumberSent;

        /// <summary>
        /// Starts with a null device MAC and an empty scan list; only the enumerate and scan
        /// methods fill them.
        /// </summary>
        public UDPManager_NewDevice() : base()
        {
            MacOfConnectedDevice = null;
            pScanResponse = new List<HACommand_Join_ScanResponseItem>();
            UDPClient = DependencyService.Get<IUDPClientManager>();
        }

        /// <summary>
        /// Skips the close when UDPClient is null.
        /// </summary>
        public void DisposeAll()
        {
            if (UDPClient != null)
            {
                UDPClient.CloseAndDisponse();
            }
        }

        /// <summary>
        /// The command methods call this on failure, and Reboot, SetAutoOff, SetDimmerFadeRate and
        /// SendCustomCommand call it every time. As a result, only a successful enumerate, scan
        /// start, set-cloud or join leaves a value other than None; Send_Cmd_Ping leaves
        /// ResponseCode untouched.
        /// </summary>
        public void ClearResponse()
        {
            ResponseCode = UDPResponseCodes.None;
        }

        public void ClearBytes()
        {
            command.ClearBytes();
        }

        public UDPResponseCodes ResponseCode { get; private set; }

        public string Cmd_Join_EnumerateAll_Response_DeviceModel { get; private set; }
        public string Cmd_Join_EnumerateAll_Response_FirmwareVersion { get; private set; }

        private List<HACommand_Join_ScanResponseItem> pScanResponse;
        /// <summary>
        /// Returns the list object itself. Send_Cmd_Join_Scan clears that same list, while
        /// Read_Cmd_Join_Scan_Response swaps in a new one, so a reference taken before a read does
        /// not see the later results.
        /// </summary>
        public List<HACommand_Join_ScanResponseItem> Cmd_Join_Scan_Response
        {
            get { return pScanResponse; }
        }

        /// <summary>
        /// Only Send_Cmd_Join_EnumerateAll writes this; the scan, cloud, join, reboot and endpoint
        /// commands use it as DestinationMAC.
        /// </summary>
        private byte[] MacOfConnectedDevice { get; set; }
        public string MacOfConnectedDeviceAsStr
        {
            get { return ByteArraysHelper.MacAddressBytesToString(MacOfConnectedDevice); }
        }

        #region Send/Read data

        /// <summary>
        /// Sends the serialized command to SetupBroadcastIPAddress on PortClient and returns the
        /// first datagram read back. Any exception becomes null, which the reply loops treat the
        /// same as no reply.
        /// </summary>
        byte[] SendDataToDeviceAndReadSync(HACommand cmd)
        {
            try
            {
                return UDPClient.SendToAndReadSync(cmd.GetBytes(), SetupBroadcastIPAddress, PortClient);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fire-and-forget send to the same address and port; a failure is swallowed, so the caller
        /// cannot tell whether the datagram left.
        /// </summary>
        void SendDataToDeviceAsync(HACommand cmd)
        {
            try
            {
                UDPClient.SendToAsync(cmd.GetBytes(), SetupBroadcastIPAddress, PortClient);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads one datagram from MineNolication.UDP_SolidDeviceLocalIP on PortClient. A null
        /// here, whether from the client or from a caught exception, is what makes the read loops
        /// stop waiting.
        /// </summary>
        byte[] ReadDataSync()
        {
            try
            {
                return UDPClient.ReadSync(MineNolication.UDP_SolidDeviceLocalIP, PortClient);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Discards queued datagrams until the first null read, so leftovers from earlier traffic
        /// are not taken as the reply to the next command.
        /// </summary>
        public void ClearUDPResponses()
        {
            while (true)
            {
                byte[] data = ReadDataSync();
                if (data == null) { break; }
            }
        }

        #region Solid commands

        public bool Send_Cmd_Ping()
        {
            // Addressed to MAC_BROADCAST with MAC_NONE as source, so the ping does not depend on
            // MacOfConnectedDevice being set.
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MAC_BROADCAST;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = 0x00;
            command.Header.CommandID = 0xE0;
            command.Ping = new HACommand_Ping();

            bool successfulSend = false;
            // Only null reads use up the 10 tries. The inner while reads past any number of
            // non-matching datagrams without counting them, and when it runs dry the next try
            // reads again. A send with no reply followed by ten null reads returns false. A stray
            // datagram followed by the echo returns true during the first try.
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null) 
                {
                    response = ReadDataSync();
                    continue; 
                }
                while (response != null)
                {
                    // Byte 13 of a reply holds the echoed sequence number; the length check keeps
                    // the index inside short datagrams.
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else 
                    {
                        response = ReadDataSync();
                    }
                }
            }
            return successfulSend;
        }
        public void Send_Cmd_Join_EnumerateAll()
        {
            // Cleared first so the reply is parsed into a fresh object.
            responseCommand.ClearBytes();

            // Builds its own HACommand instead of filling the shared command, so the shared
            // command's Join part is not created by this method.
            HACommand cmd = new HACommand();
            cmd.Header.ProtocolVersion = 0;
            cmd.Header.SourceMAC = MAC_NONE;
            // Broadcast, since the device MAC is what this command is meant to learn.
            cmd.Header.DestinationMAC = MAC_BROADCAST;
            NextSequenceNumberSent = GetNextSequenceNumber();
            cmd.Header.SequenceNumber = NextSequenceNumberSent;
            cmd.Header.SourceEndpoint = 0x00;
            cmd.Header.DestinationEndpoint = 0x00;
            cmd.Header.CommandID = 0xA1;//JOIN
            cmd.Join = new HACommand_Join();
            cmd.Join.SubCommand = 0x04;//ENUMERATE_ALL

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(cmd);

            // Same retry rule as Send_Cmd_Ping: only null reads count against the ten tries.
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null)
                {
                    response = ReadDataSync();
                    continue;
                }
                while (response != null)
                {
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else
                    {
                        response = ReadDataSync();
                    }
                }
            }

            if (successfulSend)
            {
                /* The join data gets returned from the pingserver, and may not be the first 'command' read off the socket, as various messages can arrive. */
                responseCommand.SetBytes(response, 2);
                // Both model and firmware must be non-blank. Only then are the MAC (taken from
                // MACOfLastResponse of the parsed reply), the two strings and
                // Join_EnumerateResponse stored, and the method returns early.
                if (responseCommand.Join != null && responseCommand.Join.EnumResponse != null)
                {
                    if (!string.IsNullOrWhiteSpace(responseCommand.Join.EnumResponse.DeviceModel) && !string.IsNullOrWhiteSpace(responseCommand.Join.EnumResponse.FirmwareVersion))
                    {
                        MacOfConnectedDevice = responseCommand.Header.MACOfLastResponse;
                        Cmd_Join_EnumerateAll_Response_DeviceModel = responseCommand.Join.EnumResponse.DeviceModel;
                        Cmd_Join_EnumerateAll_Response_FirmwareVersion = responseCommand.Join.EnumResponse.FirmwareVersion;
                        ResponseCode = UDPResponseCodes.Join_EnumerateResponse;
                        return;
                    }
                }
                // A matched reply without usable enumerate data clears the MAC and blanks the
                // strings, so later commands get a null DestinationMAC. When no reply matched at
                // all, the earlier MAC and strings are kept and only ResponseCode is reset.
                MacOfConnectedDevice = null;
                Cmd_Join_EnumerateAll_Response_DeviceModel = "";
                Cmd_Join_EnumerateAll_Response_FirmwareVersion = "";
            }
            ClearResponse();
        }
        public void Send_Cmd_Join_Scan()
        {
            responseCommand.ClearBytes();
            if (command == null) { command = new HACommand(); }
            // Clearing before the send means that a read which finds no list leaves
            // Cmd_Join_Scan_Response empty.
            pScanResponse.Clear();

            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            // Unicast to the enumerated device, which needs a successful
            // Send_Cmd_Join_EnumerateAll first.
            command.Header.DestinationMAC = MacOfConnectedDevice;
            command.Header.SequenceNumber = GetNextSequenceNumber();
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = 0x00;
            command.Header.CommandID = 0xA1;//JOIN
            if (command.Join == null) { command.Join = new HACommand_Join(); }
            command.Join.SubCommand = 0x05;//SCAN

            SendDataToDeviceAsync(command);//Only send command, don't wait for the response...
            // Set even when the send failed, since SendDataToDeviceAsync hides errors; results
            // only arrive through a later Read_Cmd_Join_Scan_Response call.
            ResponseCode = UDPResponseCodes.Join_ScanResponseStarted;
        }
        /// <summary>
        /// Reads at most ten datagrams, stopping early at a null or empty read, and parses each
        /// with SetBytes(response, 6). Every datagram that carries a ListOfWifis replaces
        /// pScanResponse, so the last list received wins and lists are not merged. Exceptions are
        /// swallowed, leaving whatever list was stored before the failure.
        /// </summary>
        public void Read_Cmd_Join_Scan_Response()
        {
            try
            {
                for (int i = 0; i < 10; i++)//Set a limit on this to avoid being trapped, picking up broadcasts...
                {
                    byte[] response = ReadDataSync();

                    if (response == null || response.Length == 0)
                        break;

                    responseCommand.SetBytes(response, 6);
                    if (responseCommand.Join != null && responseCommand.Join.ScanResponse != null )
                    {
                        if (responseCommand.Join.ScanResponse.ListOfWifis != null)
                        {
                            // Copies the item references into a new list, so the stored result is
                            // a separate list from the one held by responseCommand.
                            pScanResponse = new List<HACommand_Join_ScanResponseItem>(responseCommand.Join.ScanResponse.ListOfWifis);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public bool Send_Cmd_Join_SetCloud()
        {
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = 0x00;
            command.Header.CommandID = 0xA1;//JOIN
            if (command.Join == null) { command.Join = new HACommand_Join(); }
            command.Join.SubCommand = 0x08;//SET CLOUD
            // The address is read from ProjectSettings only when the shared command has none yet;
            // later calls reuse the address already in the command.
            if (command.Join.CloudNotificationIP == null) { command.Join.CloudNotificationIP = new HACommand_Join_CloudNotificationIP(ProjectSettings.Instance.CloudIPAddress); }

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                // This loop stops on ResponseCode, which is set together with successfulSend when
                // a reply matches.
                if (ResponseCode == UDPResponseCodes.Join_SwitchCloudResponse)
                    break;
                if (response == null) 
                {
                    response = ReadDataSync();
                    continue; 
                }
                while (response != null)
                {
                    // A set-cloud reply must echo the sequence number at byte 13 and carry 0x80 at
                    // byte 16, so it needs at least 17 bytes. A datagram with the right sequence
                    // number but any other byte 16 is skipped, and reading goes on.
                    if (response.Length > 16 && response[13] == NextSequenceNumberSent && response[16] == 0x80)
                    {
                        ResponseCode = UDPResponseCodes.Join_SwitchCloudResponse;
                        successfulSend = true;
                        break;
                    }
                    else 
                    {
                        response = ReadDataSync();
                    }
                }
            }

            // On failure ResponseCode goes back to None; on success it stays
            // Join_SwitchCloudResponse for the caller.
            if (!successfulSend)
            {
                ClearResponse();
            }
            return successfulSend;
        }

        public bool Send_Cmd_Join_JoinRequest(byte[] sSID, byte securityType, byte encryptionType, byte[] key)
        {
            responseCommand.ClearBytes();
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = 0x00;
            command.Header.CommandID = 0xA1;//JOIN
            // command.Join is used here without a null check, unlike in Send_Cmd_Join_Scan and
            // Send_Cmd_Join_SetCloud, which create it when missing.
            command.Join.JoinRequest = new HACommand_Join_JoinRequest(sSID, securityType, encryptionType, key);
            command.Join.SubCommand = 0x03;//JOIN

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (ResponseCode == UDPResponseCodes.Join_JoinResponse)
                    break;
                if (response == null) 
                { 
                    response = ReadDataSync();
                    continue; 
                }
                while (response != null)
                {
                    // Requires exactly 17 bytes, where set-cloud accepts 17 or more. For example,
                    // an 18-byte datagram with the right sequence number and 0x80 at byte 16 is
                    // passed over here.
                    if (response.Length == 17 && response[13] == NextSequenceNumberSent && response[16] == 0x80)
                    {
                        ResponseCode = UDPResponseCodes.Join_JoinResponse;
                        successfulSend = true;
                        break;
                    }
                    else 
                    { 
                        response = ReadDataSync(); 
                    }
                }
            }

            // On failure ResponseCode returns to None; on success it stays Join_JoinResponse.
            if (!successfulSend)
            {
                ClearResponse();
            }
            return successfulSend;
        }

        /// <summary>
        /// Success rests on the sequence echo alone, with no check of byte 16. ResponseCode is
        /// reset to None whether or not the reboot was acknowledged.
        /// </summary>
        public bool Send_Cmd_Reboot()
        {
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = 0x00;
            command.Header.CommandID = 0xA4;//REBOOT

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null)
                {
                    response = ReadDataSync();
                    continue;
                }
                while (response != null)
                {
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else
                    {
                        response = ReadDataSync();
                    }
                }
            }
            ClearResponse();
            return successfulSend;
        }

        /// <summary>
        /// Targets one endpoint: endpointAddress goes into DestinationEndpoint, and value goes
        /// unchanged into OffTimeout.
        /// </summary>
        public bool Send_Cmd_SetAutoOff(byte endpointAddress, byte value)
        {
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = endpointAddress;
            command.Header.CommandID = 0xB2;//SET AUTO OFF
            command.SetAutoOff = new HACommand_SetAutoOff();
            command.SetAutoOff.OffTimeout = value;

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null)
                {
                    response = ReadDataSync();
                    continue;
                }
                while (response != null)
                {
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else
                    {
                        response = ReadDataSync();
                    }
                }
            }

            // ResponseCode is reset to None on both outcomes; only the returned bool tells
            // success.
            ClearResponse();
            return successfulSend;
        }

        public bool Send_Cmd_SetDimmerFadeRate(byte endpointAddress, float value)
        {
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = endpointAddress;
            command.Header.CommandID = 0xB1;//SET FADE RATE
            command.FadeRate = new HACommand_SetFadeRate();
            // Scales by ten and rounds to a byte: 2.5 becomes 25 and 0.34 becomes 3.
            // Convert.ToByte throws OverflowException when the scaled value rounds outside 0 to
            // 255 (26 gives 260, for example). Because this line is outside any try block, that
            // exception reaches the caller.
            command.FadeRate.FadeRate = Convert.ToByte(value * 10);

            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null)
                {
                    response = ReadDataSync();
                    continue;
                }
                while (response != null)
                {
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else
                    {
                        response = ReadDataSync();
                    }
                }
            }

            ClearResponse();
            return successfulSend;
        }

        /// <summary>
        /// cmdID goes into the custom payload and endpointAddress into DestinationEndpoint.
        /// Success, as in the other endpoint commands, means only that a datagram echoed the
        /// sequence number.
        /// </summary>
        public bool SendCustomCommand(byte cmdID, byte[] cmdParams, byte endpointAddress)
        {
            command.Header.ProtocolVersion = 0;
            command.Header.SourceMAC = MAC_NONE;
            command.Header.DestinationMAC = MacOfConnectedDevice;
            NextSequenceNumberSent = GetNextSequenceNumber();
            command.Header.SequenceNumber = NextSequenceNumberSent;
            command.Header.SourceEndpoint = 0x00;
            command.Header.DestinationEndpoint = endpointAddress;
            command.Header.CommandID = 0xA2;//CUSTOM COMMAND
            command.CustomCommand = new HACommand_CustomCommand();
            command.CustomCommand.Command = cmdID;
            // Copies cmdParams so later changes to the caller's array do not alter the command.
            // With null, Data keeps whatever a new HACommand_CustomCommand sets.
            if (cmdParams != null)
            {
                command.CustomCommand.Data = new byte[cmdParams.Length];
                Array.Copy(cmdParams, command.CustomCommand.Data, cmdParams.Length);
            }
            bool successfulSend = false;
            byte[] response = SendDataToDeviceAndReadSync(command);
            for (int _try = 1; _try <= 10; _try++)
            {
                if (successfulSend)
                    break;
                if (response == null)
                {
                    response = ReadDataSync();
                    continue;
                }
                while (response != null)
                {
                    if (response.Length > 13 && response[13] == NextSequenceNumberSent)
                    {
                        successfulSend = true;
                        break;
                    }
                    else
                    {
                        response = ReadDataSync();
                    }
                }
            }

            // ResponseCode is cleared on both outcomes, so only the returned bool reports the
            // result.
            ClearResponse();
            return successfulSend;
        }
        #endregion
    }
}
