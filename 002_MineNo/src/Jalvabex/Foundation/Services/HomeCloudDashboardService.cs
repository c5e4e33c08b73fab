/*
 * Turns the operations of a remote dashboard service into typed C# calls, with one method per
 * named operation, built on the WSClientProxyJson base. Each method fills a nested request class
 * ending in _In with its arguments. It passes the serialized request and a hand-written operation
 * name string to ExecuteMethod or ExecuteMethodAsync, reads the returned string back as the
 * matching _Out class, and returns that class's single Result field. Login is the one operation
 * that takes an ApplicationToken with an e-mail and password, Ping takes nothing, and every other
 * operation takes an AccessToken. The proxy declares no fields of its own, so apart from the
 * endpoint given to the base constructor it holds no state between calls.
 */
namespace Jalvabex.Foundation.Services {
    using System;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using Jalvabex.Foundation.Common.WebServices;
    
    
    /// <summary>
    /// Some operations come as a sync method and an Async method that build identical request
    /// objects and differ only in whether the base call is awaited. A change to one operation's
    /// request fields or name string must therefore be repeated in both methods. Operations without
    /// an Async method here can only be called synchronously through this class.
    /// </summary>
    public class HomeCloudDashboardService_ClientProxy : WSClientProxyJson {
        
        /// <summary>
        /// Ping_In has no fields, so the request carries nothing beyond the operation name "Ping".
        /// The reply string is read as Ping_Out and its PingResult is returned directly, with no
        /// check here on the reply's content.
        /// </summary>
        public ResponseContract Ping() {
            Ping_In d = new Ping_In();
            return this.Deserialize<Ping_Out>(ExecuteMethod("Ping", Serialize(d))).PingResult;
        }
        
        /// <summary>
        /// Follows the same steps as Ping, but awaits the reply string from ExecuteMethodAsync. The
        /// optional CancellationTokenSource, which defaults to null, is handed on unchanged to the
        /// base call, and the reply is deserialized only after the await completes.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> PingAsync(System.Threading.CancellationTokenSource cancellationToken = null) {
            Ping_In d = new Ping_In();
            string r = await ExecuteMethodAsync("Ping", Serialize(d), cancellationToken);
            return this.Deserialize<Ping_Out>(r).PingResult;
        }
        
        /// <summary>
        /// Copies the application token, e-mail and password into Login_In one field at a time
        /// before serializing. The operation name string is typed out separately in each method, so
        /// renaming the operation means editing this literal and the one in LoginAsync. The
        /// AccessTokenResponse returned is the only result type here that is paired with an
        /// ApplicationToken input.
        /// </summary>
        public AccessTokenResponse Login(ApplicationToken token, string eMail, string password) {
            Login_In d = new Login_In();
            d.token = token;
            d.eMail = eMail;
            d.password = password;
            return this.Deserialize<Login_Out>(ExecuteMethod("Login", Serialize(d))).LoginResult;
        }
        
        /// <summary>
        /// Builds exactly the same Login_In as Login, so keep the two in step when the request
        /// gains or loses a field.
        /// </summary>
        public async System.Threading.Tasks.Task<AccessTokenResponse> LoginAsync(ApplicationToken token, string eMail, string password, System.Threading.CancellationTokenSource cancellationToken = null) {
            Login_In d = new Login_In();
            d.token = token;
            d.eMail = eMail;
            d.password = password;
            string r = await ExecuteMethodAsync("Login", Serialize(d), cancellationToken);
            return this.Deserialize<Login_Out>(r).LoginResult;
        }
        
        /// <summary>
        /// Wraps only the access token; the answer is taken from GetLoginTypeByAccessTokenResult of
        /// the deserialized reply.
        /// </summary>
        public DBLoginTypeByAccessTokenResponse GetLoginTypeByAccessToken(AccessToken token) {
            GetLoginTypeByAccessToken_In d = new GetLoginTypeByAccessToken_In();
            d.token = token;
            return this.Deserialize<GetLoginTypeByAccessToken_Out>(ExecuteMethod("GetLoginTypeByAccessToken", Serialize(d))).GetLoginTypeByAccessTokenResult;
        }
        
        public async System.Threading.Tasks.Task<DBLoginTypeByAccessTokenResponse> GetLoginTypeByAccessTokenAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetLoginTypeByAccessToken_In d = new GetLoginTypeByAccessToken_In();
            d.token = token;
            string r = await ExecuteMethodAsync("GetLoginTypeByAccessToken", Serialize(d), cancellationToken);
            return this.Deserialize<GetLoginTypeByAccessToken_Out>(r).GetLoginTypeByAccessTokenResult;
        }
        
        /// <summary>
        /// Sends just the token under the name "GetNumberOfDevicesPerRegion" and returns the
        /// reply's single result field.
        /// </summary>
        public DBNumberOfDevicesPerRegionResponse GetNumberOfDevicesPerRegion(AccessToken token) {
            GetNumberOfDevicesPerRegion_In d = new GetNumberOfDevicesPerRegion_In();
            d.token = token;
            return this.Deserialize<GetNumberOfDevicesPerRegion_Out>(ExecuteMethod("GetNumberOfDevicesPerRegion", Serialize(d))).GetNumberOfDevicesPerRegionResult;
        }
        
        /// <summary>
        /// Async twin of GetNumberOfDevicesPerRegion that reuses the same _In and _Out pair.
        /// </summary>
        public async System.Threading.Tasks.Task<DBNumberOfDevicesPerRegionResponse> GetNumberOfDevicesPerRegionAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetNumberOfDevicesPerRegion_In d = new GetNumberOfDevicesPerRegion_In();
            d.token = token;
            string r = await ExecuteMethodAsync("GetNumberOfDevicesPerRegion", Serialize(d), cancellationToken);
            return this.Deserialize<GetNumberOfDevicesPerRegion_Out>(r).GetNumberOfDevicesPerRegionResult;
        }
        
        /// <summary>
        /// Returns the same DBNumberOfDevicesPerRegionResponse type as GetNumberOfDevicesPerRegion,
        /// so callers can read both results the same way. Only the operation name and the _In and
        /// _Out classes differ between the two methods.
        /// </summary>
        public DBNumberOfDevicesPerRegionResponse GetNumberOfDevicesPerCountry(AccessToken token) {
            GetNumberOfDevicesPerCountry_In d = new GetNumberOfDevicesPerCountry_In();
            d.token = token;
            return this.Deserialize<GetNumberOfDevicesPerCountry_Out>(ExecuteMethod("GetNumberOfDevicesPerCountry", Serialize(d))).GetNumberOfDevicesPerCountryResult;
        }
        
        /// <summary>
        /// Token-only request whose result type is shared with
        /// GetNumberOfRegisteredDoorlocksPerModel.
        /// </summary>
        public DBNumberOfDevicesPerDeviceModelResponse GetNumberOfDevicesPerModel(AccessToken token) {
            GetNumberOfDevicesPerModel_In d = new GetNumberOfDevicesPerModel_In();
            d.token = token;
            return this.Deserialize<GetNumberOfDevicesPerModel_Out>(ExecuteMethod("GetNumberOfDevicesPerModel", Serialize(d))).GetNumberOfDevicesPerModelResult;
        }
        
        /// <summary>
        /// Reuses DBNumberOfDevicesPerDeviceModelResponse, so its result has the same shape as
        /// GetNumberOfDevicesPerModel's, even though it is sent under its own operation name.
        /// </summary>
        public DBNumberOfDevicesPerDeviceModelResponse GetNumberOfRegisteredDoorlocksPerModel(AccessToken token) {
            GetNumberOfRegisteredDoorlocksPerModel_In d = new GetNumberOfRegisteredDoorlocksPerModel_In();
            d.token = token;
            return this.Deserialize<GetNumberOfRegisteredDoorlocksPerModel_Out>(ExecuteMethod("GetNumberOfRegisteredDoorlocksPerModel", Serialize(d))).GetNumberOfRegisteredDoorlocksPerModelResult;
        }
        
        /// <summary>
        /// Passes a fixed endpoint to the base class; use the Url overload to reach any other host.
        /// </summary>
        public HomeCloudDashboardService_ClientProxy() : 
                base("https://dashboard.example:8123/HomeCloudDashboardService.svc") {
        }
        
        /// <summary>
        /// Hands the caller's Url to the base constructor as is, with no checks in this class.
        /// </summary>
        public HomeCloudDashboardService_ClientProxy(string Url) : 
                base(Url) {
        }
        
        /// <summary>
        /// Async twin of GetNumberOfDevicesPerModel, built from the same
        /// GetNumberOfDevicesPerModel_In and _Out classes.
        /// </summary>
        public async System.Threading.Tasks.Task<DBNumberOfDevicesPerDeviceModelResponse> GetNumberOfDevicesPerModelAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetNumberOfDevicesPerModel_In d = new GetNumberOfDevicesPerModel_In();
            d.token = token;
            string r = await ExecuteMethodAsync("GetNumberOfDevicesPerModel", Serialize(d), cancellationToken);
            return this.Deserialize<GetNumberOfDevicesPerModel_Out>(r).GetNumberOfDevicesPerModelResult;
        }
        
        /// <summary>
        /// Token-only request; its DBSummaryInformationResponse type is also returned by
        /// GetFensaniaSummaryInformation.
        /// </summary>
        public DBSummaryInformationResponse GetSummaryInformation(AccessToken token) {
            GetSummaryInformation_In d = new GetSummaryInformation_In();
            d.token = token;
            return this.Deserialize<GetSummaryInformation_Out>(ExecuteMethod("GetSummaryInformation", Serialize(d))).GetSummaryInformationResult;
        }
        
        /// <summary>
        /// Same result type as GetSummaryInformation but a different operation name string, so the
        /// two can be told apart only by which method was called.
        /// </summary>
        public DBSummaryInformationResponse GetFensaniaSummaryInformation(AccessToken token) {
            GetFensaniaSummaryInformation_In d = new GetFensaniaSummaryInformation_In();
            d.token = token;
            return this.Deserialize<GetFensaniaSummaryInformation_Out>(ExecuteMethod("GetFensaniaSummaryInformation", Serialize(d))).GetFensaniaSummaryInformationResult;
        }
        
        /// <summary>
        /// Async twin of GetSummaryInformation with an identical request body.
        /// </summary>
        public async System.Threading.Tasks.Task<DBSummaryInformationResponse> GetSummaryInformationAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetSummaryInformation_In d = new GetSummaryInformation_In();
            d.token = token;
            string r = await ExecuteMethodAsync("GetSummaryInformation", Serialize(d), cancellationToken);
            return this.Deserialize<GetSummaryInformation_Out>(r).GetSummaryInformationResult;
        }
        
        /// <summary>
        /// Sends the token alone under the name "GetHPA4911Configuration" and returns
        /// GetHPA4911ConfigurationResult.
        /// </summary>
        public DBHPA4911ConfigurationResponse GetHPA4911Configuration(AccessToken token) {
            GetHPA4911Configuration_In d = new GetHPA4911Configuration_In();
            d.token = token;
            return this.Deserialize<GetHPA4911Configuration_Out>(ExecuteMethod("GetHPA4911Configuration", Serialize(d))).GetHPA4911ConfigurationResult;
        }
        
        /// <summary>
        /// Async twin of GetHPA4911Configuration; the name string here must match the sync
        /// method's.
        /// </summary>
        public async System.Threading.Tasks.Task<DBHPA4911ConfigurationResponse> GetHPA4911ConfigurationAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetHPA4911Configuration_In d = new GetHPA4911Configuration_In();
            d.token = token;
            string r = await ExecuteMethodAsync("GetHPA4911Configuration", Serialize(d), cancellationToken);
            return this.Deserialize<GetHPA4911Configuration_Out>(r).GetHPA4911ConfigurationResult;
        }
        
        /// <summary>
        /// Puts both the token and the filter object into EnumAccounts_In before serializing. Any
        /// filter settings must therefore be in place before the call, because the request is
        /// serialized right away.
        /// </summary>
        public DBAccountResponse EnumAccounts(AccessToken token, DBInputFilter inputFilter) {
            EnumAccounts_In d = new EnumAccounts_In();
            d.token = token;
            d.inputFilter = inputFilter;
            return this.Deserialize<EnumAccounts_Out>(ExecuteMethod("EnumAccounts", Serialize(d))).EnumAccountsResult;
        }
        
        /// <summary>
        /// Builds the same two-field request as EnumAccounts and awaits the reply before reading
        /// EnumAccountsResult.
        /// </summary>
        public async System.Threading.Tasks.Task<DBAccountResponse> EnumAccountsAsync(AccessToken token, DBInputFilter inputFilter, System.Threading.CancellationTokenSource cancellationToken = null) {
            EnumAccounts_In d = new EnumAccounts_In();
            d.token = token;
            d.inputFilter = inputFilter;
            string r = await ExecuteMethodAsync("EnumAccounts", Serialize(d), cancellationToken);
            return this.Deserialize<EnumAccounts_Out>(r).EnumAccountsResult;
        }
        
        /// <summary>
        /// The account ID is carried as a long beside the token, with no range check in this
        /// method.
        /// </summary>
        public DBAccountInformationresponse GetAccountInformation(AccessToken token, long accountID) {
            GetAccountInformation_In d = new GetAccountInformation_In();
            d.token = token;
            d.accountID = accountID;
            return this.Deserialize<GetAccountInformation_Out>(ExecuteMethod("GetAccountInformation", Serialize(d))).GetAccountInformationResult;
        }
        
        /// <summary>
        /// DeviceModelId arrives as an int, but the request field is a long, so the value widens
        /// implicitly; for example, 42 is stored as the long 42. Period is passed through as a
        /// string with no parsing here.
        /// </summary>
        public DBNumberOfDevicesPerPeriodAndModelResponse GetNumberOfDevicesPerPeriodAndModel(AccessToken token, int DeviceModelId, string Period) {
            GetNumberOfDevicesPerPeriodAndModel_In d = new GetNumberOfDevicesPerPeriodAndModel_In();
            d.token = token;
            d.DeviceModelId = DeviceModelId;
            d.Period = Period;
            return this.Deserialize<GetNumberOfDevicesPerPeriodAndModel_Out>(ExecuteMethod("GetNumberOfDevicesPerPeriodAndModel", Serialize(d))).GetNumberOfDevicesPerPeriodAndModelResult;
        }
        
        /// <summary>
        /// Async twin of GetAccountInformation, sending the same token and accountID pair.
        /// </summary>
        public async System.Threading.Tasks.Task<DBAccountInformationresponse> GetAccountInformationAsync(AccessToken token, long accountID, System.Threading.CancellationTokenSource cancellationToken = null) {
            GetAccountInformation_In d = new GetAccountInformation_In();
            d.token = token;
            d.accountID = accountID;
            string r = await ExecuteMethodAsync("GetAccountInformation", Serialize(d), cancellationToken);
            return this.Deserialize<GetAccountInformation_Out>(r).GetAccountInformationResult;
        }
        
        /// <summary>
        /// The parameter named model is stored in the field DoorlockModel, the one request here
        /// where the argument name and the field name differ. The reply type is shared with
        /// GetNumberOfDevicesPerPeriodAndModel.
        /// </summary>
        public DBNumberOfDevicesPerPeriodAndModelResponse GetNumberOfDoorlocksPerPeriodAndModel(AccessToken token, string model, string Period) {
            GetNumberOfDoorlocksPerPeriodAndModel_In d = new GetNumberOfDoorlocksPerPeriodAndModel_In();
            d.token = token;
            d.DoorlockModel = model;
            d.Period = Period;
            return this.Deserialize<GetNumberOfDoorlocksPerPeriodAndModel_Out>(ExecuteMethod("GetNumberOfDoorlocksPerPeriodAndModel", Serialize(d))).GetNumberOfDoorlocksPerPeriodAndModelResult;
        }
        
        /// <summary>
        /// One of four report calls that all return DBExcelReportDataResponse, each sending only
        /// the token under its own operation name.
        /// </summary>
        public DBExcelReportDataResponse GetMelnoNexAccountsReport(AccessToken token) {
            GetMelnoNexAccountsReport_In d = new GetMelnoNexAccountsReport_In();
            d.token = token;
            return this.Deserialize<GetMelnoNexAccountsReport_Out>(ExecuteMethod("GetMelnoNexAccountsReport", Serialize(d))).GetMelnoNexAccountsReportResult;
        }
        
        /// <summary>
        /// Token-only report request; the result is read from GetNotRegisteredDevicesReportResult.
        /// </summary>
        public DBExcelReportDataResponse GetNotRegisteredDevicesReport(AccessToken token) {
            GetNotRegisteredDevicesReport_In d = new GetNotRegisteredDevicesReport_In();
            d.token = token;
            return this.Deserialize<GetNotRegisteredDevicesReport_Out>(ExecuteMethod("GetNotRegisteredDevicesReport", Serialize(d))).GetNotRegisteredDevicesReportResult;
        }
        
        /// <summary>
        /// Token-only report request with the same result type as the other report calls.
        /// </summary>
        public DBExcelReportDataResponse GetFensaniaAccountsReport(AccessToken token) {
            GetFensaniaAccountsReport_In d = new GetFensaniaAccountsReport_In();
            d.token = token;
            return this.Deserialize<GetFensaniaAccountsReport_Out>(ExecuteMethod("GetFensaniaAccountsReport", Serialize(d))).GetFensaniaAccountsReportResult;
        }
        
        /// <summary>
        /// Last of the report calls; like the others, it has no Async twin in this class.
        /// </summary>
        public DBExcelReportDataResponse GetRegisteredDoorlocksReport(AccessToken token) {
            GetRegisteredDoorlocksReport_In d = new GetRegisteredDoorlocksReport_In();
            d.token = token;
            return this.Deserialize<GetRegisteredDoorlocksReport_Out>(ExecuteMethod("GetRegisteredDoorlocksReport", Serialize(d))).GetRegisteredDoorlocksReportResult;
        }
        
        /// <summary>
        /// The request classes are protected and nested, so only this proxy and its subclasses can
        /// build them, while the _Out classes are public.
        /// </summary>
        protected class Ping_In {
        }
        
        /// <summary>
        /// Every _Out class holds one field named after the operation plus "Result", and the proxy
        /// method reads that field after deserializing.
        /// </summary>
        public class Ping_Out {
            
            public ResponseContract PingResult;
        }
        
        /// <summary>
        /// Holds the application token and the credentials that Login and LoginAsync copy in from
        /// their arguments.
        /// </summary>
        protected class Login_In {
            
            public ApplicationToken token;
            
            public string eMail;
            
            public string password;
        }
        
        public class Login_Out {
            
            public AccessTokenResponse LoginResult;
        }
        
        /// <summary>
        /// Like most request classes here, this one carries only the access token.
        /// </summary>
        protected class GetLoginTypeByAccessToken_In {
            
            public AccessToken token;
        }
        
        public class GetLoginTypeByAccessToken_Out {
            
            public DBLoginTypeByAccessTokenResponse GetLoginTypeByAccessTokenResult;
        }
        
        protected class GetNumberOfDevicesPerRegion_In {
            
            public AccessToken token;
        }
        
        public class GetNumberOfDevicesPerRegion_Out {
            
            public DBNumberOfDevicesPerRegionResponse GetNumberOfDevicesPerRegionResult;
        }
        
        /// <summary>
        /// Its result field uses the region response type, matching GetNumberOfDevicesPerCountry's
        /// declared return type.
        /// </summary>
        protected class GetNumberOfDevicesPerCountry_In {
            
            public AccessToken token;
        }
        
        public class GetNumberOfDevicesPerCountry_Out {
            
            public DBNumberOfDevicesPerRegionResponse GetNumberOfDevicesPerCountryResult;
        }
        
        protected class GetNumberOfDevicesPerModel_In {
            
            public AccessToken token;
        }
        
        public class GetNumberOfDevicesPerModel_Out {
            
            public DBNumberOfDevicesPerDeviceModelResponse GetNumberOfDevicesPerModelResult;
        }
        
        protected class GetNumberOfRegisteredDoorlocksPerModel_In {
            
            public AccessToken token;
        }
        
        /// <summary>
        /// Shares its result type with GetNumberOfDevicesPerModel_Out.
        /// </summary>
        public class GetNumberOfRegisteredDoorlocksPerModel_Out {
            
            public DBNumberOfDevicesPerDeviceModelResponse GetNumberOfRegisteredDoorlocksPerModelResult;
        }
        
        protected class GetSummaryInformation_In {
            
            public AccessToken token;
        }
        
        public class GetSummaryInformation_Out {
            
            public DBSummaryInformationResponse GetSummaryInformationResult;
        }
        
        protected class GetFensaniaSummaryInformation_In {
            
            public AccessToken token;
        }
        
        public class GetFensaniaSummaryInformation_Out {
            
            public DBSummaryInformationResponse GetFensaniaSummaryInformationResult;
        }
        
        protected class GetHPA4911Configuration_In {
            
            public AccessToken token;
        }
        
        public class GetHPA4911Configuration_Out {
            
            public DBHPA4911ConfigurationResponse GetHPA4911ConfigurationResult;
        }
        
        /// <summary>
        /// The only request class pairing the token with a DBInputFilter.
        /// </summary>
        protected class EnumAccounts_In {
            
            public AccessToken token;
            
            public DBInputFilter inputFilter;
        }
        
        public class EnumAccounts_Out {
            
            public DBAccountResponse EnumAccountsResult;
        }
        
        /// <summary>
        /// accountID is a long, matching the parameter of both GetAccountInformation methods.
        /// </summary>
        protected class GetAccountInformation_In {
            
            public AccessToken token;
            
            public long accountID;
        }
        
        public class GetAccountInformation_Out {
            
            public DBAccountInformationresponse GetAccountInformationResult;
        }
        
        /// <summary>
        /// DeviceModelId is declared long here, while the method that fills it takes an int.
        /// </summary>
        protected class GetNumberOfDevicesPerPeriodAndModel_In {
            
            public AccessToken token;
            
            public long DeviceModelId;
            
            public string Period;
        }
        
        public class GetNumberOfDevicesPerPeriodAndModel_Out {
            
            public DBNumberOfDevicesPerPeriodAndModelResponse GetNumberOfDevicesPerPeriodAndModelResult;
        }
        
        /// <summary>
        /// DoorlockModel receives the method's model argument; Period is sent as the caller gave
        /// it.
        /// </summary>
        protected class GetNumberOfDoorlocksPerPeriodAndModel_In {
            
            public AccessToken token;
            
            public string DoorlockModel;
            
            public string Period;
        }
        
        public class GetNumberOfDoorlocksPerPeriodAndModel_Out {
            
            public DBNumberOfDevicesPerPeriodAndModelResponse GetNumberOfDoorlocksPerPeriodAndModelResult;
        }
        
        /// <summary>
        /// Token-only request for one of the four report operations.
        /// </summary>
        protected class GetMelnoNexAccountsReport_In {
            
            public AccessToken token;
        }
        
        public class GetMelnoNexAccountsReport_Out {
            
            public DBExcelReportDataResponse GetMelnoNexAccountsReportResult;
        }
        
        protected class GetFensaniaAccountsReport_In {
            
            public AccessToken token;
        }
        
        public class GetFensaniaAccountsReport_Out {
            
            public DBExcelReportDataResponse GetFensaniaAccountsReportResult;
        }
        
        protected class GetRegisteredDoorlocksReport_In {
            
            public AccessToken token;
        }
        
        public class GetRegisteredDoorlocksReport_Out {
            
            public DBExcelReportDataResponse GetRegisteredDoorlocksReportResult;
        }
        
        /// <summary>
        /// Filled by GetNotRegisteredDevicesReport with the token alone.
        /// </summary>
        protected class GetNotRegisteredDevicesReport_In {
            
            public AccessToken token;
        }
        
        /// <summary>
        /// Reply shape for GetNotRegisteredDevicesReport, read for its single
        /// DBExcelReportDataResponse field.
        /// </summary>
        public class GetNotRegisteredDevicesReport_Out {
            
            public DBExcelReportDataResponse GetNotRegisteredDevicesReportResult;
        }
    }
}
