using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.UDPHandling
{
	public sealed class UDPManager_Server : UDPManagerBase
	{
		// For the Singleton instance
		private static readonly UDPManager_Server _instance = new UDPManager_Server();
		// For locking the UDP Server while sending commands
		private static object lockerForSending = new Object();
		// Update Status Home command class
		public class UpdateStatusInfo
		{
			/// <summary>
			/// Payload for UpdateEndpointStatusOnListCommand. IsACK stays false and EndpointValues
			/// stays null unless a branch sets them. A blank LocalIPAddress is sent for every
			/// endpoint when the maps are rebuilt.
			/// </summary>
			public bool IsACK { get; set; }
			public long EndpointID { get; set; }
			public string LocalIPAddress { get; set; }
			public List<EndpointValue> EndpointValues { get; set; }
		}
		// For endpoint/device IP Address mapping
		private class EndpointIPInformation
		{
			/// <summary>
			/// EndpointAddress holds the endpoint byte as decimal text. It is matched against
			/// SourceEndpoint.ToString() and parsed with Convert.ToByte, so any other format either
			/// never matches or throws FormatException or OverflowException.
			/// </summary>
			public long DeviceID { get; set; }
			public long EndpointID { get; set; }
			public string DeviceMac { get; set; }
			public string EndpointAddress { get; set; }
		}
		// Device/device IP Address mapping
		private class DeviceIPInformation
		{
			/// <summary>
			/// DeviceMac is compared with == to the string built by MacAddressBytesToString, so
			/// stored addresses must use exactly that format or the device is never matched.
			/// </summary>
			public long DeviceID { get; set; }
			public string DeviceMac { get; set; }
			public string LocalIPAddress { get; set; }
		}
		private List<EndpointIPInformation> EndpointIPInfo = null;
		private List<DeviceIPInformation> DeviceIPInfo = null;
		private List<DeviceDBItem> ListOfDevsOfHomeForCache = null;
		private List<EndpointDBItem> ListOfEndpsOfHomeForCache = null;

		// The Singleton UDPServer instance
		private IUDPServerManager UDPServer = null;
		private HACommand JoinEnumCommand = null;

		// Last command received, to check for duplicates
		private byte LastCommandID;
		private byte LastSequenceNumber;
		private string LastRemoteAddress;

		// Cicles left for checking devices without local IP
		private int CiclesForNoIp;
		// Clear the local IP addresses and connections on the next check
		private bool ClearLocalIPAddresses;

		public ICommand UpdateEndpointStatusOnListCommand { get; set; }
		public bool InitialLoadWasDone { get; set; }
		public NewCodecReceivedEventHandler OnNewCodecReceived { get; set; }

		public static UDPManager_Server Instance
		{
			get
			{
				return _instance;
			}
		}

		public UDPManager_Server()
		{
			// Initial UDP data processed done flag
			InitialLoadWasDone = false;

			// Local MAC, IP and Endpoint mapping list
			EndpointIPInfo = new List<EndpointIPInformation>();
			DeviceIPInfo = new List<DeviceIPInformation>();

			// Check for duplicate commands received
			LastCommandID = 0;
			LastSequenceNumber = 0;
			LastRemoteAddress = "";
			CiclesForNoIp = 200;

			// Get the Singleton instance
			UDPServer = DependencyService.Get<IUDPServerManager>();
			// Create the list of devices and endpoints of the home for caching
			ListOfDevsOfHomeForCache = new List<DeviceDBItem>();
			ListOfEndpsOfHomeForCache = new List<EndpointDBItem>();

			// Start data reading task
			Task.Factory.StartNew(() =>
				{
					ReadandProcessData();
				});
		}

		private async void ReadandProcessData()
		{
			int waitForSubscribeRenew = 0;

			while (true)
			{
				if (InitialLoadWasDone)
				{
					Boolean bMoreDataToProcess = true;
					byte[] receivedData = null;
					string remoteAddress = null;

					try
					{
						// Read data for as long as there is data and then process it
						while (bMoreDataToProcess)
						{
							// When bMoreDataToProcess comes back false, the returned buffer is
							// ignored and draining stops for this pass.
							receivedData = UDPServer.ReadData(out remoteAddress, out bMoreDataToProcess);

							if (bMoreDataToProcess)
							{
								// Each message has its own catch, so one malformed packet does not
								// stop the remaining queued packets from being drained.
								try
								{
									ProcessReceivedMessage(receivedData, remoteAddress);
								}
								catch (Exception)
								{
								}
							}
						}

						// Check some cases for no known local IP addresses
						switch (CiclesForNoIp)
						{
							case 180:
							case 150:
							case 120:
							case 90:
							case 60:
							case 30:
							case 20:
							case 10:
								CheckForDevicesWithoutLocalIP();
								break;

							default:
								break;
						}

						// Decrement circles and override to stop at -1
						if (CiclesForNoIp >= 0)
						{
							CiclesForNoIp--;
						}

						// Renew in 2 minutes (1200 cicles of 100ms)
						if (waitForSubscribeRenew >= 1200)
						{
							// Reset and do a subscribe renew
							waitForSubscribeRenew = 0;
							RunSubribeRenewal();
						}
						// Placed after the check, so the first renewal happens on pass 1201.
						waitForSubscribeRenew++;
					}
					catch (Exception)
					{
					}
				}

				// Wait for the next event or 100 ms poll time
				await Task.Delay(100);
			}
		}

		public void StopListeningToServer()
		{
			UDPServer.StopListening();
		}

		~UDPManager_Server()
		{
			if (ListOfDevsOfHomeForCache != null)
			{
				ListOfDevsOfHomeForCache.Clear();
			}
			ListOfDevsOfHomeForCache = null;

			if (ListOfEndpsOfHomeForCache != null)
			{
				ListOfEndpsOfHomeForCache.Clear();
			}
			ListOfEndpsOfHomeForCache = null;

			// Stop the Server service
			StopListeningToServer();
		}

		public bool StartListeningToServer()
		{
			bool isStarted = true;

			try
			{
				UDPServer.StartListening(PortServer);
			}
			catch (Exception Ex)
			{
				// Any exception from StartListening is reported as false and nothing else.
				isStarted = false;
			}

			return isStarted;
		}

		public string GetDeviceLocalIPAddress(string deviceAddress)
		{
			// A device that is unknown or has no address gets "" back and triggers a broadcast
			// enum. Any answer arrives later through the read loop, so a later call may succeed.
			DeviceIPInformation TheDev = DeviceIPInfo.Find(dv => (dv.DeviceMac == deviceAddress));

			if (TheDev != null)
			{
				if (!string.IsNullOrWhiteSpace(TheDev.LocalIPAddress))
				{
					return TheDev.LocalIPAddress;
				}
			}

			// Try to find device, send enum again
			Send_Cmd_Join_Enum();

			// No found
			return "";
		}

		private void SendDataToServer(HACommand cmdToSend, bool sync = true)
		{
			try
			{
				// Lock for sending...
				lock (lockerForSending)
				{
					// The static lock serializes every send on the shared UDPServer, whether it
					// comes from the read loop or from callers. Send failures are swallowed.
					UDPServer.SendTo(cmdToSend.GetBytes(), BroadcastIPAddress, PortClient);
				}
			}
			catch (Exception)
			{ }
		}

		private void SendToAllAddressesOfBroadCast(HACommand cmdToSend)
		{
			try
			{
				// Lock for sending...
				lock (lockerForSending)
				{
					UDPServer.SendToAllAddressesOfBroadCast(cmdToSend.GetBytes(), PortClient);
				}
			}
			catch (Exception)
			{ }
		}

		private bool SendCommandToClient(HACommand cmdToSend, string deviceIPAddress)
		{
			bool isSent = false;

			try
			{
				// Lock for sending...
				lock (lockerForSending)
				{
					// Reports success only when SendTo says more than zero bytes went out. Any
					// exception also yields false.
					isSent = (UDPServer.SendTo(cmdToSend.GetBytes(), deviceIPAddress, PortClient) > 0);
				}
			}
			catch (Exception)
			{ }

			return isSent;
		}

		private void ProcessReceivedMessage(byte[] data, string remoteAddress)
		{
			if ((data != null) && (!string.IsNullOrWhiteSpace(remoteAddress)))
			{
				// responseCommand is a shared object that is overwritten on every packet, so its
				// fields are only valid until the next call. This method is called only from the
				// read loop.
				responseCommand.SetBytes(data, 0);

				EndpointIPInformation TheEnpIPInfo = null;
				DeviceIPInformation TheDevIPInfo = null;

				string srcMac = ByteArraysHelper.MacAddressBytesToString(responseCommand.Header.SourceMAC);
				string srcEndpt = responseCommand.Header.SourceEndpoint.ToString();

				// Update the Local IP address of the device
				TheDevIPInfo = DeviceIPInfo.Find(d => (d.DeviceMac == srcMac));
				if (TheDevIPInfo != null)
				{
					// Check if need to renew subscribe
					if (string.IsNullOrWhiteSpace(TheDevIPInfo.LocalIPAddress))
					{
						// Send subscribe command
						Send_Cmd_Subscribe(responseCommand.Header.SourceMAC, remoteAddress);
					}

					// Update the IP Address
					TheDevIPInfo.LocalIPAddress = remoteAddress;
				}

				// Jump table for different Command IDs to process
				switch (responseCommand.Header.CommandID)
				{
					// ACK Command
					case (byte)Command.ACK:
						{
							// Is for a managed device endpoint
							if (TheDevIPInfo != null)
							{
								TheEnpIPInfo = EndpointIPInfo.Find(e => ((e.DeviceMac == srcMac) && (e.EndpointAddress == srcEndpt)));
								if (TheEnpIPInfo != null)
								{
									// Update the endpoint on the list
									UpdateStatusInfo TheUSI = new UpdateStatusInfo();
									TheUSI.IsACK = true;
									TheUSI.EndpointID = TheEnpIPInfo.EndpointID;
									TheUSI.LocalIPAddress = remoteAddress;

									UpdateEndpointStatusOnListCommand.Execute(TheUSI);
								}
							}
						}
						break;

					// NACK Command
					case (byte)Command.NACK:
						{
							// Is for a managed device endpoint
							if (TheDevIPInfo != null)
							{
								TheEnpIPInfo = EndpointIPInfo.Find(e => ((e.DeviceMac == srcMac) && (e.EndpointAddress == srcEndpt)));
								if (TheEnpIPInfo != null)
								{
									// Update the endpoint on the list
									UpdateStatusInfo TheUSI = new UpdateStatusInfo();
									TheUSI.IsACK = false;
									TheUSI.EndpointID = TheEnpIPInfo.EndpointID;
									TheUSI.LocalIPAddress = remoteAddress;

									UpdateEndpointStatusOnListCommand.Execute(TheUSI);
								}
							}
						}
						break;

					// ACK Status
					case (byte)Command.STATUS:
						{
							// Is for a managed device endpoint
							if (TheDevIPInfo != null)
							{
								TheEnpIPInfo = EndpointIPInfo.Find(e => ((e.DeviceMac == srcMac) && (e.EndpointAddress == srcEndpt)));
								if (TheEnpIPInfo != null)
								{
									// Update the endpoint on the list
									UpdateStatusInfo TheUSI = new UpdateStatusInfo();
									TheUSI.IsACK = true;
									TheUSI.EndpointID = TheEnpIPInfo.EndpointID;
									TheUSI.LocalIPAddress = remoteAddress;

									TheUSI.EndpointValues =  new List<EndpointValue>();
									TheUSI.EndpointValues = responseCommand.Status.TheEndpointValues.Values;

									UpdateEndpointStatusOnListCommand.Execute(TheUSI);
								}
							}
						}
						break;

					// Received Enum Response and Join for Enum
					case (byte)Command.JOIN:
						// Check to see if a Join For Enum
						if ((TheDevIPInfo != null) && (srcEndpt == "0"))
						{
							// Send Poll command for all endpoints of this device
							var arrayOfTheEnps = EndpointIPInfo.FindAll(e => (e.DeviceMac == srcMac));
							if (arrayOfTheEnps != null)
							{
								foreach (var enp in arrayOfTheEnps)
								{
									// Update the endpoint on the list
									UpdateStatusInfo TheUSI = new UpdateStatusInfo();
									TheUSI.EndpointID = enp.EndpointID;
									TheUSI.LocalIPAddress = remoteAddress;
									UpdateEndpointStatusOnListCommand.Execute(TheUSI);

									// Send Poll
									Send_Cmd_Poll(responseCommand.Header.SourceMAC, remoteAddress, enp.EndpointAddress);
								}
							}
						}
						break;

					// Custom command response
					case (byte)Command.CUSTOM_COMMAND:
						// Check to send new codec received
						if ((!((LastRemoteAddress == remoteAddress) && (responseCommand.Header.CommandID == LastCommandID) && (responseCommand.Header.SequenceNumber == LastSequenceNumber))) &&
							(responseCommand.CustomCommand.Command == (byte)CustomAppCommands.ILEARN_GETCODEC_RSP) &&
							(OnNewCodecReceived != null))
						{
							// Save last commands
							LastRemoteAddress = remoteAddress;
							LastCommandID = responseCommand.Header.CommandID;
							LastSequenceNumber = responseCommand.Header.SequenceNumber;

							NewCodecReceivedEventArgs newCodecObj = new NewCodecReceivedEventArgs();
							if (TheDevIPInfo != null)
							{
								newCodecObj.DeviceID = TheDevIPInfo.DeviceID;
							}
							newCodecObj.Codec = responseCommand.ILearnDataRsp.Codec;

							OnNewCodecReceived(this, newCodecObj);
						}
						break;
				}
			}
		}

		public void UpdateListOfDevicesFromDatabase()
		{
			// Clear and just add the new devices
			ListOfDevsOfHomeForCache.Clear();
			// The database lists are copied, so later database changes are not seen until this
			// method is called again.
			ListOfDevsOfHomeForCache = new List<DeviceDBItem>(MineNolication.Database.DevicesOfCurrentHome);

			// Clear and just add the new endpoints
			ListOfEndpsOfHomeForCache.Clear();
			ListOfEndpsOfHomeForCache = new List<EndpointDBItem>(MineNolication.Database.DataPacketEndpointsOfCurrentHome);

			// Recalc the broadcast address
			UDPServer.CalculateBroadcastLocalIPAddress();

			// Clear the local IP addresses and connections
			ClearLocalIPAddresses = true;
			// Setting the flag and resetting the counter makes the first check, about 2 seconds
			// later, clear and rebuild both maps and report every endpoint with a blank address.
			CiclesForNoIp = 200;
		}

		private void CheckForDevicesWithoutLocalIP()
		{
			// Is data sent allowed?
			if (!MineNolication.Database.SV_CanRunGetDataPacket)
			{
				// Not allowed
				return;
			}

			// Check if we have to clear the local IP addresses and connections
			if (ClearLocalIPAddresses)
			{
				try
				{
					// Clear for caching devices and endpoints
					DeviceIPInfo.Clear();
					EndpointIPInfo.Clear();

					// Set the device IP information
					foreach (var dev in ListOfDevsOfHomeForCache)
					{
						DeviceIPInformation TheDev = new DeviceIPInformation();
						// The maps are rebuilt only from the cached lists copied in
						// UpdateListOfDevicesFromDatabase, never straight from the database. Every
						// device restarts with a blank address and must be rediscovered by the
						// enum.
						TheDev.DeviceID = dev.DeviceID;
						TheDev.DeviceMac = dev.Address;

						// No local IP info for now...
						TheDev.LocalIPAddress = "";

						// Add device to the list
						DeviceIPInfo.Add(TheDev);

						// Find endpoints for this device
						var TheEnps = ListOfEndpsOfHomeForCache.FindAll(e => ((e.DeviceID == dev.DeviceID) &&
							(e.EndpointType != EndpointType.EndpointManager) && (e.EndpointType != EndpointType.PowerMeter)));

						if (TheEnps != null)
						{
							foreach (var enp in TheEnps)
							{
								EndpointIPInformation TheEnp = new EndpointIPInformation();
								TheEnp.DeviceID = enp.DeviceID;
								TheEnp.EndpointID = enp.EndpointID;
								TheEnp.DeviceMac = dev.Address;
								TheEnp.EndpointAddress = enp.Address;

								// Add endpoint to the list
								EndpointIPInfo.Add(TheEnp);
							}
						}
					}

					// For all the endpoints, update the device list with clean endpoint Statuses (Red color)
					foreach (var enp in EndpointIPInfo)
					{
						// Update the endpoint on the list
						UpdateStatusInfo TheUSI = new UpdateStatusInfo();
						TheUSI.EndpointID = enp.EndpointID;
						TheUSI.LocalIPAddress = "";
						UpdateEndpointStatusOnListCommand.Execute(TheUSI);
					}

					// Clears completed
					ClearLocalIPAddresses = false;
				}
				catch (Exception Ex)
				{
				}
			}

			// Empty devices list?
			var devsWithoutLocalIP = DeviceIPInfo.FindAll(d => (string.IsNullOrWhiteSpace(d.LocalIPAddress)));
			// An enum is sent when no devices are known at all, including an empty home, or when
			// any device still lacks an address. Each call takes a new sequence number.
			if (((DeviceIPInfo.Count == 0) || ((devsWithoutLocalIP != null) && (devsWithoutLocalIP.Count > 0))))
			{
				// Send Enum if no local IP Address cached
				Send_Cmd_Join_Enum();
				Send_Cmd_Join_Enum();
			}
		}

		private void RunSubribeRenewal()
		{
			// For all the devices with Local IP information get a renew subscribe...
			var devsWithLocalIP = DeviceIPInfo.FindAll(d => (!string.IsNullOrWhiteSpace(d.LocalIPAddress)));
			if (devsWithLocalIP != null)
			{
				foreach (var dev in devsWithLocalIP)
				{
					// Send subscribe command
					Send_Cmd_Subscribe(ByteArraysHelper.MacAddressStringToBytes(dev.DeviceMac), dev.LocalIPAddress);
				}
			}
		}

		public void Send_Cmd_Join_Enum()
		{
			// Initialize the Join Enum command
			if (JoinEnumCommand == null)
			{
				JoinEnumCommand = new HACommand();
				JoinEnumCommand.Header.ProtocolVersion = 0x00;
				JoinEnumCommand.Header.SourceMAC = MAC_NONE;
				JoinEnumCommand.Header.DestinationMAC = MAC_BROADCAST;
				JoinEnumCommand.Header.SourceEndpoint = 0x00;
				JoinEnumCommand.Header.DestinationEndpoint = 0x00;
				JoinEnumCommand.Header.CommandID = (byte)Command.JOIN;
				JoinEnumCommand.Join = new HACommand_Join();
				JoinEnumCommand.Join.SubCommand = (byte)JoinCommand.REQ_Enum;
			}

			// Set the next sequence number of the command...
			JoinEnumCommand.Header.SequenceNumber = GetNextSequenceNumber();

			// Send the Join Command
			SendToAllAddressesOfBroadCast(JoinEnumCommand);
		}

		public void Send_Cmd_Poll(byte[] deviceMAC, string deviceLocalIP, string destinationEndpoint)
		{
			// This writes into the shared command object from the base class rather than building
			// a new one.
			command.Header.ProtocolVersion = 0x00;
			command.Header.SourceEndpoint = 0x00;
			command.Header.SourceMAC = MAC_NONE;
			command.Header.DestinationMAC = deviceMAC;
			command.Header.CommandID = (byte)Command.GET_DATA_PACKET;
			command.Header.SequenceNumber = GetNextSequenceNumber();
			command.Header.DestinationEndpoint = Convert.ToByte(destinationEndpoint);

			// Send the Poll Command
			SendCommandToClient(command, deviceLocalIP);
		}
		
		public void Send_Cmd_Subscribe(byte[] deviceMAC, string deviceLocalIP)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.ProtocolVersion = 0x00;
			TheCmd.Header.SourceEndpoint = 0x00;
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = deviceMAC;
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.JOIN;
			TheCmd.Join = new HACommand_Join();
			TheCmd.Join.SubCommand = (byte)JoinCommand.RSP_Sub_OK;
			// Send the Join Command
			SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public void ForceStatusUpdateByPollCommand(long endpointID)
		{
			// Get the endpoint
			var TheEnp = EndpointIPInfo.Find(e => (e.EndpointID == endpointID));
			// Does nothing until the maps have been built by CheckForDevicesWithoutLocalIP. If the
			// device has no address yet, the poll is sent to a blank address.
			if (TheEnp != null)
			{
				// Get the device
				var TheDev = DeviceIPInfo.Find(d => (d.DeviceID == TheEnp.DeviceID));
				if (TheDev != null)
				{
					// Send POLL command
					HACommand TheCmd = new HACommand();
					TheCmd.Header.ProtocolVersion = 0x00;
					TheCmd.Header.SourceEndpoint = 0x00;
					TheCmd.Header.SourceMAC = MAC_NONE;
					TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(TheEnp.DeviceMac);
					TheCmd.Header.CommandID = (byte)Command.GET_DATA_PACKET;
					TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
					TheCmd.Header.DestinationEndpoint = Convert.ToByte(TheEnp.EndpointAddress);

					// Send the Poll Command
					SendCommandToClient(TheCmd, TheDev.LocalIPAddress);
				}
			}
		}

		public bool CurtainUpDown(string deviceMAC, string deviceLocalIP, string endpointAddress, bool moveUp)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (moveUp ? (byte)Command.CURTAIN_UP : (byte)Command.CURTAIN_DOWN);

			// Send the Curtain Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool CurtainSetPosition(string deviceMAC, string deviceLocalIP, string endpointAddress, byte position)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.CURTAIN_POSITION;

			TheCmd.CurtainPosition = new HACommand_CurtainPosition();
			TheCmd.CurtainPosition.Position = position;

			// Send the Curtain Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool CurtainStop(string deviceMAC, string deviceLocalIP, string endpointAddress)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.CURTAIN_STOP;

			// Send the Curtain Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool ThermostatSetMode(string deviceMAC, string deviceLocalIP, string endpointAddress,
			byte mode, byte fanMode, byte flags, double setpoint)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.THERMOSTAT_SET_MODE;

			TheCmd.HVACSetMode = new HACommand_SetMode();
			TheCmd.HVACSetMode.Mode = mode;
			TheCmd.HVACSetMode.FanMode = fanMode;
			TheCmd.HVACSetMode.Flags = flags;
			byte HBits, LBits;
			// The setpoint is sent in hundredths as a magnitude: 21.5 becomes 2150, and -5.0
			// becomes 500.
			ByteArraysHelper.WORDToPortable16((setpoint < 0) ? (setpoint * -100) : (setpoint * 100), out HBits, out LBits);
			TheCmd.HVACSetMode.DesiredTemp_b0 = HBits;
			TheCmd.HVACSetMode.DesiredTemp_b1 = LBits;

			// Send the Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool SendHVACCommand(string deviceMAC, string deviceLocalIP, string endpointAddress, int swingValues)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.THERMOSTAT_HVAC_COMMAND;

			TheCmd.HVACCommand = new HACommand_HVACCommand();
			// Horizontal swing
			if ((swingValues & 16) > 0)
			{
				TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
				TheCmd.HVACCommand.Command = (byte)HVAC_Command.STOP_LEFT_RIGHT;

				// Send the Command
				SendCommandToClient(TheCmd, deviceLocalIP);
			}

			// Vertical swing
			if ((swingValues & 32) > 0)
			{
				TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
				TheCmd.HVACCommand.Command = (byte)HVAC_Command.STOP_UP_DOWN;

				// Send the Command
				SendCommandToClient(TheCmd, deviceLocalIP);
			}

			// Both swings
			if ((swingValues & 8) > 0)
			{
				TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
				TheCmd.HVACCommand.Command = (byte)HVAC_Command.STOP_VANE_FUNCTIONS;

				// Send the Command
				SendCommandToClient(TheCmd, deviceLocalIP);
			}

			return true;
		}

		public bool SwitchSetOnOff(string deviceMAC, string deviceLocalIP, string endpointAddress, bool isOn)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (isOn ? (byte)Command.ON : (byte)Command.OFF);

			// Send the Switch Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool DimmerSetValue(string deviceMAC, string deviceLocalIP, string endpointAddress, byte dimValue)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.DIM;

			TheCmd.DimCmd = new HACommand_Dim();
			TheCmd.DimCmd.DimValue = dimValue;

			// Send the Dim Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool DoorlockLockUnlockSetValue(string deviceMAC, string deviceLocalIP, string endpointAddress, bool unlockDoorlock, string entryCode)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.DOORLOCK;

			TheCmd.Doorlock = new HACommand_Doorlock();
			TheCmd.Doorlock.SubCommand = (unlockDoorlock ? (byte)DoorlockCommand.Unlock : (byte)DoorlockCommand.Lock);
			TheCmd.Doorlock.EntryCode = entryCode;

			// Send the Doorlock Command
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool SendLeavePacket(string deviceMAC)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.LEAVE;

			// Send three 3 leaves to make sure it is recognized.
			SendCommandToClient(TheCmd, BroadcastIPAddress);
			SendCommandToClient(TheCmd, BroadcastIPAddress);
			SendCommandToClient(TheCmd, BroadcastIPAddress);

			// Send the Leave Command
			return SendCommandToClient(TheCmd, BroadcastIPAddress);
		}

		public bool ActivateScene(long sceneID)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = MAC_BROADCAST;
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.ACTIVATE_SCENE;

			TheCmd.ActivateScene = new HACommand_ActivateScene();
			// Convert.ToInt32 throws OverflowException for scene IDs outside the int range, and
			// that exception is not caught here.
			TheCmd.ActivateScene.SceneID = Convert.ToInt32(sceneID);
			TheCmd.ActivateScene.Radius = 1;
			
			// Send the scene command...
			return SendCommandToClient(TheCmd, BroadcastIPAddress);
		}

		public bool SendCustomCommand(string deviceMAC, string deviceLocalIP, byte cmdID, byte[] cmdParams, string endpointAddress = "0")
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.CUSTOM_COMMAND;
			
			TheCmd.CustomCommand = new HACommand_CustomCommand();
			TheCmd.CustomCommand.Command = cmdID;

			if (cmdParams != null)
			{
				// The parameters are copied, so the caller may reuse its array once this call
				// returns. Null sends no data.
				TheCmd.CustomCommand.Data = new byte[cmdParams.Length];
				Array.Copy(cmdParams, TheCmd.CustomCommand.Data, cmdParams.Length);
			}

			// Send the custom command...
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool SendCustomCommandWaitForACKSync(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP, byte cmdID, byte[] cmdParams, string endpointAddress = "0")
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = Convert.ToByte(endpointAddress);
			TheCmd.Header.CommandID = (byte)Command.CUSTOM_COMMAND;

			TheCmd.CustomCommand = new HACommand_CustomCommand();
			TheCmd.CustomCommand.Command = cmdID;

			if (cmdParams != null)
			{
				TheCmd.CustomCommand.Data = new byte[cmdParams.Length];
				Array.Copy(cmdParams, TheCmd.CustomCommand.Data, cmdParams.Length);
			}

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(TheCmd.GetBytes(), deviceLocalIP, PortClient);

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Got an answer!!!
				if ((receivedData != null) && (receivedData.Length == 17) && (receivedData[16] == (byte)Command.ACK))
				{
					// Command was sent!
					isCmdSent = true;
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

		public bool SendGetHPA4911StatusSync(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP, byte[] cmdParams,
			out byte rSSI, out int batteryLevel, out string mACAddressIRDevice)
		{
			rSSI = 100;
			batteryLevel = 0;
			mACAddressIRDevice = "";

			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.CUSTOM_COMMAND;

			TheCmd.CustomCommand = new HACommand_CustomCommand();
			TheCmd.CustomCommand.Command = (byte)CustomAppCommands.HPA4911_STATUS;

			if (cmdParams != null)
			{
				TheCmd.CustomCommand.Data = new byte[cmdParams.Length];
				Array.Copy(cmdParams, TheCmd.CustomCommand.Data, cmdParams.Length);
			}

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(TheCmd.GetBytes(), deviceLocalIP, PortClient);

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Got an answer!!!
				if ((receivedData != null) && (receivedData.Length > 0))
				{
					// Check what we got...
					TheCmd.ClearBytes();
					TheCmd.SetBytes(receivedData, 0);

					// Set the values...
					rSSI = TheCmd.HPA4911StatusRsp.RSSI;
					batteryLevel = TheCmd.HPA4911StatusRsp.BatteryLevel;
					mACAddressIRDevice = TheCmd.HPA4911StatusRsp.IRMACAddress;

					// Command was sent!
					isCmdSent = true;
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

		public bool SendGetHPA4413StatusSync(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP, byte[] cmdParams,
			out byte rSSI, out int batteryLevel, out string mACAddressIRDevice)
		{
			rSSI = 100;
			batteryLevel = 0;
			mACAddressIRDevice = "";

			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.CUSTOM_COMMAND;

			TheCmd.CustomCommand = new HACommand_CustomCommand();
			TheCmd.CustomCommand.Command = (byte)CustomAppCommands.HPA4913_STATUS;

			if (cmdParams != null)
			{
				TheCmd.CustomCommand.Data = new byte[cmdParams.Length];
				Array.Copy(cmdParams, TheCmd.CustomCommand.Data, cmdParams.Length);
			}

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(TheCmd.GetBytes(), deviceLocalIP, PortClient);

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Got an answer!!!
				if ((receivedData != null) && (receivedData.Length > 0))
				{
					// Check what we got...
					TheCmd.ClearBytes();
					TheCmd.SetBytes(receivedData, 0);

					// Set the values...
					rSSI = TheCmd.HPA4413StatusRsp.RSSI;
					batteryLevel = TheCmd.HPA4413StatusRsp.BatteryLevel;
					mACAddressIRDevice = TheCmd.HPA4413StatusRsp.IRMACAddress;

					// Command was sent!
					isCmdSent = true;
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

		public bool SendGetHPA4414StatusSync(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP, byte[] cmdParams,
			out byte rSSI, out int batteryLevel, out string mACAddressIRDevice)
		{
			rSSI = 100;
			batteryLevel = 0;
			mACAddressIRDevice = "";

			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.CUSTOM_COMMAND;

			TheCmd.CustomCommand = new HACommand_CustomCommand();
			TheCmd.CustomCommand.Command = (byte)CustomAppCommands.HPA4914_STATUS;

			if (cmdParams != null)
			{
				TheCmd.CustomCommand.Data = new byte[cmdParams.Length];
				Array.Copy(cmdParams, TheCmd.CustomCommand.Data, cmdParams.Length);
			}

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(TheCmd.GetBytes(), deviceLocalIP, PortClient);

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Got an answer!!!
				if ((receivedData != null) && (receivedData.Length > 0))
				{
					// Check what we got...
					TheCmd.ClearBytes();
					TheCmd.SetBytes(receivedData, 0);

					// Set the values...
					rSSI = TheCmd.HPA4914StatusRsp.RSSI;
					batteryLevel = TheCmd.HPA4914StatusRsp.BatteryLevel;
					mACAddressIRDevice = TheCmd.HPA4914StatusRsp.IRMACAddress;

					// Command was sent!
					isCmdSent = true;
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

		public bool Send_Cmd_SetDimmerFadeRate(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP, byte endpointAddress, float value)
		{
			HACommand command = new HACommand();
			command.Header.ProtocolVersion = 0x00;
			command.Header.SourceMAC = MAC_NONE;
			command.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			byte sequenceNumber = GetNextSequenceNumber();
			command.Header.SequenceNumber = sequenceNumber;
			command.Header.SourceEndpoint = 0x00;
			command.Header.DestinationEndpoint = endpointAddress;
			command.Header.CommandID = (byte)Command.FADE_RATE;
			command.FadeRate = new HACommand_SetFadeRate();
			// The value is in tenths: 2.5 becomes 25. Convert.ToByte rounds to the nearest whole
			// number and throws OverflowException once the scaled value no longer fits in a byte,
			// roughly above 25.5.
			command.FadeRate.FadeRate = Convert.ToByte(value * 10.0f);

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(command.GetBytes(), deviceLocalIP, PortClient);
				// At most 10 passes with no delay between them. A null read uses up a pass. Queued
				// replies are read and discarded until one whose byte 13 equals the sent sequence
				// number arrives.
				for (int cnt = 1; cnt <= 10; cnt++)
				{
					// Command is sent!
					if (isCmdSent)
					{
						break;
					}

					// Did we get anything?
					if (receivedData == null)
					{
						// Sync Read will bring back only what the stack finds in its internal stack
						receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);

						// Continue to the next iteration
						continue;
					}

					// Check all the answers we got...
					while (receivedData != null)
					{
						// Got an answer!!!
						if ((receivedData.Length > 13) && (receivedData[13] == sequenceNumber))
						{
							// Command was sent!
							isCmdSent = true;
							break;
						}

						// Sync Read will bring back only what the stack finds in its internal stack
						receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
					}
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

		public bool SendRebootCommand(string deviceMAC, string deviceLocalIP)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = ByteArraysHelper.MacAddressStringToBytes(deviceMAC);
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.RESET;

			// Send the reboot command...
			return SendCommandToClient(TheCmd, deviceLocalIP);
		}

		public bool SendPingCommandWaitForACKSync(IUDPClientManager uDPClient, string deviceMAC, string deviceLocalIP)
		{
			HACommand TheCmd = new HACommand();
			TheCmd.Header.ProtocolVersion = 0x00;
			TheCmd.Header.SourceMAC = MAC_NONE;
			TheCmd.Header.DestinationMAC = MAC_BROADCAST;
			TheCmd.Header.SequenceNumber = GetNextSequenceNumber();
			TheCmd.Header.SourceEndpoint = 0x00;
			command.Header.DestinationEndpoint = 0x00;
			TheCmd.Header.CommandID = (byte)Command.PING;

			TheCmd.Ping = new HACommand_Ping();

			// Response
			bool isCmdSent = false;

			try
			{
				// Send and wait...
				byte[] receivedData = uDPClient.SendToAndReadSync(TheCmd.GetBytes(), deviceLocalIP, PortClient);

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3*1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Did not get anything...
				if (receivedData == null)
				{
					// Wait for 3 seconds and then get...
					Task.Delay(3 * 1000).Wait();

					// Try again
					receivedData = uDPClient.ReadSync(deviceLocalIP, PortClient);
				}

				// Got an answer!!!
				if ((receivedData != null) && (receivedData.Length == 19) && (receivedData[16] == (byte)Command.PING_RSP))
				{
					// Command was sent!
					isCmdSent = true;
				}
			}
			catch (Exception Ex)
			{ }

			return isCmdSent;
		}

	}
}
