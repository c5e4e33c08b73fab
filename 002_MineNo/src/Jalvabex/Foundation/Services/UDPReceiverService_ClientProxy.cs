namespace Jalvabex.Foundation.Services
{
    using Jalvabex.Foundation.Common.WebServices;
    using System.Threading;
    
    /// <summary>
    /// UDPReceiverService WebService Client Proxy
    /// </summary>
    public class UDPReceiverService_ClientProxy : global::Jalvabex.Foundation.Common.WebServices.WSClientProxyJson
    {
        /// <summary>
        /// Unjoins the specified device.
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>command execution result. True if successful</returns>
        public bool UnjoinDevice(long deviceID)
        {
            // Every call in this class follows the same pattern: build the _In object, serialize
            // it, send it under the operation name string, deserialize the reply into the matching
            // _Out type and return its Result field. Only the operation name string and the _In
            // field names reach the service. Renaming the C# method is therefore harmless, but
            // renaming either of those changes the request.
            UnjoinDevice_In requestForJson = new UnjoinDevice_In();
            requestForJson.deviceID = deviceID;
            // Result is the bool field of UnjoinDevice_Out, not a Task property. This synchronous
            // call returns only after ExecuteMethod hands back the reply text. If Deserialize
            // yields null, reading Result throws instead of returning false.
            return Deserialize<UnjoinDevice_Out>(this.ExecuteMethod("UnjoinDevice", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Unjoins the specified device.
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> UnjoinDeviceAsync(long deviceID, CancellationTokenSource cancellationToken = null)
        {
            // This is the async twin of UnjoinDevice. It must send the same operation name and
            // fields as the synchronous version, or the two paths reach different service
            // operations.
            UnjoinDevice_In requestForJson = new UnjoinDevice_In();
            requestForJson.deviceID = deviceID;
            // A CancellationTokenSource, not a token, is passed straight through. The default null
            // goes on unchanged, and what it means is decided inside ExecuteMethodAsync.
            string str = await this.ExecuteMethodAsync("UnjoinDevice", Serialize(requestForJson), cancellationToken);
            // Result here is the field on the deserialized object, not Task.Result, so nothing
            // blocks. The await above has already produced the reply string.
            return Deserialize<UnjoinDevice_Out>(str).Result;
        }

        /// <summary>
        /// Executes the OnOff command for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address, where 0 is for the whole device</param><returns>command execution result. True if successful</returns>
        public bool OnOffSwitch(long deviceID, string endpointAddress, bool isOn)
        {
            // endpointAddress is a string. Per the parameter docs, "0" addresses the whole device
            // rather than a single endpoint.
            OnOffSwitch_In requestForJson = new OnOffSwitch_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // isOn carries the wanted state, so the same operation both switches on and switches
            // off.
            requestForJson.isOn = isOn;
            return Deserialize<OnOffSwitch_Out>(this.ExecuteMethod("OnOffSwitch", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Executes the OnOff command for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address, where 0 is for the whole device</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> OnOffSwitchAsync(long deviceID, string endpointAddress, bool isOn, CancellationTokenSource cancellationToken = null)
        {
            // Keep the fields set here in step with OnOffSwitch; both build the same
            // OnOffSwitch_In.
            OnOffSwitch_In requestForJson = new OnOffSwitch_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.isOn = isOn;
            string str = await this.ExecuteMethodAsync("OnOffSwitch", Serialize(requestForJson), cancellationToken);
            return Deserialize<OnOffSwitch_Out>(str).Result;
        }

        /// <summary>
        /// Sets a AutoOff function for endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="offTimeout">Specifies AutoOff timeout</param><returns>command execution result. True if successful</returns>
        public bool SetAutoOff(long deviceID, string endpointAddress, int offTimeout)
        {
            SetAutoOff_In requestForJson = new SetAutoOff_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // offTimeout goes out as the raw int, with no unit conversion or range check in this
            // proxy.
            requestForJson.offTimeout = offTimeout;
            return Deserialize<SetAutoOff_Out>(this.ExecuteMethod("SetAutoOff", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sets a AutoOff function for endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="offTimeout">Specifies AutoOff timeout</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> SetAutoOffAsync(long deviceID, string endpointAddress, int offTimeout, CancellationTokenSource cancellationToken = null)
        {
            SetAutoOff_In requestForJson = new SetAutoOff_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.offTimeout = offTimeout;
            string str = await this.ExecuteMethodAsync("SetAutoOff", Serialize(requestForJson), cancellationToken);
            return Deserialize<SetAutoOff_Out>(str).Result;
        }

        /// <summary>
        /// Executes the Dim command for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address.</param><param name="dimValue">Specifies a value (0x00-0xff) for the dimmer</param><returns>command execution result. True if successful</returns>
        public bool Dim(long deviceID, string endpointAddress, int dimValue)
        {
            // The documented range for dimValue is 0x00-0xff, that is 0 to 255, but the parameter
            // is an int.
            Dim_In requestForJson = new Dim_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // Nothing clamps the value here, so 300 reaches the service as 300 and -1 as -1.
            requestForJson.dimValue = dimValue;
            return Deserialize<Dim_Out>(this.ExecuteMethod("Dim", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Executes the Dim command for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address.</param><param name="dimValue">Specifies a value (0x00-0xff) for the dimmer</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> DimAsync(long deviceID, string endpointAddress, int dimValue, CancellationTokenSource cancellationToken = null)
        {
            Dim_In requestForJson = new Dim_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.dimValue = dimValue;
            string str = await this.ExecuteMethodAsync("Dim", Serialize(requestForJson), cancellationToken);
            return Deserialize<Dim_Out>(str).Result;
        }

        /// <summary>
        /// Sets a FadeRate value for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="fadeRate">Specifies a FadeRate value from 0.5 to 7.5 (sec)</param><returns>command execution result. True if successful</returns>
        public bool SetFadeRate(long deviceID, string endpointAddress, float fadeRate)
        {
            SetFadeRate_In requestForJson = new SetFadeRate_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // fadeRate is in seconds, documented from 0.5 to 7.5. Values outside that range are
            // sent as given.
            requestForJson.fadeRate = fadeRate;
            return Deserialize<SetFadeRate_Out>(this.ExecuteMethod("SetFadeRate", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sets a FadeRate value for the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="fadeRate">Specifies a FadeRate value from 0.5 to 7.5 (sec)</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> SetFadeRateAsync(long deviceID, string endpointAddress, float fadeRate, CancellationTokenSource cancellationToken = null)
        {
            SetFadeRate_In requestForJson = new SetFadeRate_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.fadeRate = fadeRate;
            string str = await this.ExecuteMethodAsync("SetFadeRate", Serialize(requestForJson), cancellationToken);
            return Deserialize<SetFadeRate_Out>(str).Result;
        }

        /// <summary>
        /// Stops curtain on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><returns>command execution result. True if successful</returns>
        public bool CurtainStop(long deviceID, string endpointAddress)
        {
            // CurtainStop carries only the device and endpoint, with no direction. It is the
            // command to stop whatever movement CurtainUp or CurtainDown started.
            CurtainStop_In requestForJson = new CurtainStop_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            return Deserialize<CurtainStop_Out>(this.ExecuteMethod("CurtainStop", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Stops curtain on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> CurtainStopAsync(long deviceID, string endpointAddress, CancellationTokenSource cancellationToken = null)
        {
            CurtainStop_In requestForJson = new CurtainStop_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            string str = await this.ExecuteMethodAsync("CurtainStop", Serialize(requestForJson), cancellationToken);
            return Deserialize<CurtainStop_Out>(str).Result;
        }

        /// <summary>
        /// Runs curtain up on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="stopIfMoving">Interrupt curtaion movement</param><returns>command execution result. True if successful</returns>
        public bool CurtainUp(long deviceID, string endpointAddress, bool stopIfMoving)
        {
            CurtainUp_In requestForJson = new CurtainUp_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // stopIfMoving chooses how the curtain reacts if it is already moving when the command
            // arrives.
            requestForJson.stopIfMoving = stopIfMoving;
            return Deserialize<CurtainUp_Out>(this.ExecuteMethod("CurtainUp", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Runs curtain up on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="stopIfMoving">Interrupt curtaion movement</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> CurtainUpAsync(long deviceID, string endpointAddress, bool stopIfMoving, CancellationTokenSource cancellationToken = null)
        {
            CurtainUp_In requestForJson = new CurtainUp_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.stopIfMoving = stopIfMoving;
            string str = await this.ExecuteMethodAsync("CurtainUp", Serialize(requestForJson), cancellationToken);
            return Deserialize<CurtainUp_Out>(str).Result;
        }

        /// <summary>
        /// Runs curtain down on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="stopIfMoving">Interrupt curtain movement</param><returns>command execution result. True if successful</returns>
        public bool CurtainDown(long deviceID, string endpointAddress, bool stopIfMoving)
        {
            CurtainDown_In requestForJson = new CurtainDown_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // Same fields as CurtainUp. Only the operation name string selects the direction.
            requestForJson.stopIfMoving = stopIfMoving;
            return Deserialize<CurtainDown_Out>(this.ExecuteMethod("CurtainDown", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Runs curtain down on the specified device and endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="stopIfMoving">Interrupt curtain movement</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> CurtainDownAsync(long deviceID, string endpointAddress, bool stopIfMoving, CancellationTokenSource cancellationToken = null)
        {
            CurtainDown_In requestForJson = new CurtainDown_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.stopIfMoving = stopIfMoving;
            string str = await this.ExecuteMethodAsync("CurtainDown", Serialize(requestForJson), cancellationToken);
            return Deserialize<CurtainDown_Out>(str).Result;
        }

        /// <summary>
        /// Sets position of the specified curtain
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="position">position 0x00 - 0x08, where 0x00 is opened and 0x08 is closed</param><returns>command execution result. True if successful</returns>
        public bool CurtainSetPosition(long deviceID, string endpointAddress, byte position)
        {
            CurtainSetPosition_In requestForJson = new CurtainSetPosition_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // position is documented from 0x00 (opened) to 0x08 (closed), nine steps, so 0x04 is
            // halfway. A byte can hold up to 255, and this proxy does not limit it.
            requestForJson.position = position;
            return Deserialize<CurtainSetPosition_Out>(this.ExecuteMethod("CurtainSetPosition", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sets position of the specified curtain
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="position">position 0x00 - 0x08, where 0x00 is opened and 0x08 is closed</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> CurtainSetPositionAsync(long deviceID, string endpointAddress, byte position, CancellationTokenSource cancellationToken = null)
        {
            CurtainSetPosition_In requestForJson = new CurtainSetPosition_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.position = position;
            string str = await this.ExecuteMethodAsync("CurtainSetPosition", Serialize(requestForJson), cancellationToken);
            return Deserialize<CurtainSetPosition_Out>(str).Result;
        }

        /// <summary>
        /// Sets HVAC mode
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="desiredTempC">desired temperature in C degrees</param><param name="mode">operationla mode: 0x00 - Heat, 0x01 - Cool, 0x02 - Off</param><param name="fanMode">Fan mode: 0x00 - On, 0x01 - Auto</param><param name="flags">Specifies what to change, bits: 0x01 - temperature, 0x02 - opertaion mode, 0x04 - fan mode</param><returns>command execution result. True if successful</returns>
        public bool HVACSetModes(long deviceID, string endpointAddress, double desiredTempC, byte mode, byte fanMode, byte flags)
        {
            // All three settings travel in every HVACSetModes request. The flags byte, not the
            // presence of a value, selects which of them the device should apply.
            HVACSetModes_In requestForJson = new HVACSetModes_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // desiredTempC is in degrees Celsius. Convert Fahrenheit first, for example (68 - 32)
            // * 5 / 9 = 20 for 68 °F.
            requestForJson.desiredTempC = desiredTempC;
            // mode per the docs: 0x00 Heat, 0x01 Cool, 0x02 Off. fanMode: 0x00 On, 0x01 Auto.
            requestForJson.mode = mode;
            requestForJson.fanMode = fanMode;
            // flags is a bit mask: 0x01 temperature, 0x02 operation mode, 0x04 fan mode. For
            // example, 0x05 (0x01 | 0x04) changes temperature and fan mode and leaves the
            // operation mode as it is. 0x07 changes all three.
            requestForJson.flags = flags;
            return Deserialize<HVACSetModes_Out>(this.ExecuteMethod("HVACSetModes", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sets HVAC mode
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="desiredTempC">desired temperature in C degrees</param><param name="mode">operationla mode: 0x00 - Heat, 0x01 - Cool, 0x02 - Off</param><param name="fanMode">Fan mode: 0x00 - On, 0x01 - Auto</param><param name="flags">Specifies what to change, bits: 0x01 - temperature, 0x02 - opertaion mode, 0x04 - fan mode</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> HVACSetModesAsync(long deviceID, string endpointAddress, double desiredTempC, byte mode, byte fanMode, byte flags, CancellationTokenSource cancellationToken = null)
        {
            // Must mirror HVACSetModes field for field. A flag bit set on one path only would make
            // the two behave differently.
            HVACSetModes_In requestForJson = new HVACSetModes_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.desiredTempC = desiredTempC;
            requestForJson.mode = mode;
            requestForJson.fanMode = fanMode;
            requestForJson.flags = flags;
            string str = await this.ExecuteMethodAsync("HVACSetModes", Serialize(requestForJson), cancellationToken);
            return Deserialize<HVACSetModes_Out>(str).Result;
        }

        /// <summary>
        /// Sends Refresh, Fan and EmergencyMode subcommands to the HVAC at endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="subCommand">Declares the command: 1 - Refresh, 3 - Fan, 4 - EmergencyMode</param><returns>command execution result. True if successful</returns>
        public bool HVACSendCommand(long deviceID, string endpointAddress, byte subCommand)
        {
            HVACSendCommand_In requestForJson = new HVACSendCommand_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // The documented subCommand values are 1 Refresh, 3 Fan and 4 EmergencyMode. Any other
            // byte is passed through unchecked.
            requestForJson.subCommand = subCommand;
            return Deserialize<HVACSendCommand_Out>(this.ExecuteMethod("HVACSendCommand", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends Refresh, Fan and EmergencyMode subcommands to the HVAC at endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="subCommand">Declares the command: 1 - Refresh, 3 - Fan, 4 - EmergencyMode</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> HVACSendCommandAsync(long deviceID, string endpointAddress, byte subCommand, CancellationTokenSource cancellationToken = null)
        {
            HVACSendCommand_In requestForJson = new HVACSendCommand_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.subCommand = subCommand;
            string str = await this.ExecuteMethodAsync("HVACSendCommand", Serialize(requestForJson), cancellationToken);
            return Deserialize<HVACSendCommand_Out>(str).Result;
        }

        /// <summary>
        /// Activates the specified scene
        /// </summary>
        /// <param name="sceneID">ID of the executed scene</param><returns>command execution result. True if successful</returns>
        public bool ActivateScene(long sceneID)
        {
            // Scenes are addressed by sceneID alone. No deviceID or endpoint is sent for this
            // operation.
            ActivateScene_In requestForJson = new ActivateScene_In();
            requestForJson.sceneID = sceneID;
            return Deserialize<ActivateScene_Out>(this.ExecuteMethod("ActivateScene", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Executes the ActivateScene command for the specified scene
        /// </summary>
        /// <param name="sceneID">ID of the executed scene</param><returns>command execution result. True if successful</returns>
        public async System.Threading.Tasks.Task<bool> ActivateSceneAsync(long sceneID, CancellationTokenSource cancellationToken = null)
        {
            ActivateScene_In requestForJson = new ActivateScene_In();
            requestForJson.sceneID = sceneID;
            string str = await this.ExecuteMethodAsync("ActivateScene", Serialize(requestForJson), cancellationToken);
            return Deserialize<ActivateScene_Out>(str).Result;
        }

        /// <summary>
        /// Sends ProgramEndpointScene to the specified endpoint
        /// </summary>
        /// <param name="deviceID">ID of the specified device</param><param name="endpointAddress">Endpoint address</param>
        public bool ProgramEndpointScenes(long deviceID, string endpointAddress)
        {
            // Returns the bool Result like the switching commands, although the docs above name no
            // return value.
            ProgramEndpointScenes_In requestForJson = new ProgramEndpointScenes_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            return Deserialize<ProgramEndpointScenes_Out>(this.ExecuteMethod("ProgramEndpointScenes", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends ProgramEndpointScene to the specified endpoint
        /// </summary>
        /// <param name="deviceID">ID of the specified device</param><param name="endpointAddress">Endpoint address</param>
        public async System.Threading.Tasks.Task<bool> ProgramEndpointScenesAsync(long deviceID, string endpointAddress, CancellationTokenSource cancellationToken = null)
        {
            ProgramEndpointScenes_In requestForJson = new ProgramEndpointScenes_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            string str = await this.ExecuteMethodAsync("ProgramEndpointScenes", Serialize(requestForJson), cancellationToken);
            return Deserialize<ProgramEndpointScenes_Out>(str).Result;
        }

        /// <summary>
        /// Starts enrollment of a new endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="timeOut">Enrollment Timeout</param><returns>Execution result as CommandResponse</returns>
        public CommandResponse EndpointEnrollmentStart(long deviceID, string endpointAddress, string Name, int timeOut)
        {
            // Enrollment calls return a CommandResponse object rather than a bool, so callers read
            // the outcome from that object.
            EndpointEnrollmentStart_In requestForJson = new EndpointEnrollmentStart_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // The field is Name with a capital N, unlike its neighbours. Changing its casing
            // changes what Serialize sees for this request.
            requestForJson.Name = Name;
            // timeOut is sent as the raw int, with no unit conversion here.
            requestForJson.timeOut = timeOut;
            return Deserialize<EndpointEnrollmentStart_Out>(this.ExecuteMethod("EndpointEnrollmentStart", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Starts enrollment of a new endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="timeOut">Enrollment Timeout</param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> EndpointEnrollmentStartAsync(long deviceID, string endpointAddress, string Name, int timeOut, CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentStart_In requestForJson = new EndpointEnrollmentStart_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.Name = Name;
            requestForJson.timeOut = timeOut;
            string str = await this.ExecuteMethodAsync("EndpointEnrollmentStart", Serialize(requestForJson), cancellationToken);
            return Deserialize<EndpointEnrollmentStart_Out>(str).Result;
        }

        /// <summary>
        /// Cancels enrollment of a new endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><returns>Execution result as CommandResponse</returns>
        public CommandResponse EndpointEnrollmentCancel(long deviceID, string endpointAddress)
        {
            // Cancel carries only the device and endpoint. Use the same pair that was given to
            // EndpointEnrollmentStart.
            EndpointEnrollmentCancel_In requestForJson = new EndpointEnrollmentCancel_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            return Deserialize<EndpointEnrollmentCancel_Out>(this.ExecuteMethod("EndpointEnrollmentCancel", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Cancels enrollment of a new endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> EndpointEnrollmentCancelAsync(long deviceID, string endpointAddress, CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentCancel_In requestForJson = new EndpointEnrollmentCancel_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            string str = await this.ExecuteMethodAsync("EndpointEnrollmentCancel", Serialize(requestForJson), cancellationToken);
            return Deserialize<EndpointEnrollmentCancel_Out>(str).Result;
        }

        /// <summary>
        /// CHecks the status of the endpoint enrollment process
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><returns>Execution result as CommandEndpointEnrollmentResponse which incapsulates the list of child endpoints and their indication values</returns>
        public CommandEndpointEnrollmentResponse EndpointEnrollmentGetStatus(long deviceID, string endpointAddress)
        {
            // Returns CommandEndpointEnrollmentResponse, which per the docs holds the list of
            // child endpoints and their indication values. It is the call for checking progress
            // after EndpointEnrollmentStart.
            EndpointEnrollmentGetStatus_In requestForJson = new EndpointEnrollmentGetStatus_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            return Deserialize<EndpointEnrollmentGetStatus_Out>(this.ExecuteMethod("EndpointEnrollmentGetStatus", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// CHecks the status of the endpoint enrollment process
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><returns>Execution result as CommandEndpointEnrollmentResponse which incapsulates the list of child endpoints and their indication values</returns>
        public async System.Threading.Tasks.Task<CommandEndpointEnrollmentResponse> EndpointEnrollmentGetStatusAsync(long deviceID, string endpointAddress, CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentGetStatus_In requestForJson = new EndpointEnrollmentGetStatus_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            string str = await this.ExecuteMethodAsync("EndpointEnrollmentGetStatus", Serialize(requestForJson), cancellationToken);
            return Deserialize<EndpointEnrollmentGetStatus_Out>(str).Result;
        }

        /// <summary>
        /// Deletes the endpoint from the binding table of the specified device
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="childEndpointAddress">Child endpoint address to be deleted from the specified endpoint</param><returns>Execution result as CommandResponse</returns>
        public CommandResponse EndpointEnrollmentDelete(long deviceID, string endpointAddress, string childEndpointAddress)
        {
            EndpointEnrollmentDelete_In requestForJson = new EndpointEnrollmentDelete_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // childEndpointAddress names the entry to remove from the binding table of
            // endpointAddress. Both are plain strings, passed as given.
            requestForJson.childEndpointAddress = childEndpointAddress;
            return Deserialize<EndpointEnrollmentDelete_Out>(this.ExecuteMethod("EndpointEnrollmentDelete", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Deletes the endpoint from the binding table of the specified device
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="childEndpointAddress">Child endpoint address to be deleted from the specified endpoint</param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> EndpointEnrollmentDeleteAsync(long deviceID, string endpointAddress, string childEndpointAddress, CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentDelete_In requestForJson = new EndpointEnrollmentDelete_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.childEndpointAddress = childEndpointAddress;
            string str = await this.ExecuteMethodAsync("EndpointEnrollmentDelete", Serialize(requestForJson), cancellationToken);
            return Deserialize<EndpointEnrollmentDelete_Out>(str).Result;
        }

        /// <summary>
        /// Sends LockUnlock command to the specified device's endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="isLocked">Specifies somhow if the door is Locked or not</param><param name="entryCode">If the door is locked, the Entry Code must be provided. The code works as AccessCOntrol notification to the DoorLock device</param><returns>Execution result as CommandResponse</returns>
        public CommandResponse DoorlockLockUnlock(long deviceID, string endpointAddress, bool isLocked, string entryCode)
        {
            DoorlockLockUnlock_In requestForJson = new DoorlockLockUnlock_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // isLocked gives the target state, so one operation covers both locking and unlocking.
            requestForJson.isLocked = isLocked;
            // Per the docs an entry code must accompany a lock request. This proxy checks nothing
            // and sends entryCode as given, null included.
            requestForJson.entryCode = entryCode;
            return Deserialize<DoorlockLockUnlock_Out>(this.ExecuteMethod("DoorlockLockUnlock", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends LockUnlock command to the specified device's endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="isLocked">Specifies somhow if the door is Locked or not</param><param name="entryCode">If the door is locked, the Entry Code must be provided. The code works as AccessCOntrol notification to the DoorLock device</param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> DoorlockLockUnlockAsync(long deviceID, string endpointAddress, bool isLocked, string entryCode, CancellationTokenSource cancellationToken = null)
        {
            DoorlockLockUnlock_In requestForJson = new DoorlockLockUnlock_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.isLocked = isLocked;
            requestForJson.entryCode = entryCode;
            string str = await this.ExecuteMethodAsync("DoorlockLockUnlock", Serialize(requestForJson), cancellationToken);
            return Deserialize<DoorlockLockUnlock_Out>(str).Result;
        }

        /// <summary>
        /// Sends Synchronize user command to the endpoint of the Doorlock device
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="userID">User's identifier</param><param name="enabled">Is user enabled in the endpoint's DB</param><param name="entryCode">The code works as AccessCOntrol notification to the DoorLock device for the specified user</param><param name="operationType">0 - create, 1 - update, 2 - delete </param><returns>Execution result as CommandResponse</returns>
        public CommandResponse DoorlockSynchronizeUser(long deviceID, string endpointAddress, int userID, bool enabled, string entryCode, SynchronizationOperationType operationType)
        {
            DoorlockSynchronizeUser_In requestForJson = new DoorlockSynchronizeUser_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // userID identifies the user on the lock's endpoint. The same value is used by
            // DoorlockSynchronizeSlot to attach slots to that user.
            requestForJson.userID = userID;
            requestForJson.enabled = enabled;
            requestForJson.entryCode = entryCode;
            // operationType per the docs: 0 create, 1 update, 2 delete. enabled and entryCode are
            // still sent for a delete.
            requestForJson.operationType = operationType;
            return Deserialize<DoorlockSynchronizeUser_Out>(this.ExecuteMethod("DoorlockSynchronizeUser", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends Synchronize user command to the endpoint of the Doorlock device
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="userID">User's identifier</param><param name="enabled">Is user enabled in the endpoint's DB</param><param name="entryCode">The code works as AccessCOntrol notification to the DoorLock device for the specified user</param><param name="operationType">0 - create, 1 - update, 2 - delete </param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> DoorlockSynchronizeUserAsync(long deviceID, string endpointAddress, int userID, bool enabled, string entryCode, SynchronizationOperationType operationType, CancellationTokenSource cancellationToken = null)
        {
            DoorlockSynchronizeUser_In requestForJson = new DoorlockSynchronizeUser_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.userID = userID;
            requestForJson.enabled = enabled;
            requestForJson.entryCode = entryCode;
            requestForJson.operationType = operationType;
            string str = await this.ExecuteMethodAsync("DoorlockSynchronizeUser", Serialize(requestForJson), cancellationToken);
            return Deserialize<DoorlockSynchronizeUser_Out>(str).Result;
        }

        /// <summary>
        /// Sends Synchronize slot command to the DoorLock devices endpoint. Each user may have 2 slots, 1 - for entry code, 2 - for RFID card.
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="userID">User's identifier</param><param name="slot">The data about the slot </param><param name="operationType">0 - create, 1 - update, 2 - delete</param><returns>Execution result as CommandResponse</returns>
        public CommandResponse DoorlockSynchronizeSlot(long deviceID, string endpointAddress, int userID, AccessControlSlotSyncInfo slot, SynchronizationOperationType operationType)
        {
            DoorlockSynchronizeSlot_In requestForJson = new DoorlockSynchronizeSlot_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.userID = userID;
            // Per the summary each user has up to two slots, 1 for an entry code and 2 for an RFID
            // card. slot carries that data as an AccessControlSlotSyncInfo object.
            requestForJson.slot = slot;
            requestForJson.operationType = operationType;
            return Deserialize<DoorlockSynchronizeSlot_Out>(this.ExecuteMethod("DoorlockSynchronizeSlot", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends Synchronize slot command to the DoorLock devices endpoint. Each user may have 2 slots, 1 - for entry code, 2 - for RFID card.
        /// </summary>
        /// <param name="deviceID">ID of the device</param><param name="endpointAddress">Endpoint address</param><param name="userID">User's identifier</param><param name="slot">The data about the slot </param><param name="operationType">0 - create, 1 - update, 2 - delete</param><returns>Execution result as CommandResponse</returns>
        public async System.Threading.Tasks.Task<CommandResponse> DoorlockSynchronizeSlotAsync(long deviceID, string endpointAddress, int userID, AccessControlSlotSyncInfo slot, SynchronizationOperationType operationType, CancellationTokenSource cancellationToken = null)
        {
            DoorlockSynchronizeSlot_In requestForJson = new DoorlockSynchronizeSlot_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.userID = userID;
            requestForJson.slot = slot;
            requestForJson.operationType = operationType;
            string str = await this.ExecuteMethodAsync("DoorlockSynchronizeSlot", Serialize(requestForJson), cancellationToken);
            return Deserialize<DoorlockSynchronizeSlot_Out>(str).Result;
        }

        /// <summary>
        /// Sends custom commands to the specified device/endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="customCommandID">Device command ID</param><param name="dataBytesBase64">Specified by command data bytes, encoded in base64</param><returns>success</returns>
        public bool SendCustomCommand(long deviceID, string endpointAddress, byte customCommandID, string dataBytesBase64)
        {
            // Raw bytes are never accepted here. The caller encodes them first. For example, bytes
            // { 0x01, 0x02 } become "AQI=" with Convert.ToBase64String.
            SendCustomCommand_In requestForJson = new SendCustomCommand_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            // customCommandID is a byte, so only 0 to 255 can be expressed.
            requestForJson.customCommandID = customCommandID;
            requestForJson.dataBytesBase64 = dataBytesBase64;
            return Deserialize<SendCustomCommand_Out>(this.ExecuteMethod("SendCustomCommand", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Sends custom commands to the specified device/endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="customCommandID">Device command ID</param><param name="dataBytesBase64">Specified by command data bytes, encoded in base64</param><returns>success</returns>
        public async System.Threading.Tasks.Task<bool> SendCustomCommandAsync(long deviceID, string endpointAddress, byte customCommandID, string dataBytesBase64, CancellationTokenSource cancellationToken = null)
        {
            SendCustomCommand_In requestForJson = new SendCustomCommand_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.customCommandID = customCommandID;
            requestForJson.dataBytesBase64 = dataBytesBase64;
            string str = await this.ExecuteMethodAsync("SendCustomCommand", Serialize(requestForJson), cancellationToken);
            return Deserialize<SendCustomCommand_Out>(str).Result;
        }

        /// <summary>
        /// Sends custom commands to the specified device/endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="customCommandID">Device command ID</param><param name="dataBytesBase64">Specified by command data bytes, encoded in base64</param><param name="responseCommandID">Response command ID</param><param name="responseBytesBase64">Response data bytes, encoded in base64</param><returns>success</returns>
        public bool SendCustomCommandWithResponse(long deviceID, string endpointAddress, byte customCommandID, string dataBytesBase64, out byte responseCommandID, out string responseBytesBase64)
        {
            // Same request shape as SendCustomCommand, but the reply carries a response command
            // and payload besides the success flag.
            SendCustomCommandWithResponse_In requestForJson = new SendCustomCommandWithResponse_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.customCommandID = customCommandID;
            requestForJson.dataBytesBase64 = dataBytesBase64;
            // The reply object is kept in a local because three fields are read from it, not just
            // Result.
            SendCustomCommandWithResponse_Out customCommandWithResponseOut = Deserialize<SendCustomCommandWithResponse_Out>(this.ExecuteMethod("SendCustomCommandWithResponse", Serialize(requestForJson)));
            // Both out parameters are assigned from the reply before returning, even when Result
            // is false. If ExecuteMethod or Deserialize throws, the caller never sees them.
            responseCommandID = customCommandWithResponseOut.responseCommandID;
            // responseBytesBase64 stays base64 text. Decode it with Convert.FromBase64String to
            // get the bytes.
            responseBytesBase64 = customCommandWithResponseOut.responseBytesBase64;
            return customCommandWithResponseOut.Result;
        }

        /// <summary>
        /// Sends custom commands to the specified device/endpoint
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="endpointAddress">Endpoint address</param><param name="customCommandID">Device command ID</param><param name="dataBytesBase64">Specified by command data bytes, encoded in base64</param><returns>success together with the response command ID and response data bytes, encoded in base64</returns>
        public async System.Threading.Tasks.Task<UDPReceiverService_ClientProxy.SendCustomCommandWithResponse_Out> SendCustomCommandWithResponseAsync(long deviceID, string endpointAddress, byte customCommandID, string dataBytesBase64, CancellationTokenSource cancellationToken = null)
        {
            // Async methods cannot have out parameters. This version therefore returns the whole
            // SendCustomCommandWithResponse_Out, and the caller reads Result, responseCommandID
            // and responseBytesBase64 from it.
            SendCustomCommandWithResponse_In requestForJson = new SendCustomCommandWithResponse_In();
            requestForJson.deviceID = deviceID;
            requestForJson.endpointAddress = endpointAddress;
            requestForJson.customCommandID = customCommandID;
            requestForJson.dataBytesBase64 = dataBytesBase64;
            string str = await this.ExecuteMethodAsync("SendCustomCommandWithResponse", Serialize(requestForJson), cancellationToken);
            // No .Result here, unlike every other method: the full reply object is the return
            // value.
            return Deserialize<SendCustomCommandWithResponse_Out>(str);
        }

        /// <summary>
        /// Command instructs device to update its firmware.
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="updateURL">Full URL for downloading new firmware</param><returns>success</returns>
        public bool UpdateDeviceFirmware(long deviceID, string updateURL)
        {
            UpdateDeviceFirmware_In requestForJson = new UpdateDeviceFirmware_In();
            requestForJson.deviceID = deviceID;
            // updateURL is passed as given, with no validation or escaping in this proxy.
            requestForJson.updateURL = updateURL;
            return Deserialize<UpdateDeviceFirmware_Out>(this.ExecuteMethod("UpdateDeviceFirmware", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Command instructs device to update its firmware.
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><param name="updateURL">Full URL for downloading new firmware</param><returns>success</returns>
        public async System.Threading.Tasks.Task<bool> UpdateDeviceFirmwareAsync(long deviceID, string updateURL, CancellationTokenSource cancellationToken = null)
        {
            UpdateDeviceFirmware_In requestForJson = new UpdateDeviceFirmware_In();
            requestForJson.deviceID = deviceID;
            requestForJson.updateURL = updateURL;
            string str = await this.ExecuteMethodAsync("UpdateDeviceFirmware", Serialize(requestForJson), cancellationToken);
            return Deserialize<UpdateDeviceFirmware_Out>(str).Result;
        }

        /// <summary>
        /// Command instructs device to reboot
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>success</returns>
        public bool RebootDevice(long deviceID)
        {
            RebootDevice_In requestForJson = new RebootDevice_In();
            // Only deviceID is sent. Reboot, like unjoin, acts on the whole device, with no
            // endpoint.
            requestForJson.deviceID = deviceID;
            return Deserialize<RebootDevice_Out>(this.ExecuteMethod("RebootDevice", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Command instructs device to reboot
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>success</returns>
        public async System.Threading.Tasks.Task<bool> RebootDeviceAsync(long deviceID, CancellationTokenSource cancellationToken = null)
        {
            RebootDevice_In requestForJson = new RebootDevice_In();
            requestForJson.deviceID = deviceID;
            string str = await this.ExecuteMethodAsync("RebootDevice", Serialize(requestForJson), cancellationToken);
            return Deserialize<RebootDevice_Out>(str).Result;
        }

        /// <summary>
        /// Asks the device about its version
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>the device version response</returns>
        public CommandDeviceVersionResponse GetDeviceVersion(long deviceID)
        {
            GetDeviceVersion_In requestForJson = new GetDeviceVersion_In();
            requestForJson.deviceID = deviceID;
            // Returns the CommandDeviceVersionResponse object from the reply, not a bool.
            return Deserialize<GetDeviceVersion_Out>(this.ExecuteMethod("GetDeviceVersion", Serialize(requestForJson))).Result;
        }

        /// <summary>
        /// Asks the device about its version
        /// </summary>
        /// <param name="deviceID">ID of the device from devices list</param><returns>the device version response</returns>
        public async System.Threading.Tasks.Task<CommandDeviceVersionResponse> GetDeviceVersionAsync(long deviceID, CancellationTokenSource cancellationToken = null)
        {
            GetDeviceVersion_In requestForJson = new GetDeviceVersion_In();
            requestForJson.deviceID = deviceID;
            string str = await this.ExecuteMethodAsync("GetDeviceVersion", Serialize(requestForJson), cancellationToken);
            return Deserialize<GetDeviceVersion_Out>(str).Result;
        }

        /// <summary>
        /// The parameterless constructor targets a fixed local address and port. Use the Url
        /// overload for any other host.
        /// </summary>
        public UDPReceiverService_ClientProxy()
            : base("http://localhost:8089/HomeCloudCommandService.asmx")
        {
        }

        /// <summary>
        /// Url is handed to the base class unchanged. Every operation name above is sent against
        /// it.
        /// </summary>
        public UDPReceiverService_ClientProxy(string Url)
            : base(Url)
        {
        }
        
        #region JSON Client Classes
        /// <summary>
        /// The _In classes are protected, so only this proxy and derived proxies build requests.
        /// Their public fields are what Serialize writes, named after the calling method's
        /// parameters. Adding, removing or renaming a field changes the request the service
        /// receives.
        /// </summary>
        protected class UnjoinDevice_In
        {
            public long deviceID;
            public UnjoinDevice_In()
            {
            }
        }

        /// <summary>
        /// The _Out classes receive the reply. Deserialize fills the field named Result, so
        /// renaming it breaks every method that reads it.
        /// </summary>
        public class UnjoinDevice_Out
        {
            public bool Result;
            /// <summary>
            /// The explicit empty constructor keeps a public parameterless constructor available.
            /// Adding any other constructor without it would remove the implicit one.
            /// </summary>
            public UnjoinDevice_Out()
            {
            }
        }

        protected class OnOffSwitch_In
        {
            public long deviceID;
            public string endpointAddress;
            public bool isOn;
            public OnOffSwitch_In()
            {
            }
        }

        public class OnOffSwitch_Out
        {
            public bool Result;
            public OnOffSwitch_Out()
            {
            }
        }

        protected class SetAutoOff_In
        {
            public long deviceID;
            public string endpointAddress;
            public int offTimeout;
            public SetAutoOff_In()
            {
            }
        }

        public class SetAutoOff_Out
        {
            public bool Result;
            public SetAutoOff_Out()
            {
            }
        }

        protected class Dim_In
        {
            public long deviceID;
            public string endpointAddress;
            public int dimValue;
            public Dim_In()
            {
            }
        }

        public class Dim_Out
        {
            public bool Result;
            public Dim_Out()
            {
            }
        }

        protected class SetFadeRate_In
        {
            public long deviceID;
            public string endpointAddress;
            public float fadeRate;
            public SetFadeRate_In()
            {
            }
        }

        public class SetFadeRate_Out
        {
            public bool Result;
            public SetFadeRate_Out()
            {
            }
        }

        protected class CurtainStop_In
        {
            public long deviceID;
            public string endpointAddress;
            public CurtainStop_In()
            {
            }
        }

        public class CurtainStop_Out
        {
            public bool Result;
            public CurtainStop_Out()
            {
            }
        }

        protected class CurtainUp_In
        {
            public long deviceID;
            public string endpointAddress;
            public bool stopIfMoving;
            public CurtainUp_In()
            {
            }
        }

        public class CurtainUp_Out
        {
            public bool Result;
            public CurtainUp_Out()
            {
            }
        }

        protected class CurtainDown_In
        {
            public long deviceID;
            public string endpointAddress;
            public bool stopIfMoving;
            public CurtainDown_In()
            {
            }
        }

        public class CurtainDown_Out
        {
            public bool Result;
            public CurtainDown_Out()
            {
            }
        }

        protected class CurtainSetPosition_In
        {
            public long deviceID;
            public string endpointAddress;
            public byte position;
            public CurtainSetPosition_In()
            {
            }
        }

        public class CurtainSetPosition_Out
        {
            public bool Result;
            public CurtainSetPosition_Out()
            {
            }
        }

        /// <summary>
        /// Field set mirrors HVACSetModes: the temperature and both mode bytes are always present,
        /// and flags selects among them.
        /// </summary>
        protected class HVACSetModes_In
        {
            public long deviceID;
            public string endpointAddress;
            public double desiredTempC;
            public byte mode;
            public byte fanMode;
            public byte flags;
            public HVACSetModes_In()
            {
            }
        }

        public class HVACSetModes_Out
        {
            public bool Result;
            public HVACSetModes_Out()
            {
            }
        }

        protected class HVACSendCommand_In
        {
            public long deviceID;
            public string endpointAddress;
            public byte subCommand;
            public HVACSendCommand_In()
            {
            }
        }

        public class HVACSendCommand_Out
        {
            public bool Result;
            public HVACSendCommand_Out()
            {
            }
        }

        protected class ActivateScene_In
        {
            public long sceneID;
            public ActivateScene_In()
            {
            }
        }

        public class ActivateScene_Out
        {
            public bool Result;
            public ActivateScene_Out()
            {
            }
        }

        protected class ProgramEndpointScenes_In
        {
            public long deviceID;
            public string endpointAddress;
            public ProgramEndpointScenes_In()
            {
            }
        }

        public class ProgramEndpointScenes_Out
        {
            public bool Result;
            public ProgramEndpointScenes_Out()
            {
            }
        }

        protected class EndpointEnrollmentStart_In
        {
            public long deviceID;
            public string endpointAddress;
            /// <summary>
            /// Capital N on purpose relative to the other fields. Keep it as it is unless the
            /// service side changes too.
            /// </summary>
            public string Name;
            public int timeOut;
            public EndpointEnrollmentStart_In()
            {
            }
        }

        public class EndpointEnrollmentStart_Out
        {
            /// <summary>
            /// Unlike the bool replies, Result here is a CommandResponse object, so a reply without
            /// it leaves Result null rather than false.
            /// </summary>
            public CommandResponse Result;
            public EndpointEnrollmentStart_Out()
            {
            }
        }

        protected class EndpointEnrollmentCancel_In
        {
            public long deviceID;
            public string endpointAddress;
            public EndpointEnrollmentCancel_In()
            {
            }
        }

        public class EndpointEnrollmentCancel_Out
        {
            public CommandResponse Result;
            public EndpointEnrollmentCancel_Out()
            {
            }
        }

        protected class EndpointEnrollmentGetStatus_In
        {
            public long deviceID;
            public string endpointAddress;
            public EndpointEnrollmentGetStatus_In()
            {
            }
        }

        public class EndpointEnrollmentGetStatus_Out
        {
            public CommandEndpointEnrollmentResponse Result;
            public EndpointEnrollmentGetStatus_Out()
            {
            }
        }

        protected class EndpointEnrollmentDelete_In
        {
            public long deviceID;
            public string endpointAddress;
            public string childEndpointAddress;
            public EndpointEnrollmentDelete_In()
            {
            }
        }

        public class EndpointEnrollmentDelete_Out
        {
            public CommandResponse Result;
            public EndpointEnrollmentDelete_Out()
            {
            }
        }

        protected class DoorlockLockUnlock_In
        {
            public long deviceID;
            public string endpointAddress;
            public bool isLocked;
            public string entryCode;
            public DoorlockLockUnlock_In()
            {
            }
        }

        public class DoorlockLockUnlock_Out
        {
            public CommandResponse Result;
            public DoorlockLockUnlock_Out()
            {
            }
        }

        protected class DoorlockSynchronizeUser_In
        {
            public long deviceID;
            public string endpointAddress;
            public int userID;
            public bool enabled;
            public string entryCode;
            public SynchronizationOperationType operationType;
            public DoorlockSynchronizeUser_In()
            {
            }
        }

        public class DoorlockSynchronizeUser_Out
        {
            public CommandResponse Result;
            public DoorlockSynchronizeUser_Out()
            {
            }
        }

        protected class DoorlockSynchronizeSlot_In
        {
            public long deviceID;
            public string endpointAddress;
            public int userID;
            /// <summary>
            /// slot travels as a nested object. Its own fields become part of the request for
            /// DoorlockSynchronizeSlot.
            /// </summary>
            public AccessControlSlotSyncInfo slot;
            public SynchronizationOperationType operationType;
            public DoorlockSynchronizeSlot_In()
            {
            }
        }

        public class DoorlockSynchronizeSlot_Out
        {
            public CommandResponse Result;
            public DoorlockSynchronizeSlot_Out()
            {
            }
        }

        protected class SendCustomCommand_In
        {
            public long deviceID;
            public string endpointAddress;
            public byte customCommandID;
            public string dataBytesBase64;
            public SendCustomCommand_In()
            {
            }
        }

        public class SendCustomCommand_Out
        {
            public bool Result;
            public SendCustomCommand_Out()
            {
            }
        }

        protected class SendCustomCommandWithResponse_In
        {
            public long deviceID;
            public string endpointAddress;
            public byte customCommandID;
            public string dataBytesBase64;
            public SendCustomCommandWithResponse_In()
            {
            }
        }

        /// <summary>
        /// This reply type must stay public because it appears in the public return type of
        /// SendCustomCommandWithResponseAsync. A public method cannot expose a less accessible
        /// type.
        /// </summary>
        public class SendCustomCommandWithResponse_Out
        {
            /// <summary>
            /// responseCommandID is a byte like customCommandID, so replies carry a command number
            /// from 0 to 255.
            /// </summary>
            public byte responseCommandID;
            public string responseBytesBase64;
            public bool Result;
            public SendCustomCommandWithResponse_Out()
            {
            }
        }

        protected class UpdateDeviceFirmware_In
        {
            public long deviceID;
            public string updateURL;
            public UpdateDeviceFirmware_In()
            {
            }
        }

        public class UpdateDeviceFirmware_Out
        {
            public bool Result;
            public UpdateDeviceFirmware_Out()
            {
            }
        }

        protected class RebootDevice_In
        {
            public long deviceID;
            public RebootDevice_In()
            {
            }
        }

        public class RebootDevice_Out
        {
            public bool Result;
            public RebootDevice_Out()
            {
            }
        }

        protected class GetDeviceVersion_In
        {
            public long deviceID;
            public GetDeviceVersion_In()
            {
            }
        }

        public class GetDeviceVersion_Out
        {
            /// <summary>
            /// Result is an object, so callers read the version details from
            /// CommandDeviceVersionResponse rather than a success flag.
            /// </summary>
            public CommandDeviceVersionResponse Result;
            public GetDeviceVersion_Out()
            {
            }
        }

        #endregion

    }
}
