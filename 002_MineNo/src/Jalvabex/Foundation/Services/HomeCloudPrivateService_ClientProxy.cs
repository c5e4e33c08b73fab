/*
 * Wraps each operation of HomeCloudPrivateService in typed C# methods, built on the base class's
 * Serialize, ExecuteMethod, ExecuteMethodAsync and Deserialize. Each call follows the same path. A
 * fresh nested _In object is filled from the arguments and serialized. That text goes to
 * ExecuteMethod or ExecuteMethodAsync together with a literal operation name. The returned string
 * is deserialized into the matching _Out type, and its single Result field is handed back.
 * LogError skips the last step, and the three report calls at the end have only a blocking form.
 * No state is kept here besides the URL chosen at construction and passed to the base.
 */
using System;
using System.Collections.Generic;
using Jalvabex.Foundation.Common.WebServices;

namespace Jalvabex.Foundation.Services
{
    /// <summary>
    /// All transport, serialization and parsing come from WSClientProxyJson. This class adds only
    /// typed request and reply holders, one or two wrapper methods per operation, and two
    /// constructors that differ only in the URL handed to the base constructor.
    /// </summary>
    public class HomeCloudPrivateService_ClientProxy : WSClientProxyJson
    {
        /// <summary>
        /// Ping takes no arguments, but an empty Ping_In instance is still serialized.
        /// ExecuteMethod therefore receives a serialized empty object rather than no payload, the
        /// same as every other argument-less operation in this class.
        /// </summary>
        protected class Ping_In
        {
            public Ping_In()
            {
            }
        }
        
        /// <summary>
        /// The _Out classes are public while most _In classes are protected. Callers can name the
        /// reply types but not the request holders. Each _Out field is named after its operation
        /// with Result appended.
        /// </summary>
        public class Ping_Out
        {
            public ResponseContract PingResult;
        
            public Ping_Out()
            {
            }
        }
        
        /// <summary>
        /// Blocking form: it builds Ping_In, serializes it, and calls ExecuteMethod with the
        /// literal "Ping". It then deserializes the returned string as Ping_Out and returns
        /// PingResult. If Deserialize yields null, reading PingResult throws NullReferenceException
        /// here instead of returning null.
        /// </summary>
        public ResponseContract Ping()
        {
            Ping_In parameters = new Ping_In();
            string outString = this.ExecuteMethod("Ping", this.Serialize(parameters));
        return (this.Deserialize<Ping_Out>(outString)).PingResult;
        }

        /// <summary>
        /// Runs the same steps as Ping but awaits ExecuteMethodAsync. The CancellationTokenSource,
        /// null by default, is passed through untouched, so any cancellation handling belongs to
        /// the base class. Serialize runs before the first await, on the caller's thread.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> PingAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Ping_In parameters = new Ping_In();
            string outString = await this.ExecuteMethodAsync("Ping", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<Ping_Out>(outString)).PingResult;
        }
        
        /// <summary>
        /// Holds the single int modResult copied from the caller. No range check happens on this
        /// side, so zero, negative or very large values reach Serialize exactly as given.
        /// </summary>
        protected class DoorlocksToGatewaySynchronization_In
        {
            public int modResult;
        
            public DoorlocksToGatewaySynchronization_In()
            {
            }
        }
        
        public class DoorlocksToGatewaySynchronization_Out
        {
            public ResponseContract DoorlocksToGatewaySynchronizationResult;
        
            public DoorlocksToGatewaySynchronization_Out()
            {
            }
        }
        
        /// <summary>
        /// For example, DoorlocksToGatewaySynchronization(3) builds an _In with modResult 3. It
        /// passes the serialized object and the name "DoorlocksToGatewaySynchronization" to
        /// ExecuteMethod, then returns the DoorlocksToGatewaySynchronizationResult field of the
        /// deserialized reply.
        /// </summary>
        public ResponseContract DoorlocksToGatewaySynchronization(int modResult)
        {
            DoorlocksToGatewaySynchronization_In parameters = new DoorlocksToGatewaySynchronization_In();
            parameters.modResult = modResult;
            string outString = this.ExecuteMethod("DoorlocksToGatewaySynchronization", this.Serialize(parameters));
        return (this.Deserialize<DoorlocksToGatewaySynchronization_Out>(outString)).DoorlocksToGatewaySynchronizationResult;
        }

        /// <summary>
        /// Builds exactly the same _In as the blocking form. Only the two string literals tie the
        /// pair to one operation, so a rename must change both literals together.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> DoorlocksToGatewaySynchronizationAsync(int modResult, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DoorlocksToGatewaySynchronization_In parameters = new DoorlocksToGatewaySynchronization_In();
            parameters.modResult = modResult;
            string outString = await this.ExecuteMethodAsync("DoorlocksToGatewaySynchronization", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<DoorlocksToGatewaySynchronization_Out>(outString)).DoorlocksToGatewaySynchronizationResult;
        }
        
        /// <summary>
        /// par1 refers to the caller's AccessControlSlotSyncInfo object rather than a copy. Its
        /// state at the moment Serialize runs is what gets serialized.
        /// </summary>
        protected class DummyForSyncOpType_In
        {
            public AccessControlSlotSyncInfo par1;
        
            public DummyForSyncOpType_In()
            {
            }
        }
        
        /// <summary>
        /// Unlike most _Out classes, the result field here is typed SynchronizationOperationType
        /// rather than a ...Response type. The method returns whatever Deserialize places in that
        /// field.
        /// </summary>
        public class DummyForSyncOpType_Out
        {
            public SynchronizationOperationType DummyForSyncOpTypeResult;
        
            public DummyForSyncOpType_Out()
            {
            }
        }
        
        /// <summary>
        /// par1 may be null; nothing here rejects it. How a null field is serialized is decided
        /// inside the base class's Serialize.
        /// </summary>
        public SynchronizationOperationType DummyForSyncOpType(AccessControlSlotSyncInfo par1)
        {
            DummyForSyncOpType_In parameters = new DummyForSyncOpType_In();
            parameters.par1 = par1;
            string outString = this.ExecuteMethod("DummyForSyncOpType", this.Serialize(parameters));
        return (this.Deserialize<DummyForSyncOpType_Out>(outString)).DummyForSyncOpTypeResult;
        }

        /// <summary>
        /// The asynchronous twin assigns par1 before the await. Once the Task is returned, the
        /// object has already been read by Serialize.
        /// </summary>
        public async System.Threading.Tasks.Task<SynchronizationOperationType> DummyForSyncOpTypeAsync(AccessControlSlotSyncInfo par1, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DummyForSyncOpType_In parameters = new DummyForSyncOpType_In();
            parameters.par1 = par1;
            string outString = await this.ExecuteMethodAsync("DummyForSyncOpType", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<DummyForSyncOpType_Out>(outString)).DummyForSyncOpTypeResult;
        }
        
        /// <summary>
        /// Has no fields; the call carries no arguments and only the reply, a
        /// CommandDeviceVersionResponse, is of interest.
        /// </summary>
        protected class DummyForDeviceVersionResponse_In
        {
            public DummyForDeviceVersionResponse_In()
            {
            }
        }
        
        public class DummyForDeviceVersionResponse_Out
        {
            public CommandDeviceVersionResponse DummyForDeviceVersionResponseResult;
        
            public DummyForDeviceVersionResponse_Out()
            {
            }
        }
        
        /// <summary>
        /// The operation name passed to ExecuteMethod is the method's own name. That holds for
        /// every operation in this class, so searching for the literal finds both forms of a call.
        /// </summary>
        public CommandDeviceVersionResponse DummyForDeviceVersionResponse()
        {
            DummyForDeviceVersionResponse_In parameters = new DummyForDeviceVersionResponse_In();
            string outString = this.ExecuteMethod("DummyForDeviceVersionResponse", this.Serialize(parameters));
        return (this.Deserialize<DummyForDeviceVersionResponse_Out>(outString)).DummyForDeviceVersionResponseResult;
        }

        /// <summary>
        /// Awaits the same operation and returns DummyForDeviceVersionResponseResult; the optional
        /// CancellationTokenSource is the only argument.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandDeviceVersionResponse> DummyForDeviceVersionResponseAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DummyForDeviceVersionResponse_In parameters = new DummyForDeviceVersionResponse_In();
            string outString = await this.ExecuteMethodAsync("DummyForDeviceVersionResponse", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<DummyForDeviceVersionResponse_Out>(outString)).DummyForDeviceVersionResponseResult;
        }
        
        /// <summary>
        /// Empty like Ping_In. ProcessHomeLocationInformation_Other below is the variant that also
        /// sends a providerID.
        /// </summary>
        protected class ProcessHomeLocationInformation_In
        {
            public ProcessHomeLocationInformation_In()
            {
            }
        }
        
        public class ProcessHomeLocationInformation_Out
        {
            public ResponseContract ProcessHomeLocationInformationResult;
        
            public ProcessHomeLocationInformation_Out()
            {
            }
        }
        
        /// <summary>
        /// Takes no arguments. The ResponseContract from ProcessHomeLocationInformationResult is
        /// returned without inspection, so the caller decides what its contents mean.
        /// </summary>
        public ResponseContract ProcessHomeLocationInformation()
        {
            ProcessHomeLocationInformation_In parameters = new ProcessHomeLocationInformation_In();
            string outString = this.ExecuteMethod("ProcessHomeLocationInformation", this.Serialize(parameters));
        return (this.Deserialize<ProcessHomeLocationInformation_Out>(outString)).ProcessHomeLocationInformationResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> ProcessHomeLocationInformationAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessHomeLocationInformation_In parameters = new ProcessHomeLocationInformation_In();
            string outString = await this.ExecuteMethodAsync("ProcessHomeLocationInformation", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessHomeLocationInformation_Out>(outString)).ProcessHomeLocationInformationResult;
        }
        
        /// <summary>
        /// providerID is an int copied from the caller with no validation; every value, including
        /// zero, is serialized as given.
        /// </summary>
        protected class ProcessHomeLocationInformation_Other_In
        {
            public int providerID;
        
            public ProcessHomeLocationInformation_Other_In()
            {
            }
        }
        
        public class ProcessHomeLocationInformation_Other_Out
        {
            public ResponseContract ProcessHomeLocationInformation_OtherResult;
        
            public ProcessHomeLocationInformation_Other_Out()
            {
            }
        }
        
        /// <summary>
        /// For example, ProcessHomeLocationInformation_Other(7) sends an _In whose providerID is 7
        /// under the operation name "ProcessHomeLocationInformation_Other". It then returns
        /// ProcessHomeLocationInformation_OtherResult from the reply.
        /// </summary>
        public ResponseContract ProcessHomeLocationInformation_Other(int providerID)
        {
            ProcessHomeLocationInformation_Other_In parameters = new ProcessHomeLocationInformation_Other_In();
            parameters.providerID = providerID;
            string outString = this.ExecuteMethod("ProcessHomeLocationInformation_Other", this.Serialize(parameters));
        return (this.Deserialize<ProcessHomeLocationInformation_Other_Out>(outString)).ProcessHomeLocationInformation_OtherResult;
        }

        /// <summary>
        /// Apart from awaiting ExecuteMethodAsync and taking the optional CancellationTokenSource,
        /// this matches the blocking form step for step.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> ProcessHomeLocationInformation_OtherAsync(int providerID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessHomeLocationInformation_Other_In parameters = new ProcessHomeLocationInformation_Other_In();
            parameters.providerID = providerID;
            string outString = await this.ExecuteMethodAsync("ProcessHomeLocationInformation_Other", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessHomeLocationInformation_Other_Out>(outString)).ProcessHomeLocationInformation_OtherResult;
        }
        
        /// <summary>
        /// Empty request holder; weather processing is triggered with no client-supplied values.
        /// </summary>
        protected class ProcessHomeWeatherInformation_In
        {
            public ProcessHomeWeatherInformation_In()
            {
            }
        }
        
        public class ProcessHomeWeatherInformation_Out
        {
            public ResponseContract ProcessHomeWeatherInformationResult;
        
            public ProcessHomeWeatherInformation_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns ProcessHomeWeatherInformationResult unchanged. A null reply object from
        /// Deserialize surfaces as a NullReferenceException here.
        /// </summary>
        public ResponseContract ProcessHomeWeatherInformation()
        {
            ProcessHomeWeatherInformation_In parameters = new ProcessHomeWeatherInformation_In();
            string outString = this.ExecuteMethod("ProcessHomeWeatherInformation", this.Serialize(parameters));
        return (this.Deserialize<ProcessHomeWeatherInformation_Out>(outString)).ProcessHomeWeatherInformationResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> ProcessHomeWeatherInformationAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessHomeWeatherInformation_In parameters = new ProcessHomeWeatherInformation_In();
            string outString = await this.ExecuteMethodAsync("ProcessHomeWeatherInformation", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessHomeWeatherInformation_Out>(outString)).ProcessHomeWeatherInformationResult;
        }
        
        /// <summary>
        /// Carries only the address string. A null or empty address is stored and serialized
        /// without any check on this side.
        /// </summary>
        protected class GetDeviceByAddress_In
        {
            public string address;
        
            public GetDeviceByAddress_In()
            {
            }
        }
        
        public class GetDeviceByAddress_Out
        {
            public DeviceResponse GetDeviceByAddressResult;
        
            public GetDeviceByAddress_Out()
            {
            }
        }
        
        /// <summary>
        /// For example, GetDeviceByAddress("A1") serializes an _In whose address is "A1" and calls
        /// the "GetDeviceByAddress" operation. It returns the DeviceResponse found in
        /// GetDeviceByAddressResult.
        /// </summary>
        public DeviceResponse GetDeviceByAddress(string address)
        {
            GetDeviceByAddress_In parameters = new GetDeviceByAddress_In();
            parameters.address = address;
            string outString = this.ExecuteMethod("GetDeviceByAddress", this.Serialize(parameters));
        return (this.Deserialize<GetDeviceByAddress_Out>(outString)).GetDeviceByAddressResult;
        }

        public async System.Threading.Tasks.Task<DeviceResponse> GetDeviceByAddressAsync(string address, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDeviceByAddress_In parameters = new GetDeviceByAddress_In();
            parameters.address = address;
            string outString = await this.ExecuteMethodAsync("GetDeviceByAddress", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetDeviceByAddress_Out>(outString)).GetDeviceByAddressResult;
        }
        
        /// <summary>
        /// Two independent fields, deviceID and firmwareVersion. The method sets both before
        /// serializing, and a null firmwareVersion is passed through.
        /// </summary>
        protected class UpdateDeviceFirmwareVersion_In
        {
            public long deviceID;
            public string firmwareVersion;
        
            public UpdateDeviceFirmwareVersion_In()
            {
            }
        }
        
        public class UpdateDeviceFirmwareVersion_Out
        {
            public BasicDeviceResponse UpdateDeviceFirmwareVersionResult;
        
            public UpdateDeviceFirmwareVersion_Out()
            {
            }
        }
        
        /// <summary>
        /// Both arguments are copied straight into the _In object. The reply is a
        /// BasicDeviceResponse rather than a full DeviceResponse.
        /// </summary>
        public BasicDeviceResponse UpdateDeviceFirmwareVersion(long deviceID, string firmwareVersion)
        {
            UpdateDeviceFirmwareVersion_In parameters = new UpdateDeviceFirmwareVersion_In();
            parameters.deviceID = deviceID;
            parameters.firmwareVersion = firmwareVersion;
            string outString = this.ExecuteMethod("UpdateDeviceFirmwareVersion", this.Serialize(parameters));
        return (this.Deserialize<UpdateDeviceFirmwareVersion_Out>(outString)).UpdateDeviceFirmwareVersionResult;
        }

        /// <summary>
        /// Serialize reads deviceID and firmwareVersion before the first await, so the string the
        /// caller passed is what goes out.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicDeviceResponse> UpdateDeviceFirmwareVersionAsync(long deviceID, string firmwareVersion, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateDeviceFirmwareVersion_In parameters = new UpdateDeviceFirmwareVersion_In();
            parameters.deviceID = deviceID;
            parameters.firmwareVersion = firmwareVersion;
            string outString = await this.ExecuteMethodAsync("UpdateDeviceFirmwareVersion", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<UpdateDeviceFirmwareVersion_Out>(outString)).UpdateDeviceFirmwareVersionResult;
        }
        
        /// <summary>
        /// serialNumberID is a long and recordCount is an int. The client neither bounds
        /// recordCount nor checks that serialNumberID is positive.
        /// </summary>
        protected class GetDevicesForCacheRefresh_In
        {
            public long serialNumberID;
            public int recordCount;
        
            public GetDevicesForCacheRefresh_In()
            {
            }
        }
        
        public class GetDevicesForCacheRefresh_Out
        {
            public DevicesCacheResponse GetDevicesForCacheRefreshResult;
        
            public GetDevicesForCacheRefresh_Out()
            {
            }
        }
        
        /// <summary>
        /// Values go out exactly as given. For example, (0, 0) yields an _In with serialNumberID 0
        /// and recordCount 0, and what zero means is left to the service.
        /// </summary>
        public DevicesCacheResponse GetDevicesForCacheRefresh(long serialNumberID, int recordCount)
        {
            GetDevicesForCacheRefresh_In parameters = new GetDevicesForCacheRefresh_In();
            parameters.serialNumberID = serialNumberID;
            parameters.recordCount = recordCount;
            string outString = this.ExecuteMethod("GetDevicesForCacheRefresh", this.Serialize(parameters));
        return (this.Deserialize<GetDevicesForCacheRefresh_Out>(outString)).GetDevicesForCacheRefreshResult;
        }

        /// <summary>
        /// Same pair of values, awaited through ExecuteMethodAsync, with the DevicesCacheResponse
        /// taken from GetDevicesForCacheRefreshResult.
        /// </summary>
        public async System.Threading.Tasks.Task<DevicesCacheResponse> GetDevicesForCacheRefreshAsync(long serialNumberID, int recordCount, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDevicesForCacheRefresh_In parameters = new GetDevicesForCacheRefresh_In();
            parameters.serialNumberID = serialNumberID;
            parameters.recordCount = recordCount;
            string outString = await this.ExecuteMethodAsync("GetDevicesForCacheRefresh", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetDevicesForCacheRefresh_Out>(outString)).GetDevicesForCacheRefreshResult;
        }
        
        /// <summary>
        /// Holds only deviceID; it is a long, like every device identifier in this class.
        /// </summary>
        protected class GetDeviceCurrentDateTime_In
        {
            public long deviceID;
        
            public GetDeviceCurrentDateTime_In()
            {
            }
        }
        
        public class GetDeviceCurrentDateTime_Out
        {
            public DateTimeResponse GetDeviceCurrentDateTimeResult;
        
            public GetDeviceCurrentDateTime_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns the DateTimeResponse from GetDeviceCurrentDateTimeResult. No time conversion or
        /// parsing happens on this side beyond what Deserialize does.
        /// </summary>
        public DateTimeResponse GetDeviceCurrentDateTime(long deviceID)
        {
            GetDeviceCurrentDateTime_In parameters = new GetDeviceCurrentDateTime_In();
            parameters.deviceID = deviceID;
            string outString = this.ExecuteMethod("GetDeviceCurrentDateTime", this.Serialize(parameters));
        return (this.Deserialize<GetDeviceCurrentDateTime_Out>(outString)).GetDeviceCurrentDateTimeResult;
        }

        public async System.Threading.Tasks.Task<DateTimeResponse> GetDeviceCurrentDateTimeAsync(long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDeviceCurrentDateTime_In parameters = new GetDeviceCurrentDateTime_In();
            parameters.deviceID = deviceID;
            string outString = await this.ExecuteMethodAsync("GetDeviceCurrentDateTime", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetDeviceCurrentDateTime_Out>(outString)).GetDeviceCurrentDateTimeResult;
        }
        
        /// <summary>
        /// The field is named macAddresses but holds ValuePair items. It stores the caller's list
        /// reference rather than a copy.
        /// </summary>
        protected class Custom_HPA4911_StoreRoomTemperatureOffset_In
        {
            public System.Collections.Generic.List<ValuePair> macAddresses;
        
            public Custom_HPA4911_StoreRoomTemperatureOffset_In()
            {
            }
        }
        
        public class Custom_HPA4911_StoreRoomTemperatureOffset_Out
        {
            public ResponseContract Custom_HPA4911_StoreRoomTemperatureOffsetResult;
        
            public Custom_HPA4911_StoreRoomTemperatureOffset_Out()
            {
            }
        }
        
        /// <summary>
        /// An empty list and a null list are both handed to Serialize unchanged; this method does
        /// not decide which one is acceptable.
        /// </summary>
        public ResponseContract Custom_HPA4911_StoreRoomTemperatureOffset(System.Collections.Generic.List<ValuePair> macAddresses)
        {
            Custom_HPA4911_StoreRoomTemperatureOffset_In parameters = new Custom_HPA4911_StoreRoomTemperatureOffset_In();
            parameters.macAddresses = macAddresses;
            string outString = this.ExecuteMethod("Custom_HPA4911_StoreRoomTemperatureOffset", this.Serialize(parameters));
        return (this.Deserialize<Custom_HPA4911_StoreRoomTemperatureOffset_Out>(outString)).Custom_HPA4911_StoreRoomTemperatureOffsetResult;
        }

        /// <summary>
        /// The list is read by Serialize before the first await. Once this method has returned its
        /// Task, the caller may modify the list without affecting the request.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> Custom_HPA4911_StoreRoomTemperatureOffsetAsync(System.Collections.Generic.List<ValuePair> macAddresses, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Custom_HPA4911_StoreRoomTemperatureOffset_In parameters = new Custom_HPA4911_StoreRoomTemperatureOffset_In();
            parameters.macAddresses = macAddresses;
            string outString = await this.ExecuteMethodAsync("Custom_HPA4911_StoreRoomTemperatureOffset", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<Custom_HPA4911_StoreRoomTemperatureOffset_Out>(outString)).Custom_HPA4911_StoreRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// No fields; the request is always the same empty object.
        /// </summary>
        protected class GetDevicesForAutomaticFirmwareUpdate_In
        {
            public GetDevicesForAutomaticFirmwareUpdate_In()
            {
            }
        }
        
        public class GetDevicesForAutomaticFirmwareUpdate_Out
        {
            public ListOfDevicesForAutomFirmwUpdateResponse GetDevicesForAutomaticFirmwareUpdateResult;
        
            public GetDevicesForAutomaticFirmwareUpdate_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns a ListOfDevicesForAutomFirmwUpdateResponse read from
        /// GetDevicesForAutomaticFirmwareUpdateResult. No filtering or paging arguments exist on
        /// this call.
        /// </summary>
        public ListOfDevicesForAutomFirmwUpdateResponse GetDevicesForAutomaticFirmwareUpdate()
        {
            GetDevicesForAutomaticFirmwareUpdate_In parameters = new GetDevicesForAutomaticFirmwareUpdate_In();
            string outString = this.ExecuteMethod("GetDevicesForAutomaticFirmwareUpdate", this.Serialize(parameters));
        return (this.Deserialize<GetDevicesForAutomaticFirmwareUpdate_Out>(outString)).GetDevicesForAutomaticFirmwareUpdateResult;
        }

        public async System.Threading.Tasks.Task<ListOfDevicesForAutomFirmwUpdateResponse> GetDevicesForAutomaticFirmwareUpdateAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDevicesForAutomaticFirmwareUpdate_In parameters = new GetDevicesForAutomaticFirmwareUpdate_In();
            string outString = await this.ExecuteMethodAsync("GetDevicesForAutomaticFirmwareUpdate", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetDevicesForAutomaticFirmwareUpdate_Out>(outString)).GetDevicesForAutomaticFirmwareUpdateResult;
        }
        
        /// <summary>
        /// deviceID and updateURL are both stored as given. updateURL is a plain string that is
        /// neither parsed nor validated here.
        /// </summary>
        protected class DoAutomaticFirmwareUpdate_In
        {
            public long deviceID;
            public string updateURL;
        
            public DoAutomaticFirmwareUpdate_In()
            {
            }
        }
        
        public class DoAutomaticFirmwareUpdate_Out
        {
            public CommandResponse DoAutomaticFirmwareUpdateResult;
        
            public DoAutomaticFirmwareUpdate_Out()
            {
            }
        }
        
        /// <summary>
        /// Nothing in this class links this call to GetDevicesForAutomaticFirmwareUpdate; any order
        /// the two must follow is up to the caller. The reply is a CommandResponse.
        /// </summary>
        public CommandResponse DoAutomaticFirmwareUpdate(long deviceID, string updateURL)
        {
            DoAutomaticFirmwareUpdate_In parameters = new DoAutomaticFirmwareUpdate_In();
            parameters.deviceID = deviceID;
            parameters.updateURL = updateURL;
            string outString = this.ExecuteMethod("DoAutomaticFirmwareUpdate", this.Serialize(parameters));
        return (this.Deserialize<DoAutomaticFirmwareUpdate_Out>(outString)).DoAutomaticFirmwareUpdateResult;
        }

        /// <summary>
        /// Passes deviceID and updateURL through the same _In holder, awaiting ExecuteMethodAsync
        /// instead of blocking.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandResponse> DoAutomaticFirmwareUpdateAsync(long deviceID, string updateURL, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DoAutomaticFirmwareUpdate_In parameters = new DoAutomaticFirmwareUpdate_In();
            parameters.deviceID = deviceID;
            parameters.updateURL = updateURL;
            string outString = await this.ExecuteMethodAsync("DoAutomaticFirmwareUpdate", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<DoAutomaticFirmwareUpdate_Out>(outString)).DoAutomaticFirmwareUpdateResult;
        }
        
        /// <summary>
        /// Empty request holder for an argument-less operation.
        /// </summary>
        protected class Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In
        {
            public Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In()
            {
            }
        }
        
        public class Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_Out
        {
            public ResponseContract Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffsetResult;
        
            public Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffsetResult. The operation
        /// string is long and must match the service name character for character.
        /// </summary>
        public ResponseContract Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset()
        {
            Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In parameters = new Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In();
            string outString = this.ExecuteMethod("Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset", this.Serialize(parameters));
        return (this.Deserialize<Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_Out>(outString)).Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffsetResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffsetAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In parameters = new Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_In();
            string outString = await this.ExecuteMethodAsync("Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffset_Out>(outString)).Custom_HPA4911_ProcessDevicesWithoutRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// deviceIDs is the caller's List&lt;long&gt; reference, and uDPReceivedID is an int. Both
        /// are serialized exactly as set.
        /// </summary>
        protected class UpdateLastDeviceActivity_In
        {
            public System.Collections.Generic.List<long> deviceIDs;
            public int uDPReceivedID;
        
            public UpdateLastDeviceActivity_In()
            {
            }
        }
        
        public class UpdateLastDeviceActivity_Out
        {
            public ResponseContract UpdateLastDeviceActivityResult;
        
            public UpdateLastDeviceActivity_Out()
            {
            }
        }
        
        /// <summary>
        /// Duplicates are not removed. For example, deviceIDs [5, 5, 7] with uDPReceivedID 2
        /// produces an _In holding three entries, and an empty list is sent as empty.
        /// </summary>
        public ResponseContract UpdateLastDeviceActivity(System.Collections.Generic.List<long> deviceIDs, int uDPReceivedID)
        {
            UpdateLastDeviceActivity_In parameters = new UpdateLastDeviceActivity_In();
            parameters.deviceIDs = deviceIDs;
            parameters.uDPReceivedID = uDPReceivedID;
            string outString = this.ExecuteMethod("UpdateLastDeviceActivity", this.Serialize(parameters));
        return (this.Deserialize<UpdateLastDeviceActivity_Out>(outString)).UpdateLastDeviceActivityResult;
        }

        /// <summary>
        /// The list is captured into the _In and serialized before the await, so later changes by
        /// the caller do not alter this request.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> UpdateLastDeviceActivityAsync(System.Collections.Generic.List<long> deviceIDs, int uDPReceivedID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateLastDeviceActivity_In parameters = new UpdateLastDeviceActivity_In();
            parameters.deviceIDs = deviceIDs;
            parameters.uDPReceivedID = uDPReceivedID;
            string outString = await this.ExecuteMethodAsync("UpdateLastDeviceActivity", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<UpdateLastDeviceActivity_Out>(outString)).UpdateLastDeviceActivityResult;
        }
        
        /// <summary>
        /// lastDeviceID is a long and fromOnlineToOffline is a bool. Neither value changes anything
        /// on the client side.
        /// </summary>
        protected class ProcessDevicesOnlineStatus_In
        {
            public long lastDeviceID;
            public bool fromOnlineToOffline;
        
            public ProcessDevicesOnlineStatus_In()
            {
            }
        }
        
        public class ProcessDevicesOnlineStatus_Out
        {
            public BasicDeviceResponse ProcessDevicesOnlineStatusResult;
        
            public ProcessDevicesOnlineStatus_Out()
            {
            }
        }
        
        /// <summary>
        /// Both directions of fromOnlineToOffline use the same client path. The only difference is
        /// the flag value inside the serialized _In.
        /// </summary>
        public BasicDeviceResponse ProcessDevicesOnlineStatus(long lastDeviceID, bool fromOnlineToOffline)
        {
            ProcessDevicesOnlineStatus_In parameters = new ProcessDevicesOnlineStatus_In();
            parameters.lastDeviceID = lastDeviceID;
            parameters.fromOnlineToOffline = fromOnlineToOffline;
            string outString = this.ExecuteMethod("ProcessDevicesOnlineStatus", this.Serialize(parameters));
        return (this.Deserialize<ProcessDevicesOnlineStatus_Out>(outString)).ProcessDevicesOnlineStatusResult;
        }

        /// <summary>
        /// The asynchronous form returns the same BasicDeviceResponse field after awaiting
        /// ExecuteMethodAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicDeviceResponse> ProcessDevicesOnlineStatusAsync(long lastDeviceID, bool fromOnlineToOffline, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessDevicesOnlineStatus_In parameters = new ProcessDevicesOnlineStatus_In();
            parameters.lastDeviceID = lastDeviceID;
            parameters.fromOnlineToOffline = fromOnlineToOffline;
            string outString = await this.ExecuteMethodAsync("ProcessDevicesOnlineStatus", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessDevicesOnlineStatus_Out>(outString)).ProcessDevicesOnlineStatusResult;
        }
        
        /// <summary>
        /// Carries the endpointID whose scenes are requested.
        /// </summary>
        protected class EnumEndpointScenes_In
        {
            public long endpointID;
        
            public EnumEndpointScenes_In()
            {
            }
        }
        
        public class EnumEndpointScenes_Out
        {
            public ListOfScenesOfEndpointResponse EnumEndpointScenesResult;
        
            public EnumEndpointScenes_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns the ListOfScenesOfEndpointResponse from EnumEndpointScenesResult. An endpoint
        /// with no scenes yields whatever the reply contains, with no client-side substitution.
        /// </summary>
        public ListOfScenesOfEndpointResponse EnumEndpointScenes(long endpointID)
        {
            EnumEndpointScenes_In parameters = new EnumEndpointScenes_In();
            parameters.endpointID = endpointID;
            string outString = this.ExecuteMethod("EnumEndpointScenes", this.Serialize(parameters));
        return (this.Deserialize<EnumEndpointScenes_Out>(outString)).EnumEndpointScenesResult;
        }

        public async System.Threading.Tasks.Task<ListOfScenesOfEndpointResponse> EnumEndpointScenesAsync(long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumEndpointScenes_In parameters = new EnumEndpointScenes_In();
            parameters.endpointID = endpointID;
            string outString = await this.ExecuteMethodAsync("EnumEndpointScenes", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<EnumEndpointScenes_Out>(outString)).EnumEndpointScenesResult;
        }
        
        /// <summary>
        /// Holds the single sceneID to look up.
        /// </summary>
        protected class GetScene_In
        {
            public long sceneID;
        
            public GetScene_In()
            {
            }
        }
        
        public class GetScene_Out
        {
            public SceneResponse GetSceneResult;
        
            public GetScene_Out()
            {
            }
        }
        
        /// <summary>
        /// For example, GetScene(42) builds GetScene_In with sceneID 42 and calls
        /// ExecuteMethod("GetScene", ...). It deserializes into GetScene_Out and returns its
        /// GetSceneResult.
        /// </summary>
        public SceneResponse GetScene(long sceneID)
        {
            GetScene_In parameters = new GetScene_In();
            parameters.sceneID = sceneID;
            string outString = this.ExecuteMethod("GetScene", this.Serialize(parameters));
        return (this.Deserialize<GetScene_Out>(outString)).GetSceneResult;
        }

        public async System.Threading.Tasks.Task<SceneResponse> GetSceneAsync(long sceneID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetScene_In parameters = new GetScene_In();
            parameters.sceneID = sceneID;
            string outString = await this.ExecuteMethodAsync("GetScene", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetScene_Out>(outString)).GetSceneResult;
        }
        
        /// <summary>
        /// Unlike GetDeviceByAddress_In, which sends only an address, this request pairs the
        /// address with a deviceID.
        /// </summary>
        protected class GetEndpointByAddress_In
        {
            public long deviceID;
            public string address;
        
            public GetEndpointByAddress_In()
            {
            }
        }
        
        public class GetEndpointByAddress_Out
        {
            public EndpointResponse GetEndpointByAddressResult;
        
            public GetEndpointByAddress_Out()
            {
            }
        }
        
        /// <summary>
        /// Both arguments are required by the signature, but neither is checked. A null address or
        /// a zero deviceID still reaches Serialize.
        /// </summary>
        public EndpointResponse GetEndpointByAddress(long deviceID, string address)
        {
            GetEndpointByAddress_In parameters = new GetEndpointByAddress_In();
            parameters.deviceID = deviceID;
            parameters.address = address;
            string outString = this.ExecuteMethod("GetEndpointByAddress", this.Serialize(parameters));
        return (this.Deserialize<GetEndpointByAddress_Out>(outString)).GetEndpointByAddressResult;
        }

        public async System.Threading.Tasks.Task<EndpointResponse> GetEndpointByAddressAsync(long deviceID, string address, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetEndpointByAddress_In parameters = new GetEndpointByAddress_In();
            parameters.deviceID = deviceID;
            parameters.address = address;
            string outString = await this.ExecuteMethodAsync("GetEndpointByAddress", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GetEndpointByAddress_Out>(outString)).GetEndpointByAddressResult;
        }
        
        protected class ProcessEndpointActions_In
        {
            public ProcessEndpointActions_In()
            {
            }
        }
        
        public class ProcessEndpointActions_Out
        {
            public ResponseContract ProcessEndpointActionsResult;
        
            public ProcessEndpointActions_Out()
            {
            }
        }
        
        /// <summary>
        /// Triggers ProcessEndpointActions with an empty request and returns
        /// ProcessEndpointActionsResult as-is.
        /// </summary>
        public ResponseContract ProcessEndpointActions()
        {
            ProcessEndpointActions_In parameters = new ProcessEndpointActions_In();
            string outString = this.ExecuteMethod("ProcessEndpointActions", this.Serialize(parameters));
        return (this.Deserialize<ProcessEndpointActions_Out>(outString)).ProcessEndpointActionsResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> ProcessEndpointActionsAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessEndpointActions_In parameters = new ProcessEndpointActions_In();
            string outString = await this.ExecuteMethodAsync("ProcessEndpointActions", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessEndpointActions_Out>(outString)).ProcessEndpointActionsResult;
        }
        
        protected class ProcessMaintenanceActions_In
        {
            public ProcessMaintenanceActions_In()
            {
            }
        }
        
        public class ProcessMaintenanceActions_Out
        {
            public ResponseContract ProcessMaintenanceActionsResult;
        
            public ProcessMaintenanceActions_Out()
            {
            }
        }
        
        /// <summary>
        /// Same argument-less pattern as ProcessEndpointActions, under the operation name
        /// "ProcessMaintenanceActions".
        /// </summary>
        public ResponseContract ProcessMaintenanceActions()
        {
            ProcessMaintenanceActions_In parameters = new ProcessMaintenanceActions_In();
            string outString = this.ExecuteMethod("ProcessMaintenanceActions", this.Serialize(parameters));
        return (this.Deserialize<ProcessMaintenanceActions_Out>(outString)).ProcessMaintenanceActionsResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> ProcessMaintenanceActionsAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessMaintenanceActions_In parameters = new ProcessMaintenanceActions_In();
            string outString = await this.ExecuteMethodAsync("ProcessMaintenanceActions", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessMaintenanceActions_Out>(outString)).ProcessMaintenanceActionsResult;
        }
        
        protected class ProcessEndpointWidthOutdatedScenes_In
        {
            public ProcessEndpointWidthOutdatedScenes_In()
            {
            }
        }
        
        public class ProcessEndpointWidthOutdatedScenes_Out
        {
            public ResponseContract ProcessEndpointWidthOutdatedScenesResult;
        
            public ProcessEndpointWidthOutdatedScenes_Out()
            {
            }
        }
        
        /// <summary>
        /// The operation name is spelled exactly as in the method name. Changing the spelling on
        /// one side alone would send a different operation name.
        /// </summary>
        public ResponseContract ProcessEndpointWidthOutdatedScenes()
        {
            ProcessEndpointWidthOutdatedScenes_In parameters = new ProcessEndpointWidthOutdatedScenes_In();
            string outString = this.ExecuteMethod("ProcessEndpointWidthOutdatedScenes", this.Serialize(parameters));
        return (this.Deserialize<ProcessEndpointWidthOutdatedScenes_Out>(outString)).ProcessEndpointWidthOutdatedScenesResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> ProcessEndpointWidthOutdatedScenesAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessEndpointWidthOutdatedScenes_In parameters = new ProcessEndpointWidthOutdatedScenes_In();
            string outString = await this.ExecuteMethodAsync("ProcessEndpointWidthOutdatedScenes", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ProcessEndpointWidthOutdatedScenes_Out>(outString)).ProcessEndpointWidthOutdatedScenesResult;
        }
        
        /// <summary>
        /// endpointID is paired with a List&lt;EndpointMeteringValue&gt;, and the list is stored by
        /// reference.
        /// </summary>
        protected class StoreEndpointMeteringValues_In
        {
            public long endpointID;
            public System.Collections.Generic.List<EndpointMeteringValue> meteringValues;
        
            public StoreEndpointMeteringValues_In()
            {
            }
        }
        
        public class StoreEndpointMeteringValues_Out
        {
            public EndpointMeteringResponse StoreEndpointMeteringValuesResult;
        
            public StoreEndpointMeteringValues_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns an EndpointMeteringResponse, the same reply type used by
        /// ReprocessEndpointMeteringValuesFromDB. An empty or null list is passed on without a
        /// check.
        /// </summary>
        public EndpointMeteringResponse StoreEndpointMeteringValues(long endpointID, System.Collections.Generic.List<EndpointMeteringValue> meteringValues)
        {
            StoreEndpointMeteringValues_In parameters = new StoreEndpointMeteringValues_In();
            parameters.endpointID = endpointID;
            parameters.meteringValues = meteringValues;
            string outString = this.ExecuteMethod("StoreEndpointMeteringValues", this.Serialize(parameters));
        return (this.Deserialize<StoreEndpointMeteringValues_Out>(outString)).StoreEndpointMeteringValuesResult;
        }

        /// <summary>
        /// Serialize runs before the await, so the metering list is read at call time rather than
        /// when the reply arrives.
        /// </summary>
        public async System.Threading.Tasks.Task<EndpointMeteringResponse> StoreEndpointMeteringValuesAsync(long endpointID, System.Collections.Generic.List<EndpointMeteringValue> meteringValues, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreEndpointMeteringValues_In parameters = new StoreEndpointMeteringValues_In();
            parameters.endpointID = endpointID;
            parameters.meteringValues = meteringValues;
            string outString = await this.ExecuteMethodAsync("StoreEndpointMeteringValues", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<StoreEndpointMeteringValues_Out>(outString)).StoreEndpointMeteringValuesResult;
        }
        
        /// <summary>
        /// endpointID plus the caller's List&lt;AccessControlEntry&gt;; the entries are not copied
        /// or deduplicated.
        /// </summary>
        protected class StoreEndpointAccessControlEntries_In
        {
            public long endpointID;
            public System.Collections.Generic.List<AccessControlEntry> entries;
        
            public StoreEndpointAccessControlEntries_In()
            {
            }
        }
        
        public class StoreEndpointAccessControlEntries_Out
        {
            public EndpointAccessControlEntryResponse StoreEndpointAccessControlEntriesResult;
        
            public StoreEndpointAccessControlEntries_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns the EndpointAccessControlEntryResponse from
        /// StoreEndpointAccessControlEntriesResult. Entry order in the list is preserved in the _In
        /// object as given.
        /// </summary>
        public EndpointAccessControlEntryResponse StoreEndpointAccessControlEntries(long endpointID, System.Collections.Generic.List<AccessControlEntry> entries)
        {
            StoreEndpointAccessControlEntries_In parameters = new StoreEndpointAccessControlEntries_In();
            parameters.endpointID = endpointID;
            parameters.entries = entries;
            string outString = this.ExecuteMethod("StoreEndpointAccessControlEntries", this.Serialize(parameters));
        return (this.Deserialize<StoreEndpointAccessControlEntries_Out>(outString)).StoreEndpointAccessControlEntriesResult;
        }

        public async System.Threading.Tasks.Task<EndpointAccessControlEntryResponse> StoreEndpointAccessControlEntriesAsync(long endpointID, System.Collections.Generic.List<AccessControlEntry> entries, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreEndpointAccessControlEntries_In parameters = new StoreEndpointAccessControlEntries_In();
            parameters.endpointID = endpointID;
            parameters.entries = entries;
            string outString = await this.ExecuteMethodAsync("StoreEndpointAccessControlEntries", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<StoreEndpointAccessControlEntries_Out>(outString)).StoreEndpointAccessControlEntriesResult;
        }
        
        /// <summary>
        /// newValue is a List&lt;EndpointValue&gt;, so one call carries any number of values
        /// despite the singular name.
        /// </summary>
        protected class UpdateEndpointValue_In
        {
            public long endpointID;
            public System.Collections.Generic.List<EndpointValue> newValue;
        
            public UpdateEndpointValue_In()
            {
            }
        }
        
        public class UpdateEndpointValue_Out
        {
            public BasicEndpointResponse UpdateEndpointValueResult;
        
            public UpdateEndpointValue_Out()
            {
            }
        }
        
        /// <summary>
        /// The list reference goes into the _In object unchanged. The reply is a
        /// BasicEndpointResponse.
        /// </summary>
        public BasicEndpointResponse UpdateEndpointValue(long endpointID, System.Collections.Generic.List<EndpointValue> newValue)
        {
            UpdateEndpointValue_In parameters = new UpdateEndpointValue_In();
            parameters.endpointID = endpointID;
            parameters.newValue = newValue;
            string outString = this.ExecuteMethod("UpdateEndpointValue", this.Serialize(parameters));
        return (this.Deserialize<UpdateEndpointValue_Out>(outString)).UpdateEndpointValueResult;
        }

        public async System.Threading.Tasks.Task<BasicEndpointResponse> UpdateEndpointValueAsync(long endpointID, System.Collections.Generic.List<EndpointValue> newValue, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateEndpointValue_In parameters = new UpdateEndpointValue_In();
            parameters.endpointID = endpointID;
            parameters.newValue = newValue;
            string outString = await this.ExecuteMethodAsync("UpdateEndpointValue", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<UpdateEndpointValue_Out>(outString)).UpdateEndpointValueResult;
        }
        
        /// <summary>
        /// Holds only the errorMessage text; null or empty strings are stored as given.
        /// </summary>
        protected class LogError_In
        {
            public string errorMessage;
        
            public LogError_In()
            {
            }
        }
        
        public class LogError_Out
        {
            public LogError_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns nothing. The string from ExecuteMethod is discarded without calling Deserialize,
        /// so reply content cannot fail to parse here. Any exception thrown by ExecuteMethod still
        /// reaches the caller, since nothing catches it.
        /// </summary>
        public void LogError(string errorMessage)
        {
            LogError_In parameters = new LogError_In();
            parameters.errorMessage = errorMessage;
            this.ExecuteMethod("LogError", this.Serialize(parameters));
            }

        /// <summary>
        /// Awaits ExecuteMethodAsync and drops its result. The returned Task finishes when that
        /// call does, and any fault or cancellation surfaces to whoever awaits it.
        /// </summary>
        public async System.Threading.Tasks.Task LogErrorAsync(string errorMessage, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            LogError_In parameters = new LogError_In();
            parameters.errorMessage = errorMessage;
            await this.ExecuteMethodAsync("LogError", this.Serialize(parameters), cancellationToken);}
        
        /// <summary>
        /// Carries the activationKey string exactly as the caller passed it.
        /// </summary>
        protected class ActivateAccount_In
        {
            public string activationKey;
        
            public ActivateAccount_In()
            {
            }
        }
        
        public class ActivateAccount_Out
        {
            public BasicAccountResponse ActivateAccountResult;
        
            public ActivateAccount_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns the BasicAccountResponse from ActivateAccountResult. The key is neither trimmed
        /// nor validated before being serialized.
        /// </summary>
        public BasicAccountResponse ActivateAccount(string activationKey)
        {
            ActivateAccount_In parameters = new ActivateAccount_In();
            parameters.activationKey = activationKey;
            string outString = this.ExecuteMethod("ActivateAccount", this.Serialize(parameters));
        return (this.Deserialize<ActivateAccount_Out>(outString)).ActivateAccountResult;
        }

        public async System.Threading.Tasks.Task<BasicAccountResponse> ActivateAccountAsync(string activationKey, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ActivateAccount_In parameters = new ActivateAccount_In();
            parameters.activationKey = activationKey;
            string outString = await this.ExecuteMethodAsync("ActivateAccount", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ActivateAccount_Out>(outString)).ActivateAccountResult;
        }
        
        /// <summary>
        /// Empty request holder; the reprocessing call takes no parameters.
        /// </summary>
        protected class ReprocessEndpointMeteringValuesFromDB_In
        {
            public ReprocessEndpointMeteringValuesFromDB_In()
            {
            }
        }
        
        public class ReprocessEndpointMeteringValuesFromDB_Out
        {
            public EndpointMeteringResponse ReprocessEndpointMeteringValuesFromDBResult;
        
            public ReprocessEndpointMeteringValuesFromDB_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns EndpointMeteringResponse, the same reply type StoreEndpointMeteringValues uses,
        /// read from ReprocessEndpointMeteringValuesFromDBResult.
        /// </summary>
        public EndpointMeteringResponse ReprocessEndpointMeteringValuesFromDB()
        {
            ReprocessEndpointMeteringValuesFromDB_In parameters = new ReprocessEndpointMeteringValuesFromDB_In();
            string outString = this.ExecuteMethod("ReprocessEndpointMeteringValuesFromDB", this.Serialize(parameters));
        return (this.Deserialize<ReprocessEndpointMeteringValuesFromDB_Out>(outString)).ReprocessEndpointMeteringValuesFromDBResult;
        }

        public async System.Threading.Tasks.Task<EndpointMeteringResponse> ReprocessEndpointMeteringValuesFromDBAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ReprocessEndpointMeteringValuesFromDB_In parameters = new ReprocessEndpointMeteringValuesFromDB_In();
            string outString = await this.ExecuteMethodAsync("ReprocessEndpointMeteringValuesFromDB", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<ReprocessEndpointMeteringValuesFromDB_Out>(outString)).ReprocessEndpointMeteringValuesFromDBResult;
        }
        
        protected class SendPendingNotifications_In
        {
            public SendPendingNotifications_In()
            {
            }
        }
        
        public class SendPendingNotifications_Out
        {
            public ResponseContract SendPendingNotificationsResult;
        
            public SendPendingNotifications_Out()
            {
            }
        }
        
        /// <summary>
        /// Argument-less call that returns SendPendingNotificationsResult as-is; no notification
        /// data is built on this side.
        /// </summary>
        public ResponseContract SendPendingNotifications()
        {
            SendPendingNotifications_In parameters = new SendPendingNotifications_In();
            string outString = this.ExecuteMethod("SendPendingNotifications", this.Serialize(parameters));
        return (this.Deserialize<SendPendingNotifications_Out>(outString)).SendPendingNotificationsResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> SendPendingNotificationsAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SendPendingNotifications_In parameters = new SendPendingNotifications_In();
            string outString = await this.ExecuteMethodAsync("SendPendingNotifications", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<SendPendingNotifications_Out>(outString)).SendPendingNotificationsResult;
        }
        
        /// <summary>
        /// Both fields are long, so the compiler cannot detect accountID and notificationTypeID
        /// passed in swapped order.
        /// </summary>
        protected class GenerateInternalNotification_In
        {
            public long accountID;
            public long notificationTypeID;
        
            public GenerateInternalNotification_In()
            {
            }
        }
        
        public class GenerateInternalNotification_Out
        {
            public BasicNotificationResponse GenerateInternalNotificationResult;
        
            public GenerateInternalNotification_Out()
            {
            }
        }
        
        /// <summary>
        /// For example, GenerateInternalNotification(10, 3) yields an _In with accountID 10 and
        /// notificationTypeID 3. The method returns BasicNotificationResponse from
        /// GenerateInternalNotificationResult.
        /// </summary>
        public BasicNotificationResponse GenerateInternalNotification(long accountID, long notificationTypeID)
        {
            GenerateInternalNotification_In parameters = new GenerateInternalNotification_In();
            parameters.accountID = accountID;
            parameters.notificationTypeID = notificationTypeID;
            string outString = this.ExecuteMethod("GenerateInternalNotification", this.Serialize(parameters));
        return (this.Deserialize<GenerateInternalNotification_Out>(outString)).GenerateInternalNotificationResult;
        }

        public async System.Threading.Tasks.Task<BasicNotificationResponse> GenerateInternalNotificationAsync(long accountID, long notificationTypeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GenerateInternalNotification_In parameters = new GenerateInternalNotification_In();
            parameters.accountID = accountID;
            parameters.notificationTypeID = notificationTypeID;
            string outString = await this.ExecuteMethodAsync("GenerateInternalNotification", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<GenerateInternalNotification_Out>(outString)).GenerateInternalNotificationResult;
        }
        
        /// <summary>
        /// alarm refers to the caller's InputAlarm object. Whatever state it has when Serialize
        /// runs is what gets serialized.
        /// </summary>
        protected class StoreAlarm_In
        {
            public InputAlarm alarm;
        
            public StoreAlarm_In()
            {
            }
        }
        
        public class StoreAlarm_Out
        {
            public BasicAlarmResponse StoreAlarmResult;
        
            public StoreAlarm_Out()
            {
            }
        }
        
        /// <summary>
        /// A null alarm is stored and serialized without a check. The reply is a
        /// BasicAlarmResponse.
        /// </summary>
        public BasicAlarmResponse StoreAlarm(InputAlarm alarm)
        {
            StoreAlarm_In parameters = new StoreAlarm_In();
            parameters.alarm = alarm;
            string outString = this.ExecuteMethod("StoreAlarm", this.Serialize(parameters));
        return (this.Deserialize<StoreAlarm_Out>(outString)).StoreAlarmResult;
        }

        public async System.Threading.Tasks.Task<BasicAlarmResponse> StoreAlarmAsync(InputAlarm alarm, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreAlarm_In parameters = new StoreAlarm_In();
            parameters.alarm = alarm;
            string outString = await this.ExecuteMethodAsync("StoreAlarm", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<StoreAlarm_Out>(outString)).StoreAlarmResult;
        }
        
        protected class DailyPurge_In
        {
            public DailyPurge_In()
            {
            }
        }
        
        public class DailyPurge_Out
        {
            public ResponseContract DailyPurgeResult;
        
            public DailyPurge_Out()
            {
            }
        }
        
        /// <summary>
        /// Argument-less call under the name "DailyPurge". Nothing here limits how often it runs;
        /// scheduling is up to the caller.
        /// </summary>
        public ResponseContract DailyPurge()
        {
            DailyPurge_In parameters = new DailyPurge_In();
            string outString = this.ExecuteMethod("DailyPurge", this.Serialize(parameters));
        return (this.Deserialize<DailyPurge_Out>(outString)).DailyPurgeResult;
        }

        public async System.Threading.Tasks.Task<ResponseContract> DailyPurgeAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DailyPurge_In parameters = new DailyPurge_In();
            string outString = await this.ExecuteMethodAsync("DailyPurge", this.Serialize(parameters), cancellationToken);
            return (this.Deserialize<DailyPurge_Out>(outString)).DailyPurgeResult;
        }
        
        /// <summary>
        /// Public, unlike most _In classes. Its PascalCase fields AccountId, NotificationType and
        /// Parameters differ from the method's parameter names, and these field names are what
        /// Serialize receives.
        /// </summary>
        public class CreateNotificationsForReports_In
        {
            public long AccountId;
            public int NotificationType;
            public UsageParameters Parameters;
        
            public CreateNotificationsForReports_In()
            {
            }
        }
        
        public class CreateNotificationsForReports_Out
        {
            public BasicNotificationResponse CreateNotificationsForReportsResult;
        
            public CreateNotificationsForReports_Out()
            {
            }
        }
        
        /// <summary>
        /// The local is named parameters_ because the third method parameter already takes the name
        /// parameters. That UsageParameters argument lands in the Parameters field. Only this
        /// blocking form exists, so async callers must wrap it themselves.
        /// </summary>
        public BasicNotificationResponse CreateNotificationsForReports(long accountID, int notificationType, UsageParameters parameters)
        {
            CreateNotificationsForReports_In parameters_ = new CreateNotificationsForReports_In();
            parameters_.AccountId = accountID;
            parameters_.NotificationType = notificationType;
            parameters_.Parameters = parameters;
            string outString = this.ExecuteMethod("CreateNotificationsForReports", this.Serialize(parameters_));
        return (this.Deserialize<CreateNotificationsForReports_Out>(outString)).CreateNotificationsForReportsResult;
        }
        
        /// <summary>
        /// Public and empty; the check takes no arguments from the client.
        /// </summary>
        public class CheckIfTheTimeWasMetForSendReports_In
        {
            public CheckIfTheTimeWasMetForSendReports_In()
            {
            }
        }
        
        public class CheckIfTheTimeWasMetForSendReports_Out
        {
            public AccountNotificationTypeSetupResponse CheckIfTheTimeWasMetForSendReportsResult;
        
            public CheckIfTheTimeWasMetForSendReports_Out()
            {
            }
        }
        
        /// <summary>
        /// Returns the AccountNotificationTypeSetupResponse from
        /// CheckIfTheTimeWasMetForSendReportsResult. The decision is made entirely on the service
        /// side.
        /// </summary>
        public AccountNotificationTypeSetupResponse CheckIfTheTimeWasMetForSendReports()
        {
            CheckIfTheTimeWasMetForSendReports_In parameters = new CheckIfTheTimeWasMetForSendReports_In();
            string outString = this.ExecuteMethod("CheckIfTheTimeWasMetForSendReports", this.Serialize(parameters));
        return (this.Deserialize<CheckIfTheTimeWasMetForSendReports_Out>(outString)).CheckIfTheTimeWasMetForSendReportsResult;
        }
        
        /// <summary>
        /// Public holder with a single PascalCase field, AccountNotificationTypeId.
        /// </summary>
        public class UpdateDatesForReports_In
        {
            public long AccountNotificationTypeId;
        
            public UpdateDatesForReports_In()
            {
            }
        }
        
        public class UpdateDatesForReports_Out
        {
            public CreateAccountNotificationTypeResponse UpdateDatesForReportsResult;
        
            public UpdateDatesForReports_Out()
            {
            }
        }
        
        /// <summary>
        /// The accountNotificationTypeId argument is copied into AccountNotificationTypeId. The
        /// reply type is CreateAccountNotificationTypeResponse rather than a dedicated update
        /// response.
        /// </summary>
        public CreateAccountNotificationTypeResponse UpdateDatesForReports(long accountNotificationTypeId)
        {
            UpdateDatesForReports_In parameters = new UpdateDatesForReports_In();
            parameters.AccountNotificationTypeId = accountNotificationTypeId;
            string outString = this.ExecuteMethod("UpdateDatesForReports", this.Serialize(parameters));
        return (this.Deserialize<UpdateDatesForReports_Out>(outString)).UpdateDatesForReportsResult;
        }

        /// <summary>
        /// Hands a fixed URL to the base constructor. Code that must reach another host has to use
        /// the Url overload.
        /// </summary>
        public HomeCloudPrivateService_ClientProxy() : 
                base("http://internal-server.example:8123/HomeCloudPrivateService.svc")
        {
        }
        
        /// <summary>
        /// Passes Url to the base unchanged; a null or malformed value is not checked in this
        /// constructor.
        /// </summary>
        public HomeCloudPrivateService_ClientProxy(string Url) : 
                base(Url)
        {
        }
    }
}
