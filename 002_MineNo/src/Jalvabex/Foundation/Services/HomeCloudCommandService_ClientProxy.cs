/*
 * Turns typed C# calls into named operations on a remote command service. Each public method
 * copies its arguments into a matching request object and passes the serialized request, with a
 * fixed operation name, to the inherited ExecuteMethod or ExecuteMethodAsync. It then deserializes
 * the returned JSON text into a matching response object and returns that object's single result
 * field. Every operation comes in two forms: a blocking one, and an async one that takes an
 * optional CancellationTokenSource. Both forms build the same request. The nested _In and _Out
 * classes hold no logic and only fix the shape of the data sent and received, and the proxy
 * declares no fields of its own.
 */
namespace Jalvabex.Foundation.Services
{
    using Jalvabex.Foundation.Common.WebServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;


    /// <summary>
    /// The transport and the Serialize and Deserialize helpers come from WSClientProxyJson. This
    /// class only maps arguments to request objects and picks the result out of each reply, so a
    /// change to how calls travel belongs in the base class, not here.
    /// </summary>
    public class HomeCloudCommandService_ClientProxy : WSClientProxyJson
    {

        /// <summary>
        /// Sends an empty Ping_In and returns PingResult from the Ping_Out reply. Its result type
        /// is ResponseContract, unlike the CommandResponse that most commands here return.
        /// </summary>
        public ResponseContract Ping()
        {
            // The empty request is still serialized rather than skipped, so Ping takes the same
            // ExecuteMethod path as every other operation and can test that path end to end.
            Ping_In input = new Ping_In();
            // The string literal, not the C# method name, names the operation for ExecuteMethod.
            // Renaming the method leaves the call unchanged, while editing the string calls a
            // different operation or one that does not exist.
            string json = ExecuteMethod("Ping", Serialize(input));
            // The generic argument picks the type to fill. If the reply has no member named
            // PingResult, the field is left at its default of null, and that null is what the
            // method returns.
            Ping_Out output = Deserialize<Ping_Out>(json);
            return output.PingResult;
        }

        /// <summary>
        /// Builds the same request as Ping but awaits ExecuteMethodAsync. The
        /// CancellationTokenSource defaults to null and is handed on unchanged, so whatever
        /// cancellation does is decided in the base method.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> PingAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Ping_In input = new Ping_In();
            // No ConfigureAwait is used, so the code after this await resumes on the captured
            // context if there is one. Deserialization therefore runs there, and only after the
            // reply has arrived.
            string json = await ExecuteMethodAsync("Ping", Serialize(input), cancellationToken);
            Ping_Out output = Deserialize<Ping_Out>(json);
            return output.PingResult;
        }

        /// <summary>
        /// Sends the token, endpoint and stopIfMoving under the CurtainDown operation and returns
        /// CurtainDownResult. The flag is only forwarded; nothing here acts on it.
        /// </summary>
        public CommandResponse CurtainDown(AccessToken token, long endpointID, bool stopIfMoving)
        {
            CurtainDown_In input = new CurtainDown_In();
            // Each argument goes into the field of the same name. Those field names, not the order
            // of the parameters, are what the serialized request carries.
            input.token = token;
            input.endpointID = endpointID;
            input.stopIfMoving = stopIfMoving;
            string json = ExecuteMethod("CurtainDown", Serialize(input));
            CurtainDown_Out output = Deserialize<CurtainDown_Out>(json);
            return output.CurtainDownResult;
        }

        /// <summary>
        /// Builds its request field for field like CurtainDown. No request-building code is shared,
        /// so a parameter added to one form must be added by hand to the other.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> CurtainDownAsync(AccessToken token, long endpointID, bool stopIfMoving, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CurtainDown_In input = new CurtainDown_In();
            input.token = token;
            input.endpointID = endpointID;
            input.stopIfMoving = stopIfMoving;
            // The CancellationTokenSource is the only extra argument, and it goes to
            // ExecuteMethodAsync, not into the request, so the request is identical to the
            // blocking one.
            string json = await ExecuteMethodAsync("CurtainDown", Serialize(input), cancellationToken);
            CurtainDown_Out output = Deserialize<CurtainDown_Out>(json);
            return output.CurtainDownResult;
        }

        /// <summary>
        /// Same shape as CurtainDown; only the operation name and the _In/_Out pair differ, so both
        /// directions carry exactly token, endpointID and stopIfMoving.
        /// </summary>
        public CommandResponse CurtainUp(AccessToken token, long endpointID, bool stopIfMoving)
        {
            CurtainUp_In input = new CurtainUp_In();
            input.token = token;
            input.endpointID = endpointID;
            input.stopIfMoving = stopIfMoving;
            // "CurtainUp" has to match the operation name the service exposes. A typo here still
            // compiles and only shows up when the call is made.
            string json = ExecuteMethod("CurtainUp", Serialize(input));
            CurtainUp_Out output = Deserialize<CurtainUp_Out>(json);
            return output.CurtainUpResult;
        }

        /// <summary>
        /// Async twin of CurtainUp: same three request fields, same operation string, and the
        /// result is taken from CurtainUpResult after the awaited call returns.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> CurtainUpAsync(AccessToken token, long endpointID, bool stopIfMoving, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CurtainUp_In input = new CurtainUp_In();
            input.token = token;
            input.endpointID = endpointID;
            input.stopIfMoving = stopIfMoving;
            string json = await ExecuteMethodAsync("CurtainUp", Serialize(input), cancellationToken);
            CurtainUp_Out output = Deserialize<CurtainUp_Out>(json);
            return output.CurtainUpResult;
        }

        /// <summary>
        /// position is a byte, so only 0 to 255 can be expressed. For example, (byte)300 in an
        /// unchecked context becomes 44 before this method ever sees it. No further range check is
        /// made here.
        /// </summary>
        public CommandResponse CurtainSetPosition(AccessToken token, long endpointID, byte position)
        {
            CurtainSetPosition_In input = new CurtainSetPosition_In();
            input.token = token;
            input.endpointID = endpointID;
            // The byte is copied as is. A caller working in percent, for example, must already
            // have mapped the value into the byte range, since no scaling happens here.
            input.position = position;
            string json = ExecuteMethod("CurtainSetPosition", Serialize(input));
            CurtainSetPosition_Out output = Deserialize<CurtainSetPosition_Out>(json);
            return output.CurtainSetPositionResult;
        }

        /// <summary>
        /// Async twin of CurtainSetPosition. The same byte limit applies, because the parameter and
        /// the request field are both byte.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> CurtainSetPositionAsync(AccessToken token, long endpointID, byte position, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CurtainSetPosition_In input = new CurtainSetPosition_In();
            input.token = token;
            input.endpointID = endpointID;
            input.position = position;
            string json = await ExecuteMethodAsync("CurtainSetPosition", Serialize(input), cancellationToken);
            CurtainSetPosition_Out output = Deserialize<CurtainSetPosition_Out>(json);
            return output.CurtainSetPositionResult;
        }

        /// <summary>
        /// Takes no direction or flag: the token and the endpoint are the whole request, which is
        /// why CurtainStop_In has only those two fields.
        /// </summary>
        public CommandResponse CurtainStop(AccessToken token, long endpointID)
        {
            CurtainStop_In input = new CurtainStop_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = ExecuteMethod("CurtainStop", Serialize(input));
            CurtainStop_Out output = Deserialize<CurtainStop_Out>(json);
            return output.CurtainStopResult;
        }

        /// <summary>
        /// Async twin of CurtainStop. The two-field request is unchanged, and cancellation goes
        /// only to ExecuteMethodAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> CurtainStopAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CurtainStop_In input = new CurtainStop_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("CurtainStop", Serialize(input), cancellationToken);
            CurtainStop_Out output = Deserialize<CurtainStop_Out>(json);
            return output.CurtainStopResult;
        }

        /// <summary>
        /// Packs four settings into one request: a double target temperature and three raw bytes.
        /// This proxy does not interpret mode, fanMode or flags, so callers must pass codes the
        /// service understands.
        /// </summary>
        public CommandResponse HVACSetModes(AccessToken token, long endpointID, double desiredTempC, byte mode, byte fanMode, byte flags)
        {
            HVACSetModes_In input = new HVACSetModes_In();
            input.token = token;
            input.endpointID = endpointID;
            // desiredTempC is sent exactly as given, with no rounding or unit conversion. For
            // example, 21.5 leaves as 21.5.
            input.desiredTempC = desiredTempC;
            input.mode = mode;
            input.fanMode = fanMode;
            input.flags = flags;
            string json = ExecuteMethod("HVACSetModes", Serialize(input));
            HVACSetModes_Out output = Deserialize<HVACSetModes_Out>(json);
            return output.HVACSetModesResult;
        }

        /// <summary>
        /// Async twin of HVACSetModes. It must set all six fields like the blocking form, or the
        /// request would carry default zeros for the missing ones.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> HVACSetModesAsync(AccessToken token, long endpointID, double desiredTempC, byte mode, byte fanMode, byte flags, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            HVACSetModes_In input = new HVACSetModes_In();
            input.token = token;
            input.endpointID = endpointID;
            input.desiredTempC = desiredTempC;
            input.mode = mode;
            input.fanMode = fanMode;
            input.flags = flags;
            string json = await ExecuteMethodAsync("HVACSetModes", Serialize(input), cancellationToken);
            HVACSetModes_Out output = Deserialize<HVACSetModes_Out>(json);
            return output.HVACSetModesResult;
        }

        /// <summary>
        /// Only the token and the endpoint are sent. No parameter values travel with this call, so
        /// none are chosen by the caller through this method.
        /// </summary>
        public CommandResponse ProgramEndpointParameters(AccessToken token, long endpointID)
        {
            ProgramEndpointParameters_In input = new ProgramEndpointParameters_In();
            input.token = token;
            input.endpointID = endpointID;
            // Uses the same request shape as CurtainStop, but under a different operation name.
            // The name alone tells the service what is asked.
            string json = ExecuteMethod("ProgramEndpointParameters", Serialize(input));
            ProgramEndpointParameters_Out output = Deserialize<ProgramEndpointParameters_Out>(json);
            return output.ProgramEndpointParametersResult;
        }

        /// <summary>
        /// Async twin of ProgramEndpointParameters. Both forms send the same two-field request.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> ProgramEndpointParametersAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProgramEndpointParameters_In input = new ProgramEndpointParameters_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("ProgramEndpointParameters", Serialize(input), cancellationToken);
            ProgramEndpointParameters_Out output = Deserialize<ProgramEndpointParameters_Out>(json);
            return output.ProgramEndpointParametersResult;
        }

        /// <summary>
        /// dataBytesBase64 is forwarded as text, with no encoding or validation. Callers must
        /// encode the payload first: for example, Convert.ToBase64String on bytes 1, 2 and 3 gives
        /// "AQID".
        /// </summary>
        public CommandResponse SendCustomCommand(AccessToken token, long endpointID, byte customCommandID, string dataBytesBase64)
        {
            SendCustomCommand_In input = new SendCustomCommand_In();
            input.token = token;
            input.endpointID = endpointID;
            // customCommandID is a byte, so at most 256 distinct IDs can be sent. The proxy
            // assigns no meaning to any of them.
            input.customCommandID = customCommandID;
            input.dataBytesBase64 = dataBytesBase64;
            string json = ExecuteMethod("SendCustomCommand", Serialize(input));
            SendCustomCommand_Out output = Deserialize<SendCustomCommand_Out>(json);
            return output.SendCustomCommandResult;
        }

        /// <summary>
        /// Async twin of SendCustomCommand. The payload string is still passed through unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> SendCustomCommandAsync(AccessToken token, long endpointID, byte customCommandID, string dataBytesBase64, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SendCustomCommand_In input = new SendCustomCommand_In();
            input.token = token;
            input.endpointID = endpointID;
            input.customCommandID = customCommandID;
            input.dataBytesBase64 = dataBytesBase64;
            string json = await ExecuteMethodAsync("SendCustomCommand", Serialize(input), cancellationToken);
            SendCustomCommand_Out output = Deserialize<SendCustomCommand_Out>(json);
            return output.SendCustomCommandResult;
        }

        /// <summary>
        /// Unlike SendCustomCommand, this sends a deviceID as well as the endpointID and returns a
        /// CommandOutputResponse instead of a CommandResponse. Use it when the reply is expected to
        /// carry output.
        /// </summary>
        public CommandOutputResponse SendCustomCommandWithResponse(AccessToken token, long deviceID, long endpointID, byte customCommandID, string dataBytesBase64)
        {
            SendCustomCommandWithResponse_In input = new SendCustomCommandWithResponse_In();
            input.token = token;
            // deviceID and endpointID are both long, and they sit next to each other in the
            // parameter list, so swapping them still compiles. Keep the order deviceID, endpointID
            // when calling.
            input.deviceID = deviceID;
            input.endpointID = endpointID;
            input.customCommandID = customCommandID;
            input.dataBytesBase64 = dataBytesBase64;
            string json = ExecuteMethod("SendCustomCommandWithResponse", Serialize(input));
            SendCustomCommandWithResponse_Out output = Deserialize<SendCustomCommandWithResponse_Out>(json);
            return output.SendCustomCommandWithResponseResult;
        }

        /// <summary>
        /// Async twin of SendCustomCommandWithResponse. It returns the same CommandOutputResponse,
        /// read from SendCustomCommandWithResponseResult.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandOutputResponse> SendCustomCommandWithResponseAsync(AccessToken token, long deviceID, long endpointID, byte customCommandID, string dataBytesBase64, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SendCustomCommandWithResponse_In input = new SendCustomCommandWithResponse_In();
            input.token = token;
            input.deviceID = deviceID;
            input.endpointID = endpointID;
            input.customCommandID = customCommandID;
            input.dataBytesBase64 = dataBytesBase64;
            string json = await ExecuteMethodAsync("SendCustomCommandWithResponse", Serialize(input), cancellationToken);
            SendCustomCommandWithResponse_Out output = Deserialize<SendCustomCommandWithResponse_Out>(json);
            return output.SendCustomCommandWithResponseResult;
        }

        /// <summary>
        /// subCommand is one raw byte passed through unchecked. Unlike HVACSetModes, no
        /// temperature, mode or flags travel with it.
        /// </summary>
        public CommandResponse HVACSendCommand(AccessToken token, long endpointID, byte subCommand)
        {
            HVACSendCommand_In input = new HVACSendCommand_In();
            input.token = token;
            input.endpointID = endpointID;
            input.subCommand = subCommand;
            string json = ExecuteMethod("HVACSendCommand", Serialize(input));
            HVACSendCommand_Out output = Deserialize<HVACSendCommand_Out>(json);
            return output.HVACSendCommandResult;
        }

        /// <summary>
        /// Async twin of HVACSendCommand, with the same three-field request.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> HVACSendCommandAsync(AccessToken token, long endpointID, byte subCommand, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            HVACSendCommand_In input = new HVACSendCommand_In();
            input.token = token;
            input.endpointID = endpointID;
            input.subCommand = subCommand;
            string json = await ExecuteMethodAsync("HVACSendCommand", Serialize(input), cancellationToken);
            HVACSendCommand_Out output = Deserialize<HVACSendCommand_Out>(json);
            return output.HVACSendCommandResult;
        }

        /// <summary>
        /// Addressed by deviceID rather than endpointID. updateURL is sent as a plain string and is
        /// not parsed, checked or made absolute here.
        /// </summary>
        public CommandResponse UpdateDeviceFirmware(AccessToken token, long deviceID, string updateURL)
        {
            UpdateDeviceFirmware_In input = new UpdateDeviceFirmware_In();
            input.token = token;
            input.deviceID = deviceID;
            input.updateURL = updateURL;
            string json = ExecuteMethod("UpdateDeviceFirmware", Serialize(input));
            UpdateDeviceFirmware_Out output = Deserialize<UpdateDeviceFirmware_Out>(json);
            return output.UpdateDeviceFirmwareResult;
        }

        /// <summary>
        /// Async twin of UpdateDeviceFirmware. A null updateURL is placed in the request just as in
        /// the blocking form.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> UpdateDeviceFirmwareAsync(AccessToken token, long deviceID, string updateURL, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateDeviceFirmware_In input = new UpdateDeviceFirmware_In();
            input.token = token;
            input.deviceID = deviceID;
            input.updateURL = updateURL;
            string json = await ExecuteMethodAsync("UpdateDeviceFirmware", Serialize(input), cancellationToken);
            UpdateDeviceFirmware_Out output = Deserialize<UpdateDeviceFirmware_Out>(json);
            return output.UpdateDeviceFirmwareResult;
        }

        /// <summary>
        /// Keyed by sceneID alone, with no endpoint or device, so the request names only the scene.
        /// </summary>
        public CommandResponse ActivateScene(AccessToken token, long sceneID)
        {
            ActivateScene_In input = new ActivateScene_In();
            input.token = token;
            input.sceneID = sceneID;
            string json = ExecuteMethod("ActivateScene", Serialize(input));
            ActivateScene_Out output = Deserialize<ActivateScene_Out>(json);
            return output.ActivateSceneResult;
        }

        /// <summary>
        /// Async twin of ActivateScene, returning ActivateSceneResult after the awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> ActivateSceneAsync(AccessToken token, long sceneID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ActivateScene_In input = new ActivateScene_In();
            input.token = token;
            input.sceneID = sceneID;
            string json = await ExecuteMethodAsync("ActivateScene", Serialize(input), cancellationToken);
            ActivateScene_Out output = Deserialize<ActivateScene_Out>(json);
            return output.ActivateSceneResult;
        }

        /// <summary>
        /// Takes an endpointID, whereas ActivateScene takes a sceneID. Both are long, so mixing
        /// them up compiles without error; pass the ID that the parameter name asks for.
        /// </summary>
        public CommandResponse ProgramEndpointScenes(AccessToken token, long endpointID)
        {
            ProgramEndpointScenes_In input = new ProgramEndpointScenes_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = ExecuteMethod("ProgramEndpointScenes", Serialize(input));
            ProgramEndpointScenes_Out output = Deserialize<ProgramEndpointScenes_Out>(json);
            return output.ProgramEndpointScenesResult;
        }

        /// <summary>
        /// Async twin of ProgramEndpointScenes, with the same endpoint-only request.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> ProgramEndpointScenesAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProgramEndpointScenes_In input = new ProgramEndpointScenes_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("ProgramEndpointScenes", Serialize(input), cancellationToken);
            ProgramEndpointScenes_Out output = Deserialize<ProgramEndpointScenes_Out>(json);
            return output.ProgramEndpointScenesResult;
        }

        /// <summary>
        /// Works at device level through deviceID and sends nothing else besides the token.
        /// </summary>
        public CommandResponse UnjoinDevice(AccessToken token, long deviceID)
        {
            UnjoinDevice_In input = new UnjoinDevice_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = ExecuteMethod("UnjoinDevice", Serialize(input));
            UnjoinDevice_Out output = Deserialize<UnjoinDevice_Out>(json);
            return output.UnjoinDeviceResult;
        }

        /// <summary>
        /// Async twin of UnjoinDevice, using the same two-field request and result field.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> UnjoinDeviceAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UnjoinDevice_In input = new UnjoinDevice_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = await ExecuteMethodAsync("UnjoinDevice", Serialize(input), cancellationToken);
            UnjoinDevice_Out output = Deserialize<UnjoinDevice_Out>(json);
            return output.UnjoinDeviceResult;
        }

        /// <summary>
        /// dimValue is an int and no range is enforced here. Values such as 150 or -1 are sent as
        /// is, and any limit is applied only by the service.
        /// </summary>
        public CommandResponse Dim(AccessToken token, long endpointID, int dimValue)
        {
            Dim_In input = new Dim_In();
            input.token = token;
            input.endpointID = endpointID;
            input.dimValue = dimValue;
            string json = ExecuteMethod("Dim", Serialize(input));
            Dim_Out output = Deserialize<Dim_Out>(json);
            return output.DimResult;
        }

        /// <summary>
        /// Async twin of Dim, with the same unchecked int value.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> DimAsync(AccessToken token, long endpointID, int dimValue, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Dim_In input = new Dim_In();
            input.token = token;
            input.endpointID = endpointID;
            input.dimValue = dimValue;
            string json = await ExecuteMethodAsync("Dim", Serialize(input), cancellationToken);
            Dim_Out output = Deserialize<Dim_Out>(json);
            return output.DimResult;
        }

        /// <summary>
        /// The single bool is the whole command: true and false use the same request type and
        /// operation name, differing only in isOn.
        /// </summary>
        public CommandResponse OnOffSwitch(AccessToken token, long endpointID, bool isOn)
        {
            OnOffSwitch_In input = new OnOffSwitch_In();
            input.token = token;
            input.endpointID = endpointID;
            input.isOn = isOn;
            string json = ExecuteMethod("OnOffSwitch", Serialize(input));
            OnOffSwitch_Out output = Deserialize<OnOffSwitch_Out>(json);
            return output.OnOffSwitchResult;
        }

        /// <summary>
        /// Async twin of OnOffSwitch.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> OnOffSwitchAsync(AccessToken token, long endpointID, bool isOn, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            OnOffSwitch_In input = new OnOffSwitch_In();
            input.token = token;
            input.endpointID = endpointID;
            input.isOn = isOn;
            string json = await ExecuteMethodAsync("OnOffSwitch", Serialize(input), cancellationToken);
            OnOffSwitch_Out output = Deserialize<OnOffSwitch_Out>(json);
            return output.OnOffSwitchResult;
        }

        /// <summary>
        /// The only operation here that returns a ListOfIDsResponse. It is scoped by homeID rather
        /// than by an endpoint or a device.
        /// </summary>
        public ListOfIDsResponse EnumEndpointsWithOutdatedScenes(AccessToken token, long homeID)
        {
            EnumEndpointsWithOutdatedScenes_In input = new EnumEndpointsWithOutdatedScenes_In();
            input.token = token;
            input.homeID = homeID;
            string json = ExecuteMethod("EnumEndpointsWithOutdatedScenes", Serialize(input));
            EnumEndpointsWithOutdatedScenes_Out output = Deserialize<EnumEndpointsWithOutdatedScenes_Out>(json);
            return output.EnumEndpointsWithOutdatedScenesResult;
        }

        /// <summary>
        /// Async twin of EnumEndpointsWithOutdatedScenes. The result is read from
        /// EnumEndpointsWithOutdatedScenesResult, the same as in the blocking form.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfIDsResponse> EnumEndpointsWithOutdatedScenesAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumEndpointsWithOutdatedScenes_In input = new EnumEndpointsWithOutdatedScenes_In();
            input.token = token;
            input.homeID = homeID;
            string json = await ExecuteMethodAsync("EnumEndpointsWithOutdatedScenes", Serialize(input), cancellationToken);
            EnumEndpointsWithOutdatedScenes_Out output = Deserialize<EnumEndpointsWithOutdatedScenes_Out>(json);
            return output.EnumEndpointsWithOutdatedScenesResult;
        }

        /// <summary>
        /// Sends only the token and deviceID, in the same shape as UnjoinDevice. Only the operation
        /// name tells the two apart.
        /// </summary>
        public CommandResponse RebootDevice(AccessToken token, long deviceID)
        {
            RebootDevice_In input = new RebootDevice_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = ExecuteMethod("RebootDevice", Serialize(input));
            RebootDevice_Out output = Deserialize<RebootDevice_Out>(json);
            return output.RebootDeviceResult;
        }

        /// <summary>
        /// Async twin of RebootDevice.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> RebootDeviceAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            RebootDevice_In input = new RebootDevice_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = await ExecuteMethodAsync("RebootDevice", Serialize(input), cancellationToken);
            RebootDevice_Out output = Deserialize<RebootDevice_Out>(json);
            return output.RebootDeviceResult;
        }

        /// <summary>
        /// Scoped by homeID and carries an isInside flag. The proxy forwards the flag unchanged and
        /// selects no scenes itself.
        /// </summary>
        public CommandResponse ActivateScenesFromGeofencing(AccessToken token, long homeID, bool isInside)
        {
            ActivateScenesFromGeofencing_In input = new ActivateScenesFromGeofencing_In();
            input.token = token;
            input.homeID = homeID;
            input.isInside = isInside;
            string json = ExecuteMethod("ActivateScenesFromGeofencing", Serialize(input));
            ActivateScenesFromGeofencing_Out output = Deserialize<ActivateScenesFromGeofencing_Out>(json);
            return output.ActivateScenesFromGeofencingResult;
        }

        /// <summary>
        /// Async twin of ActivateScenesFromGeofencing, with the same homeID and flag.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> ActivateScenesFromGeofencingAsync(AccessToken token, long homeID, bool isInside, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ActivateScenesFromGeofencing_In input = new ActivateScenesFromGeofencing_In();
            input.token = token;
            input.homeID = homeID;
            input.isInside = isInside;
            string json = await ExecuteMethodAsync("ActivateScenesFromGeofencing", Serialize(input), cancellationToken);
            ActivateScenesFromGeofencing_Out output = Deserialize<ActivateScenesFromGeofencing_Out>(json);
            return output.ActivateScenesFromGeofencingResult;
        }

        /// <summary>
        /// offTimeout is an int sent unchanged. Zero and negative values are not filtered here, and
        /// no unit conversion is applied.
        /// </summary>
        public CommandResponse SetAutoOff(AccessToken token, long endpointID, int offTimeout)
        {
            SetAutoOff_In input = new SetAutoOff_In();
            input.token = token;
            input.endpointID = endpointID;
            input.offTimeout = offTimeout;
            string json = ExecuteMethod("SetAutoOff", Serialize(input));
            SetAutoOff_Out output = Deserialize<SetAutoOff_Out>(json);
            return output.SetAutoOffResult;
        }

        /// <summary>
        /// Async twin of SetAutoOff.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> SetAutoOffAsync(AccessToken token, long endpointID, int offTimeout, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SetAutoOff_In input = new SetAutoOff_In();
            input.token = token;
            input.endpointID = endpointID;
            input.offTimeout = offTimeout;
            string json = await ExecuteMethodAsync("SetAutoOff", Serialize(input), cancellationToken);
            SetAutoOff_Out output = Deserialize<SetAutoOff_Out>(json);
            return output.SetAutoOffResult;
        }

        /// <summary>
        /// fadeRate is a float, so a double from the caller needs an explicit cast. The cast keeps
        /// only about seven significant digits: 0.123456789 arrives as about 0.1234568.
        /// </summary>
        public CommandResponse SetFadeRate(AccessToken token, long endpointID, float fadeRate)
        {
            SetFadeRate_In input = new SetFadeRate_In();
            input.token = token;
            input.endpointID = endpointID;
            input.fadeRate = fadeRate;
            string json = ExecuteMethod("SetFadeRate", Serialize(input));
            SetFadeRate_Out output = Deserialize<SetFadeRate_Out>(json);
            return output.SetFadeRateResult;
        }

        /// <summary>
        /// Async twin of SetFadeRate, taking the same float.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> SetFadeRateAsync(AccessToken token, long endpointID, float fadeRate, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SetFadeRate_In input = new SetFadeRate_In();
            input.token = token;
            input.endpointID = endpointID;
            input.fadeRate = fadeRate;
            string json = await ExecuteMethodAsync("SetFadeRate", Serialize(input), cancellationToken);
            SetFadeRate_Out output = Deserialize<SetFadeRate_Out>(json);
            return output.SetFadeRateResult;
        }

        /// <summary>
        /// Sends only the token and the endpoint. Nothing else is sent to pick what gets
        /// synchronized.
        /// </summary>
        public CommandResponse ForceMasterUserSynchronization(AccessToken token, long endpointID)
        {
            ForceMasterUserSynchronization_In input = new ForceMasterUserSynchronization_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = ExecuteMethod("ForceMasterUserSynchronization", Serialize(input));
            ForceMasterUserSynchronization_Out output = Deserialize<ForceMasterUserSynchronization_Out>(json);
            return output.ForceMasterUserSynchronizationResult;
        }

        /// <summary>
        /// Async twin of ForceMasterUserSynchronization.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> ForceMasterUserSynchronizationAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ForceMasterUserSynchronization_In input = new ForceMasterUserSynchronization_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("ForceMasterUserSynchronization", Serialize(input), cancellationToken);
            ForceMasterUserSynchronization_Out output = Deserialize<ForceMasterUserSynchronization_Out>(json);
            return output.ForceMasterUserSynchronizationResult;
        }

        /// <summary>
        /// isLocked chooses the direction, and entryCode is placed in the request exactly as given,
        /// including null or empty. The proxy neither checks nor alters it.
        /// </summary>
        public CommandResponse DoorlockLockUnlock(AccessToken token, long endpointID, bool isLocked, string entryCode)
        {
            DoorlockLockUnlock_In input = new DoorlockLockUnlock_In();
            input.token = token;
            input.endpointID = endpointID;
            input.isLocked = isLocked;
            input.entryCode = entryCode;
            string json = ExecuteMethod("DoorlockLockUnlock", Serialize(input));
            DoorlockLockUnlock_Out output = Deserialize<DoorlockLockUnlock_Out>(json);
            return output.DoorlockLockUnlockResult;
        }

        /// <summary>
        /// Async twin of DoorlockLockUnlock. It builds the same four-field request, entryCode
        /// included.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> DoorlockLockUnlockAsync(AccessToken token, long endpointID, bool isLocked, string entryCode, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DoorlockLockUnlock_In input = new DoorlockLockUnlock_In();
            input.token = token;
            input.endpointID = endpointID;
            input.isLocked = isLocked;
            input.entryCode = entryCode;
            string json = await ExecuteMethodAsync("DoorlockLockUnlock", Serialize(input), cancellationToken);
            DoorlockLockUnlock_Out output = Deserialize<DoorlockLockUnlock_Out>(json);
            return output.DoorlockLockUnlockResult;
        }

        /// <summary>
        /// Sends an operationName string and an int timeout along with the endpoint.
        /// EndpointEnrollmentCancel and EndpointEnrollmentGetStatus take the same token and
        /// endpointID pair.
        /// </summary>
        public CommandResponse EndpointEnrollmentStart(AccessToken token, long endpointID, string operationName, int timeout)
        {
            EndpointEnrollmentStart_In input = new EndpointEnrollmentStart_In();
            input.token = token;
            input.endpointID = endpointID;
            input.operationName = operationName;
            input.timeout = timeout;
            // Neither operationName nor timeout is checked here. An empty name or a zero timeout
            // is sent as is.
            string json = ExecuteMethod("EndpointEnrollmentStart", Serialize(input));
            EndpointEnrollmentStart_Out output = Deserialize<EndpointEnrollmentStart_Out>(json);
            return output.EndpointEnrollmentStartResult;
        }

        /// <summary>
        /// Async twin of EndpointEnrollmentStart.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> EndpointEnrollmentStartAsync(AccessToken token, long endpointID, string operationName, int timeout, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentStart_In input = new EndpointEnrollmentStart_In();
            input.token = token;
            input.endpointID = endpointID;
            input.operationName = operationName;
            input.timeout = timeout;
            string json = await ExecuteMethodAsync("EndpointEnrollmentStart", Serialize(input), cancellationToken);
            EndpointEnrollmentStart_Out output = Deserialize<EndpointEnrollmentStart_Out>(json);
            return output.EndpointEnrollmentStartResult;
        }

        /// <summary>
        /// Identifies its target only by endpointID, so the same endpointID given to
        /// EndpointEnrollmentStart is what the request carries.
        /// </summary>
        public CommandResponse EndpointEnrollmentCancel(AccessToken token, long endpointID)
        {
            EndpointEnrollmentCancel_In input = new EndpointEnrollmentCancel_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = ExecuteMethod("EndpointEnrollmentCancel", Serialize(input));
            EndpointEnrollmentCancel_Out output = Deserialize<EndpointEnrollmentCancel_Out>(json);
            return output.EndpointEnrollmentCancelResult;
        }

        /// <summary>
        /// Async twin of EndpointEnrollmentCancel.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> EndpointEnrollmentCancelAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentCancel_In input = new EndpointEnrollmentCancel_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("EndpointEnrollmentCancel", Serialize(input), cancellationToken);
            EndpointEnrollmentCancel_Out output = Deserialize<EndpointEnrollmentCancel_Out>(json);
            return output.EndpointEnrollmentCancelResult;
        }

        /// <summary>
        /// Returns a CommandEndpointEnrollmentResponse, a separate result type from the plain
        /// CommandResponse of the start and cancel calls.
        /// </summary>
        public CommandEndpointEnrollmentResponse EndpointEnrollmentGetStatus(AccessToken token, long endpointID)
        {
            EndpointEnrollmentGetStatus_In input = new EndpointEnrollmentGetStatus_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = ExecuteMethod("EndpointEnrollmentGetStatus", Serialize(input));
            EndpointEnrollmentGetStatus_Out output = Deserialize<EndpointEnrollmentGetStatus_Out>(json);
            return output.EndpointEnrollmentGetStatusResult;
        }

        /// <summary>
        /// Async twin of EndpointEnrollmentGetStatus. It returns the same enrollment response type.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandEndpointEnrollmentResponse> EndpointEnrollmentGetStatusAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EndpointEnrollmentGetStatus_In input = new EndpointEnrollmentGetStatus_In();
            input.token = token;
            input.endpointID = endpointID;
            string json = await ExecuteMethodAsync("EndpointEnrollmentGetStatus", Serialize(input), cancellationToken);
            EndpointEnrollmentGetStatus_Out output = Deserialize<EndpointEnrollmentGetStatus_Out>(json);
            return output.EndpointEnrollmentGetStatusResult;
        }

        /// <summary>
        /// Device-scoped, like RebootDevice, but returns a CommandDeviceVersionResponse read from
        /// GetDeviceVersionResult.
        /// </summary>
        public CommandDeviceVersionResponse GetDeviceVersion(AccessToken token, long deviceID)
        {
            GetDeviceVersion_In input = new GetDeviceVersion_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = ExecuteMethod("GetDeviceVersion", Serialize(input));
            GetDeviceVersion_Out output = Deserialize<GetDeviceVersion_Out>(json);
            return output.GetDeviceVersionResult;
        }

        /// <summary>
        /// Async twin of GetDeviceVersion.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandDeviceVersionResponse> GetDeviceVersionAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDeviceVersion_In input = new GetDeviceVersion_In();
            input.token = token;
            input.deviceID = deviceID;
            string json = await ExecuteMethodAsync("GetDeviceVersion", Serialize(input), cancellationToken);
            GetDeviceVersion_Out output = Deserialize<GetDeviceVersion_Out>(json);
            return output.GetDeviceVersionResult;
        }

        /// <summary>
        /// Uses the fixed service address built into this constructor. Use the Url overload to
        /// reach any other host or port.
        /// </summary>
        public HomeCloudCommandService_ClientProxy()
                :
                base("http://srv.example:8123/HomeCloudCommandService.svc")
        {
        }

        /// <summary>
        /// Passes Url straight to the base constructor, with no null or format check here.
        /// </summary>
        public HomeCloudCommandService_ClientProxy(string Url)
                :
                base(Url)
        {
        }

        /// <summary>
        /// Has no members, so the request holds an empty object. It exists so that Ping follows the
        /// same Serialize path as every other call.
        /// </summary>
        protected class Ping_In
        {

            public Ping_In()
            {
            }
        }

        /// <summary>
        /// Public like every _Out class, while every _In class is protected and so reachable only
        /// from this proxy and its subclasses.
        /// </summary>
        public class Ping_Out
        {

            /// <summary>
            /// The field name must match the result member in the reply. If it differs, the field
            /// is never filled and Ping returns null.
            /// </summary>
            public ResponseContract PingResult;

            public Ping_Out()
            {
            }
        }

        protected class CurtainDown_In
        {

            /// <summary>
            /// Every request type except Ping_In carries this token field, so every command sends
            /// its own token.
            /// </summary>
            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// A plain bool, so the request always includes a value; leaving it unset in code would
            /// send false.
            /// </summary>
            public bool stopIfMoving;

            public CurtainDown_In()
            {
            }
        }

        public class CurtainDown_Out
        {

            /// <summary>
            /// Each _Out class holds exactly one field, named after its operation with Result
            /// appended, and the proxy method returns just that field.
            /// </summary>
            public CommandResponse CurtainDownResult;

            public CurtainDown_Out()
            {
            }
        }

        protected class CurtainUp_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Same field set as CurtainDown_In, which is why the two curtain methods build their
            /// requests identically.
            /// </summary>
            public bool stopIfMoving;

            public CurtainUp_In()
            {
            }
        }

        public class CurtainUp_Out
        {

            public CommandResponse CurtainUpResult;

            public CurtainUp_Out()
            {
            }
        }

        protected class CurtainSetPosition_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Declared byte to match the position parameter, so the 0 to 255 limit holds in the
            /// request type too.
            /// </summary>
            public byte position;

            public CurtainSetPosition_In()
            {
            }
        }

        public class CurtainSetPosition_Out
        {

            public CommandResponse CurtainSetPositionResult;

            public CurtainSetPosition_Out()
            {
            }
        }

        protected class CurtainStop_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Has only token and endpointID, matching the two arguments CurtainStop takes.
            /// </summary>
            public CurtainStop_In()
            {
            }
        }

        public class CurtainStop_Out
        {

            public CommandResponse CurtainStopResult;

            public CurtainStop_Out()
            {
            }
        }

        protected class HVACSetModes_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// A double, so the temperature keeps the full precision the caller passed.
            /// </summary>
            public double desiredTempC;

            /// <summary>
            /// mode, fanMode and flags are separate bytes. The proxy never combines them, so each
            /// keeps its own 0 to 255 range.
            /// </summary>
            public byte mode;

            public byte fanMode;

            public byte flags;

            public HVACSetModes_In()
            {
            }
        }

        public class HVACSetModes_Out
        {

            public CommandResponse HVACSetModesResult;

            public HVACSetModes_Out()
            {
            }
        }

        protected class ProgramEndpointParameters_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Same two fields as CurtainStop_In; only the operation name used with it differs.
            /// </summary>
            public ProgramEndpointParameters_In()
            {
            }
        }

        public class ProgramEndpointParameters_Out
        {

            public CommandResponse ProgramEndpointParametersResult;

            public ProgramEndpointParameters_Out()
            {
            }
        }

        protected class SendCustomCommand_In
        {

            public AccessToken token;

            public long endpointID;

            public byte customCommandID;

            /// <summary>
            /// A plain string; producing its Base64 text is left to the caller.
            /// </summary>
            public string dataBytesBase64;

            public SendCustomCommand_In()
            {
            }
        }

        public class SendCustomCommand_Out
        {

            public CommandResponse SendCustomCommandResult;

            public SendCustomCommand_Out()
            {
            }
        }

        protected class SendCustomCommandWithResponse_In
        {

            public AccessToken token;

            /// <summary>
            /// This request type carries both deviceID and endpointID, unlike SendCustomCommand_In,
            /// which has only an endpoint.
            /// </summary>
            public long deviceID;

            public long endpointID;

            public byte customCommandID;

            public string dataBytesBase64;

            public SendCustomCommandWithResponse_In()
            {
            }
        }

        public class SendCustomCommandWithResponse_Out
        {

            /// <summary>
            /// Typed as CommandOutputResponse, so the reply must match that shape rather than the
            /// plain CommandResponse.
            /// </summary>
            public CommandOutputResponse SendCustomCommandWithResponseResult;

            public SendCustomCommandWithResponse_Out()
            {
            }
        }

        protected class HVACSendCommand_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// One byte, the only value besides token and endpointID in this request.
            /// </summary>
            public byte subCommand;

            public HVACSendCommand_In()
            {
            }
        }

        public class HVACSendCommand_Out
        {

            public CommandResponse HVACSendCommandResult;

            public HVACSendCommand_Out()
            {
            }
        }

        protected class UpdateDeviceFirmware_In
        {

            public AccessToken token;

            /// <summary>
            /// Holds a device ID rather than an endpoint ID, matching UpdateDeviceFirmware's
            /// parameter.
            /// </summary>
            public long deviceID;

            /// <summary>
            /// Stored as a string, not a Uri, so any text, including null, can be serialized.
            /// </summary>
            public string updateURL;

            public UpdateDeviceFirmware_In()
            {
            }
        }

        public class UpdateDeviceFirmware_Out
        {

            public CommandResponse UpdateDeviceFirmwareResult;

            public UpdateDeviceFirmware_Out()
            {
            }
        }

        protected class ActivateScene_In
        {

            public AccessToken token;

            /// <summary>
            /// The only request type keyed by a scene rather than an endpoint, device or home.
            /// </summary>
            public long sceneID;

            public ActivateScene_In()
            {
            }
        }

        public class ActivateScene_Out
        {

            public CommandResponse ActivateSceneResult;

            public ActivateScene_Out()
            {
            }
        }

        protected class ProgramEndpointScenes_In
        {

            public AccessToken token;

            /// <summary>
            /// Declared long like sceneID, so nothing in the types tells the two IDs apart.
            /// </summary>
            public long endpointID;

            public ProgramEndpointScenes_In()
            {
            }
        }

        public class ProgramEndpointScenes_Out
        {

            public CommandResponse ProgramEndpointScenesResult;

            public ProgramEndpointScenes_Out()
            {
            }
        }

        protected class UnjoinDevice_In
        {

            public AccessToken token;

            /// <summary>
            /// Same shape as RebootDevice_In and GetDeviceVersion_In: a token and a deviceID.
            /// </summary>
            public long deviceID;

            public UnjoinDevice_In()
            {
            }
        }

        public class UnjoinDevice_Out
        {

            public CommandResponse UnjoinDeviceResult;

            public UnjoinDevice_Out()
            {
            }
        }

        protected class Dim_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// An int with no bounds attached, matching Dim's parameter.
            /// </summary>
            public int dimValue;

            public Dim_In()
            {
            }
        }

        public class Dim_Out
        {

            public CommandResponse DimResult;

            public Dim_Out()
            {
            }
        }

        protected class OnOffSwitch_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// The single bool that selects on or off.
            /// </summary>
            public bool isOn;

            public OnOffSwitch_In()
            {
            }
        }

        public class OnOffSwitch_Out
        {

            public CommandResponse OnOffSwitchResult;

            public OnOffSwitch_Out()
            {
            }
        }

        protected class EnumEndpointsWithOutdatedScenes_In
        {

            public AccessToken token;

            /// <summary>
            /// Scopes the request to a home instead of an endpoint.
            /// </summary>
            public long homeID;

            public EnumEndpointsWithOutdatedScenes_In()
            {
            }
        }

        public class EnumEndpointsWithOutdatedScenes_Out
        {

            /// <summary>
            /// The only result field of type ListOfIDsResponse in this proxy.
            /// </summary>
            public ListOfIDsResponse EnumEndpointsWithOutdatedScenesResult;

            public EnumEndpointsWithOutdatedScenes_Out()
            {
            }
        }

        protected class RebootDevice_In
        {

            public AccessToken token;

            /// <summary>
            /// A device ID, so this request matches UnjoinDevice_In in shape.
            /// </summary>
            public long deviceID;

            public RebootDevice_In()
            {
            }
        }

        public class RebootDevice_Out
        {

            public CommandResponse RebootDeviceResult;

            public RebootDevice_Out()
            {
            }
        }

        protected class ActivateScenesFromGeofencing_In
        {

            public AccessToken token;

            public long homeID;

            /// <summary>
            /// Sent alongside homeID; true and false share this request type.
            /// </summary>
            public bool isInside;

            public ActivateScenesFromGeofencing_In()
            {
            }
        }

        public class ActivateScenesFromGeofencing_Out
        {

            public CommandResponse ActivateScenesFromGeofencingResult;

            public ActivateScenesFromGeofencing_Out()
            {
            }
        }

        protected class SetAutoOff_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// An int whose units are not set here; it is sent exactly as passed.
            /// </summary>
            public int offTimeout;

            public SetAutoOff_In()
            {
            }
        }

        public class SetAutoOff_Out
        {

            public CommandResponse SetAutoOffResult;

            public SetAutoOff_Out()
            {
            }
        }

        protected class SetFadeRate_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// A float rather than a double, so precision is already reduced when the request is
            /// built.
            /// </summary>
            public float fadeRate;

            public SetFadeRate_In()
            {
            }
        }

        public class SetFadeRate_Out
        {

            public CommandResponse SetFadeRateResult;

            public SetFadeRate_Out()
            {
            }
        }

        protected class ForceMasterUserSynchronization_In
        {

            public AccessToken token;

            /// <summary>
            /// The endpoint is the only target field; no user or other data is sent with it.
            /// </summary>
            public long endpointID;

            public ForceMasterUserSynchronization_In()
            {
            }
        }

        public class ForceMasterUserSynchronization_Out
        {

            public CommandResponse ForceMasterUserSynchronizationResult;

            public ForceMasterUserSynchronization_Out()
            {
            }
        }

        protected class DoorlockLockUnlock_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Together with entryCode, this makes four fields, the most of any endpoint-scoped
            /// request except HVACSetModes_In.
            /// </summary>
            public bool isLocked;

            /// <summary>
            /// A string field, so null serializes as a JSON null rather than being replaced.
            /// </summary>
            public string entryCode;

            public DoorlockLockUnlock_In()
            {
            }
        }

        public class DoorlockLockUnlock_Out
        {

            public CommandResponse DoorlockLockUnlockResult;

            public DoorlockLockUnlock_Out()
            {
            }
        }

        protected class EndpointEnrollmentStart_In
        {

            public AccessToken token;

            public long endpointID;

            /// <summary>
            /// Free text with no allowed values fixed in this proxy.
            /// </summary>
            public string operationName;

            /// <summary>
            /// An int that goes out unchanged; zero and negative values are not rejected here.
            /// </summary>
            public int timeout;

            public EndpointEnrollmentStart_In()
            {
            }
        }

        public class EndpointEnrollmentStart_Out
        {

            public CommandResponse EndpointEnrollmentStartResult;

            public EndpointEnrollmentStart_Out()
            {
            }
        }

        protected class EndpointEnrollmentCancel_In
        {

            public AccessToken token;

            /// <summary>
            /// Carries the endpoint only, the same pair used by the start and status requests.
            /// </summary>
            public long endpointID;

            public EndpointEnrollmentCancel_In()
            {
            }
        }

        public class EndpointEnrollmentCancel_Out
        {

            public CommandResponse EndpointEnrollmentCancelResult;

            public EndpointEnrollmentCancel_Out()
            {
            }
        }

        protected class EndpointEnrollmentGetStatus_In
        {

            public AccessToken token;

            public long endpointID;

            public EndpointEnrollmentGetStatus_In()
            {
            }
        }

        public class EndpointEnrollmentGetStatus_Out
        {

            /// <summary>
            /// Typed as CommandEndpointEnrollmentResponse, the status-specific result.
            /// </summary>
            public CommandEndpointEnrollmentResponse EndpointEnrollmentGetStatusResult;

            public EndpointEnrollmentGetStatus_Out()
            {
            }
        }

        protected class GetDeviceVersion_In
        {

            public AccessToken token;

            /// <summary>
            /// A device ID, since version lookups here are per device, not per endpoint.
            /// </summary>
            public long deviceID;

            public GetDeviceVersion_In()
            {
            }
        }

        public class GetDeviceVersion_Out
        {

            /// <summary>
            /// The last result field, of type CommandDeviceVersionResponse. Like every other _Out
            /// field, it is left null if the reply lacks a member with this name.
            /// </summary>
            public CommandDeviceVersionResponse GetDeviceVersionResult;

            public GetDeviceVersion_Out()
            {
            }
        }
    }
}
