/*
 * Turns calls on a remote service into typed C# methods that share one pattern. Each public method
 * copies its arguments into a nested request class whose name is the operation name plus _In. It
 * passes that object to the base class's Serialize and sends the result with ExecuteMethod or
 * ExecuteMethodAsync, under an operation name equal to the method name without any Async suffix.
 * It then feeds the reply text to Deserialize for the matching _Out class and returns that class's
 * single Result field. The proxy declares no fields of its own, so no state carries over between
 * calls here. Nothing catches exceptions, and every operation except Ping and PingAsync sends an
 * AccessToken first.
 */
namespace Jalvabex.Foundation.Services
{
    using Jalvabex.Foundation.Common.WebServices;
    using System.Collections.Generic;
    
    /// <summary>
    /// HomeCloudService
    /// </summary>
    public class HomeCloudService_ClientProxy : WSClientProxyJson
    {
        /// <summary>
        /// Sends the Ping operation with an empty request object, since Ping_In declares no fields,
        /// so no caller data and no token go into the serialized body. The reply text is read as
        /// Ping_Out and only its PingResult is handed back; an exception thrown by ExecuteMethod or
        /// Deserialize reaches the caller directly because nothing here catches it.
        /// </summary>
        public ResponseContract Ping()
        {
            // A fresh request object is built even though it carries nothing, so Ping goes through
            // the same Serialize, ExecuteMethod and Deserialize steps as every other operation in
            // this class and needs no special case.
            Ping_In inParams = new Ping_In();
            // The literal "Ping" is what names the operation on the wire; the C# method name is
            // never sent, so renaming the method is harmless while changing the string changes
            // which operation is called. If Deserialize hands back null, reading PingResult off it
            // throws a NullReferenceException rather than returning null.
            return (this.Deserialize<Ping_Out>(
                this.ExecuteMethod("Ping", this.Serialize(inParams)))).PingResult;
        }
        
        /// <summary>
        /// Asynchronous form of Ping. The cancellation argument is a CancellationTokenSource rather
        /// than a CancellationToken, defaults to null, and is passed unchanged to
        /// ExecuteMethodAsync, which alone decides what a null source means. Because the await has
        /// no ConfigureAwait, Deserialize runs on the captured synchronization context when there
        /// is one, such as a UI thread.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> PingAsync(System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Ping_In inParams = new Ping_In();
            // The reply is awaited into a string first, so Deserialize starts only once the whole
            // response text is available; if the awaited call faults or is cancelled, the
            // exception surfaces here and the next line never runs.
            string strResult = await this.ExecuteMethodAsync("Ping", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<Ping_Out>(strResult)).PingResult;
        }
        
        /// <summary>
        /// Same check as Ping but with the caller's AccessToken placed in PingWithToken_In.token;
        /// the reply is the same ResponseContract type Ping returns. The token is not checked here,
        /// so a null token reaches Serialize as a null field and whatever happens to it is decided
        /// there or by the service.
        /// </summary>
        public ResponseContract PingWithToken(AccessToken token)
        {
            PingWithToken_In inParams = new PingWithToken_In();
            // Assigning fields after construction is the style used by nearly every method here;
            // GetShowUpdatesPopUp and UpdateShowUpdatesPopUp use an object initializer instead,
            // which sets the same field with the same effect.
            inParams.token = token;
            return (this.Deserialize<PingWithToken_Out>(
                this.ExecuteMethod("PingWithToken", this.Serialize(inParams)))).PingWithTokenResult;
        }
        
        /// <summary>
        /// Asynchronous form of PingWithToken: the token goes into a new PingWithToken_In, the
        /// optional cancellation source goes to ExecuteMethodAsync, and the task completes with
        /// PingWithTokenResult once the awaited text has been deserialized.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> PingWithTokenAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            PingWithToken_In inParams = new PingWithToken_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("PingWithToken", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<PingWithToken_Out>(strResult)).PingWithTokenResult;
        }
        
        /// <summary>
        /// Sends first and last name as two separate strings beside the token, whereas
        /// EditBasicAccountData2 sends a whole Account object; both read their reply into a
        /// BasicAccountResponse. Null or empty names are copied through unchanged, so this method
        /// itself puts no rule on them.
        /// </summary>
        public BasicAccountResponse EditBasicAccountData(AccessToken token, string firstName, string lastName)
        {
            EditBasicAccountData_In inParams = new EditBasicAccountData_In();
            inParams.token = token;
            // The serializer only receives the request object, so the field names firstName and
            // lastName decide how the values are labelled; renaming a parameter changes nothing in
            // the request, while renaming one of these fields changes what is sent.
            inParams.firstName = firstName;
            inParams.lastName = lastName;
            return (this.Deserialize<EditBasicAccountData_Out>(
                this.ExecuteMethod("EditBasicAccountData", this.Serialize(inParams)))).EditBasicAccountDataResult;
        }
        
        /// <summary>
        /// Asynchronous form of EditBasicAccountData; the token and both names go into a new
        /// EditBasicAccountData_In exactly as in the synchronous version, and the task yields
        /// EditBasicAccountDataResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicAccountResponse> EditBasicAccountDataAsync(AccessToken token, string firstName, string lastName, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EditBasicAccountData_In inParams = new EditBasicAccountData_In();
            inParams.token = token;
            inParams.firstName = firstName;
            inParams.lastName = lastName;
            string strResult = await this.ExecuteMethodAsync("EditBasicAccountData", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EditBasicAccountData_Out>(strResult)).EditBasicAccountDataResult;
        }
        
        /// <summary>
        /// Variant that sends an entire Account object under the field name account instead of two
        /// name strings. Its reply type, BasicAccountResponse, is the same one EditBasicAccountData
        /// and SaveNotificationTypeSetup return, so callers can treat the three results alike.
        /// </summary>
        public BasicAccountResponse EditBasicAccountData2(AccessToken token, Account account)
        {
            EditBasicAccountData2_In inParams = new EditBasicAccountData2_In();
            inParams.token = token;
            inParams.account = account;
            return (this.Deserialize<EditBasicAccountData2_Out>(
                this.ExecuteMethod("EditBasicAccountData2", this.Serialize(inParams)))).EditBasicAccountData2Result;
        }
        
        /// <summary>
        /// Asynchronous form of EditBasicAccountData2, built from the same two fields; the optional
        /// CancellationTokenSource is forwarded unchanged and the task yields
        /// EditBasicAccountData2Result.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicAccountResponse> EditBasicAccountData2Async(AccessToken token, Account account, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EditBasicAccountData2_In inParams = new EditBasicAccountData2_In();
            inParams.token = token;
            inParams.account = account;
            string strResult = await this.ExecuteMethodAsync("EditBasicAccountData2", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EditBasicAccountData2_Out>(strResult)).EditBasicAccountData2Result;
        }
        
        /// <summary>
        /// Token-only request: GetAccount_In has just the token field, so the request names no
        /// account except through that token. The reply is read as GetAccount_Out and its
        /// AccountResponse is returned without inspection.
        /// </summary>
        public AccountResponse GetAccount(AccessToken token)
        {
            GetAccount_In inParams = new GetAccount_In();
            inParams.token = token;
            return (this.Deserialize<GetAccount_Out>(
                this.ExecuteMethod("GetAccount", this.Serialize(inParams)))).GetAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetAccount; apart from the awaited transport call and the forwarded
        /// cancellation source it builds and reads exactly the same classes.
        /// </summary>
        public async System.Threading.Tasks.Task<AccountResponse> GetAccountAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetAccount_In inParams = new GetAccount_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("GetAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetAccount_Out>(strResult)).GetAccountResult;
        }
        
        /// <summary>
        /// Sends a token, an int timeOut and an AccountPacketSerials object. GetDataPacket is the
        /// home-scoped relative: it adds a homeID and uses MobilePacketSerials and
        /// MobileDataPacketResponse in place of the account types used here.
        /// </summary>
        public AccountDataPacketResponse GetAccountDataPacket(AccessToken token, int timeOut, AccountPacketSerials serials)
        {
            GetAccountDataPacket_In inParams = new GetAccountDataPacket_In();
            inParams.token = token;
            // timeOut travels only inside the serialized body and is not handed to ExecuteMethod
            // as its own argument, so its unit and any limits are not applied on this side; a
            // value such as 30 is copied as 30 and nothing here reads it.
            inParams.timeOut = timeOut;
            inParams.serials = serials;
            return (this.Deserialize<GetAccountDataPacket_Out>(
                this.ExecuteMethod("GetAccountDataPacket", this.Serialize(inParams)))).GetAccountDataPacketResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetAccountDataPacket. The cancellation source and timeOut are
        /// separate: the source goes to ExecuteMethodAsync, while timeOut is just one more field in
        /// the request body.
        /// </summary>
        public async System.Threading.Tasks.Task<AccountDataPacketResponse> GetAccountDataPacketAsync(AccessToken token, int timeOut, AccountPacketSerials serials, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetAccountDataPacket_In inParams = new GetAccountDataPacket_In();
            inParams.token = token;
            inParams.timeOut = timeOut;
            inParams.serials = serials;
            string strResult = await this.ExecuteMethodAsync("GetAccountDataPacket", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetAccountDataPacket_Out>(strResult)).GetAccountDataPacketResult;
        }
        
        /// <summary>
        /// Sends a List of NotificationTypeSetup as given. An empty list and a null list are both
        /// placed in the request unchanged, so any difference in how they are treated comes from
        /// Serialize or the service, not from this method.
        /// </summary>
        public BasicAccountResponse SaveNotificationTypeSetup(AccessToken token, System.Collections.Generic.List<NotificationTypeSetup> notificationTypeSetup)
        {
            SaveNotificationTypeSetup_In inParams = new SaveNotificationTypeSetup_In();
            inParams.token = token;
            inParams.notificationTypeSetup = notificationTypeSetup;
            return (this.Deserialize<SaveNotificationTypeSetup_Out>(
                this.ExecuteMethod("SaveNotificationTypeSetup", this.Serialize(inParams)))).SaveNotificationTypeSetupResult;
        }
        
        /// <summary>
        /// Asynchronous form of SaveNotificationTypeSetup; the same list reference goes into the
        /// request and the task yields SaveNotificationTypeSetupResult, a BasicAccountResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicAccountResponse> SaveNotificationTypeSetupAsync(AccessToken token, System.Collections.Generic.List<NotificationTypeSetup> notificationTypeSetup, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            SaveNotificationTypeSetup_In inParams = new SaveNotificationTypeSetup_In();
            inParams.token = token;
            inParams.notificationTypeSetup = notificationTypeSetup;
            string strResult = await this.ExecuteMethodAsync("SaveNotificationTypeSetup", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<SaveNotificationTypeSetup_Out>(strResult)).SaveNotificationTypeSetupResult;
        }
        
        /// <summary>
        /// Stores the mobile devices information
        /// </summary>
        public ResponseContract StoreMobileDeviceInformation(AccessToken token, MobileDeviceInformation mobileInformation)
        {
            // Pairs the token with a MobileDeviceInformation object under the field name
            // mobileInformation; the reply is the plain ResponseContract also returned by Ping
            // rather than one of the account-specific response types.
            StoreMobileDeviceInformation_In inParams = new StoreMobileDeviceInformation_In();
            inParams.token = token;
            inParams.mobileInformation = mobileInformation;
            return (this.Deserialize<StoreMobileDeviceInformation_Out>(
                this.ExecuteMethod("StoreMobileDeviceInformation", this.Serialize(inParams)))).StoreMobileDeviceInformationResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreMobileDeviceInformation, sending the same two fields and
        /// yielding StoreMobileDeviceInformationResult once the reply has been read.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> StoreMobileDeviceInformationAsync(AccessToken token, MobileDeviceInformation mobileInformation, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreMobileDeviceInformation_In inParams = new StoreMobileDeviceInformation_In();
            inParams.token = token;
            inParams.mobileInformation = mobileInformation;
            string strResult = await this.ExecuteMethodAsync("StoreMobileDeviceInformation", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreMobileDeviceInformation_Out>(strResult)).StoreMobileDeviceInformationResult;
        }
        
        /// <summary>
        /// Returns all login details for account
        /// </summary>
        public LoginDetailsResponse GetLoginDetails(AccessToken token)
        {
            // Only the token goes into the request, and the LoginDetailsResponse comes back from
            // GetLoginDetails_Out.GetLoginDetailsResult. EnumRelatedLoginDetailsForHome is the
            // nearby call that adds a homeID and returns a list type instead.
            GetLoginDetails_In inParams = new GetLoginDetails_In();
            inParams.token = token;
            return (this.Deserialize<GetLoginDetails_Out>(
                this.ExecuteMethod("GetLoginDetails", this.Serialize(inParams)))).GetLoginDetailsResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetLoginDetails with the optional cancellation source passed
        /// through to ExecuteMethodAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<LoginDetailsResponse> GetLoginDetailsAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetLoginDetails_In inParams = new GetLoginDetails_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("GetLoginDetails", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetLoginDetails_Out>(strResult)).GetLoginDetailsResult;
        }
        
        /// <summary>
        /// Update the default home for the account
        /// </summary>
        public ResponseContract UpdateAccountDefaultHome(AccessToken token, long homeID)
        {
            // Every homeID field in this class is a long, so ids beyond the int range pass through
            // untruncated; for example, homeID 5000000000 is copied unchanged into
            // UpdateAccountDefaultHome_In.homeID and serialized from there.
            UpdateAccountDefaultHome_In inParams = new UpdateAccountDefaultHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<UpdateAccountDefaultHome_Out>(
                this.ExecuteMethod("UpdateAccountDefaultHome", this.Serialize(inParams)))).UpdateAccountDefaultHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of UpdateAccountDefaultHome; the task yields the same plain
        /// ResponseContract the synchronous version returns.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> UpdateAccountDefaultHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateAccountDefaultHome_In inParams = new UpdateAccountDefaultHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("UpdateAccountDefaultHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<UpdateAccountDefaultHome_Out>(strResult)).UpdateAccountDefaultHomeResult;
        }
        
        /// <summary>
        /// Sends token plus homeID and returns ListOfLoginDetailsResponse. The list type comes from
        /// the reply class; this method does no wrapping or filtering of its own and hands back the
        /// deserialized object as is.
        /// </summary>
        public ListOfLoginDetailsResponse EnumRelatedLoginDetailsForHome(AccessToken token, long homeID)
        {
            EnumRelatedLoginDetailsForHome_In inParams = new EnumRelatedLoginDetailsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumRelatedLoginDetailsForHome_Out>(
                this.ExecuteMethod("EnumRelatedLoginDetailsForHome", this.Serialize(inParams)))).EnumRelatedLoginDetailsForHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumRelatedLoginDetailsForHome, building the same two-field request
        /// before awaiting the transport.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfLoginDetailsResponse> EnumRelatedLoginDetailsForHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumRelatedLoginDetailsForHome_In inParams = new EnumRelatedLoginDetailsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumRelatedLoginDetailsForHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumRelatedLoginDetailsForHome_Out>(strResult)).EnumRelatedLoginDetailsForHomeResult;
        }
        
        /// <summary>
        /// Lists all Alarms for the Home.
        /// </summary>
        public ListOfAlarmsResponse EnumAlarmsForHome(AccessToken token, long homeID)
        {
            // Home-scoped listing in which homeID is the only selector besides the token. The
            // ListOfAlarmsResponse is returned without inspection, so an empty or failed listing
            // shows up only in that object's own contents.
            EnumAlarmsForHome_In inParams = new EnumAlarmsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumAlarmsForHome_Out>(
                this.ExecuteMethod("EnumAlarmsForHome", this.Serialize(inParams)))).EnumAlarmsForHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumAlarmsForHome; the same homeID is copied into a new request and
        /// the task yields EnumAlarmsForHomeResult.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfAlarmsResponse> EnumAlarmsForHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumAlarmsForHome_In inParams = new EnumAlarmsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumAlarmsForHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumAlarmsForHome_Out>(strResult)).EnumAlarmsForHomeResult;
        }
        
        /// <summary>
        /// Sends one AccessControlUser object. Its reply type, BasicAccessControlUserResponse, is
        /// shared with DeleteControlAccessUser, while EnumAccessControlUsersForAccount returns a
        /// list type; the delete call names its id controlAccessUserID, with the words in a
        /// different order from this method's type.
        /// </summary>
        public BasicAccessControlUserResponse StoreAccessControlUser(AccessToken token, AccessControlUser accessControlUser)
        {
            StoreAccessControlUser_In inParams = new StoreAccessControlUser_In();
            inParams.token = token;
            inParams.accessControlUser = accessControlUser;
            return (this.Deserialize<StoreAccessControlUser_Out>(
                this.ExecuteMethod("StoreAccessControlUser", this.Serialize(inParams)))).StoreAccessControlUserResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreAccessControlUser, placing the same object in the
        /// accessControlUser field before the awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicAccessControlUserResponse> StoreAccessControlUserAsync(AccessToken token, AccessControlUser accessControlUser, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreAccessControlUser_In inParams = new StoreAccessControlUser_In();
            inParams.token = token;
            inParams.accessControlUser = accessControlUser;
            string strResult = await this.ExecuteMethodAsync("StoreAccessControlUser", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreAccessControlUser_Out>(strResult)).StoreAccessControlUserResult;
        }
        
        /// <summary>
        /// Account-wide listing: the request has no home or user filter, only the token, and the
        /// reply is a ListOfAccessControlUserResponse.
        /// </summary>
        public ListOfAccessControlUserResponse EnumAccessControlUsersForAccount(AccessToken token)
        {
            EnumAccessControlUsersForAccount_In inParams = new EnumAccessControlUsersForAccount_In();
            inParams.token = token;
            return (this.Deserialize<EnumAccessControlUsersForAccount_Out>(
                this.ExecuteMethod("EnumAccessControlUsersForAccount", this.Serialize(inParams)))).EnumAccessControlUsersForAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumAccessControlUsersForAccount with the cancellation source
        /// forwarded unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfAccessControlUserResponse> EnumAccessControlUsersForAccountAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumAccessControlUsersForAccount_In inParams = new EnumAccessControlUsersForAccount_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumAccessControlUsersForAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumAccessControlUsersForAccount_Out>(strResult)).EnumAccessControlUsersForAccountResult;
        }
        
        /// <summary>
        /// Returns all doorlocks for the account
        /// </summary>
        public ListOfTupleLongLongStringResponse EnumDoorlocksForAccount(AccessToken token)
        {
            // Token-only request whose reply type is ListOfTupleLongLongStringResponse.
            // EnumDoorlocksOfAccount is a separate operation with its own request class and a
            // DoorlockForFEResponse reply, so the two cannot stand in for each other even though
            // their summaries read alike. The asynchronous counterpart sits further down, after
            // the popup calls.
            EnumDoorlocksForAccount_In inParams = new EnumDoorlocksForAccount_In();
            inParams.token = token;
            return (this.Deserialize<EnumDoorlocksForAccount_Out>(
                this.ExecuteMethod("EnumDoorlocksForAccount", this.Serialize(inParams)))).EnumDoorlocksForAccountResult;
        }

        /// <summary>
        /// Asynchronous although its name lacks the Async suffix. It sends the token under
        /// GetRemindToAssess, awaits the reply with the optional cancellation source, and reads it
        /// into GetRemindToAssess_Out, a protected nested class, before returning its
        /// RemindToAssessResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<RemindToAssessResponse> GetRemindToAssess(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetRemindToAssess_In inParams = new GetRemindToAssess_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("GetRemindToAssess", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetRemindToAssess_Out>(strResult)).GetRemindToAssessResult;
        }

        /// <summary>
        /// Takes only the token and no cancellation source. The reply is read as
        /// UpdateRemindToAssess_Out and its RemindToAssessResponse returned, the same result type
        /// that GetRemindToAssess yields, so both calls can feed the same handling code.
        /// </summary>
        public async System.Threading.Tasks.Task<RemindToAssessResponse> UpdateRemindToAssess(AccessToken token)
        {
            UpdateRemindToAssess_In inParams = new UpdateRemindToAssess_In();
            inParams.token = token;
            return (this.Deserialize<UpdateRemindToAssess_Out>(
                this.ExecuteMethod("UpdateRemindToAssess", this.Serialize(inParams)))).UpdateRemindToAssessResult;
        }

        /// <summary>
        /// Builds its request with an object initializer instead of separate assignments, which
        /// sets the same token field; the rest follows the other asynchronous methods, including
        /// forwarding the cancellation source to ExecuteMethodAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ShowUpdatesPopUpResponse> GetShowUpdatesPopUp(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetShowUpdatesPopUp_In inParams = new GetShowUpdatesPopUp_In
            {
                token = token
            };
            string strResult = await this.ExecuteMethodAsync("GetShowUpdatesPopUp", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetShowUpdatesPopUp_Out>(strResult)).GetShowUpdatesPopUpResult;
        }

        /// <summary>
        /// Paired by result type with GetShowUpdatesPopUp, since both return
        /// ShowUpdatesPopUpResponse; this one takes no cancellation source and sends the operation
        /// name UpdateShowUpdatesPopUp.
        /// </summary>
        public async System.Threading.Tasks.Task<ShowUpdatesPopUpResponse> UpdateShowUpdatesPopUp(AccessToken token)
        {
            UpdateShowUpdatesPopUp_In inParams = new UpdateShowUpdatesPopUp_In
            {
                token = token
            };
            return (this.Deserialize<UpdateShowUpdatesPopUp_Out>(
                this.ExecuteMethod("UpdateShowUpdatesPopUp", this.Serialize(inParams)))).UpdateShowUpdatesPopUpResult;
        }

        /// <summary>
        /// Returns all doorlocks for the account
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfTupleLongLongStringResponse> EnumDoorlocksForAccountAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            // Uses the same EnumDoorlocksForAccount_In and EnumDoorlocksForAccount_Out classes as
            // the synchronous method above; only the transport call and the forwarded cancellation
            // source differ.
            EnumDoorlocksForAccount_In inParams = new EnumDoorlocksForAccount_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumDoorlocksForAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumDoorlocksForAccount_Out>(strResult)).EnumDoorlocksForAccountResult;
        }
        
        /// <summary>
        /// Returns all doorlocks for the account
        /// </summary>
        public DoorlockForFEResponse EnumDoorlocksOfAccount(AccessToken token)
        {
            // Uses EnumDoorlocksOfAccount_In and the operation name EnumDoorlocksOfAccount, which
            // differ from the EnumDoorlocksForAccount pair by a single word; mixing up the strings
            // would send the other operation while still reading its reply as
            // EnumDoorlocksOfAccount_Out.
            EnumDoorlocksOfAccount_In inParams = new EnumDoorlocksOfAccount_In();
            inParams.token = token;
            return (this.Deserialize<EnumDoorlocksOfAccount_Out>(
                this.ExecuteMethod("EnumDoorlocksOfAccount", this.Serialize(inParams)))).EnumDoorlocksOfAccountResult;
        }
        
        /// <summary>
        /// Returns all doorlocks for the account
        /// </summary>
        public async System.Threading.Tasks.Task<DoorlockForFEResponse> EnumDoorlocksOfAccountAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            // Asynchronous form of EnumDoorlocksOfAccount; the task yields a DoorlockForFEResponse
            // taken from EnumDoorlocksOfAccountResult.
            EnumDoorlocksOfAccount_In inParams = new EnumDoorlocksOfAccount_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumDoorlocksOfAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumDoorlocksOfAccount_Out>(strResult)).EnumDoorlocksOfAccountResult;
        }
        
        /// <summary>
        /// Identifies the user by a long controlAccessUserID only; no AccessControlUser object is
        /// sent, unlike StoreAccessControlUser, so nothing about the user but its id appears in the
        /// request.
        /// </summary>
        public BasicAccessControlUserResponse DeleteControlAccessUser(AccessToken token, long controlAccessUserID)
        {
            DeleteControlAccessUser_In inParams = new DeleteControlAccessUser_In();
            inParams.token = token;
            inParams.controlAccessUserID = controlAccessUserID;
            return (this.Deserialize<DeleteControlAccessUser_Out>(
                this.ExecuteMethod("DeleteControlAccessUser", this.Serialize(inParams)))).DeleteControlAccessUserResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteControlAccessUser; the id is copied into a new request and
        /// the task yields DeleteControlAccessUserResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicAccessControlUserResponse> DeleteControlAccessUserAsync(AccessToken token, long controlAccessUserID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteControlAccessUser_In inParams = new DeleteControlAccessUser_In();
            inParams.token = token;
            inParams.controlAccessUserID = controlAccessUserID;
            string strResult = await this.ExecuteMethodAsync("DeleteControlAccessUser", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteControlAccessUser_Out>(strResult)).DeleteControlAccessUserResult;
        }
        
        /// <summary>
        /// Bundles a Home, a Device and a List of Endpoint into one request, so all three travel in
        /// a single ExecuteMethod call; the reply ListOfInHomeDevicesResponse is returned as is.
        /// CreateDeviceAndEndpoints is the variant without a Home, replying with
        /// DeviceAndListOfEndpointsResponse.
        /// </summary>
        public ListOfInHomeDevicesResponse CreateHomeDeviceAndEndpoints(AccessToken token, Home home, Device device, System.Collections.Generic.List<Endpoint> endpoints)
        {
            CreateHomeDeviceAndEndpoints_In inParams = new CreateHomeDeviceAndEndpoints_In();
            inParams.token = token;
            inParams.home = home;
            inParams.device = device;
            // The endpoints list is placed in the request as given; it may be null or empty, and
            // neither its length nor its contents are checked here.
            inParams.endpoints = endpoints;
            return (this.Deserialize<CreateHomeDeviceAndEndpoints_Out>(
                this.ExecuteMethod("CreateHomeDeviceAndEndpoints", this.Serialize(inParams)))).CreateHomeDeviceAndEndpointsResult;
        }
        
        /// <summary>
        /// Asynchronous form of CreateHomeDeviceAndEndpoints, filling all four request fields
        /// before awaiting the transport call.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfInHomeDevicesResponse> CreateHomeDeviceAndEndpointsAsync(AccessToken token, Home home, Device device, System.Collections.Generic.List<Endpoint> endpoints, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CreateHomeDeviceAndEndpoints_In inParams = new CreateHomeDeviceAndEndpoints_In();
            inParams.token = token;
            inParams.home = home;
            inParams.device = device;
            inParams.endpoints = endpoints;
            string strResult = await this.ExecuteMethodAsync("CreateHomeDeviceAndEndpoints", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CreateHomeDeviceAndEndpoints_Out>(strResult)).CreateHomeDeviceAndEndpointsResult;
        }
        
        /// <summary>
        /// Sends a full Home object. The reply type HomeResponse is shared with CreateHomeAndGroups
        /// and GetHome, while DeleteHome returns a different type, BasicHomeResponse.
        /// </summary>
        public HomeResponse EditHome(AccessToken token, Home home)
        {
            EditHome_In inParams = new EditHome_In();
            inParams.token = token;
            inParams.home = home;
            return (this.Deserialize<EditHome_Out>(
                this.ExecuteMethod("EditHome", this.Serialize(inParams)))).EditHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EditHome; the same Home reference goes into EditHome_In and the
        /// task yields EditHomeResult.
        /// </summary>
        public async System.Threading.Tasks.Task<HomeResponse> EditHomeAsync(AccessToken token, Home home, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EditHome_In inParams = new EditHome_In();
            inParams.token = token;
            inParams.home = home;
            string strResult = await this.ExecuteMethodAsync("EditHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EditHome_Out>(strResult)).EditHomeResult;
        }
        
        /// <summary>
        /// Group names go in as a List of string beside the Home object, not as Group objects as
        /// StoreGroup uses. Duplicate or empty names are passed through untouched; this method does
        /// not filter them.
        /// </summary>
        public HomeResponse CreateHomeAndGroups(AccessToken token, Home home, System.Collections.Generic.List<string> groups)
        {
            CreateHomeAndGroups_In inParams = new CreateHomeAndGroups_In();
            inParams.token = token;
            inParams.home = home;
            inParams.groups = groups;
            return (this.Deserialize<CreateHomeAndGroups_Out>(
                this.ExecuteMethod("CreateHomeAndGroups", this.Serialize(inParams)))).CreateHomeAndGroupsResult;
        }
        
        /// <summary>
        /// Asynchronous form of CreateHomeAndGroups with the same three fields and the optional
        /// cancellation source forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<HomeResponse> CreateHomeAndGroupsAsync(AccessToken token, Home home, System.Collections.Generic.List<string> groups, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CreateHomeAndGroups_In inParams = new CreateHomeAndGroups_In();
            inParams.token = token;
            inParams.home = home;
            inParams.groups = groups;
            string strResult = await this.ExecuteMethodAsync("CreateHomeAndGroups", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CreateHomeAndGroups_Out>(strResult)).CreateHomeAndGroupsResult;
        }
        
        /// <summary>
        /// Trace for homeID 42: a GetHome_In receives the token and 42, Serialize turns it into the
        /// body, ExecuteMethod sends it under GetHome, and the reply text is read as GetHome_Out
        /// whose GetHomeResult is returned.
        /// </summary>
        public HomeResponse GetHome(AccessToken token, long homeID)
        {
            GetHome_In inParams = new GetHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<GetHome_Out>(
                this.ExecuteMethod("GetHome", this.Serialize(inParams)))).GetHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetHome; the same trace applies, with the send awaited before
        /// Deserialize runs.
        /// </summary>
        public async System.Threading.Tasks.Task<HomeResponse> GetHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetHome_In inParams = new GetHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("GetHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetHome_Out>(strResult)).GetHomeResult;
        }
        
        /// <summary>
        /// Identifies the home by its long homeID; the reply is a BasicHomeResponse rather than the
        /// HomeResponse returned by GetHome and EditHome.
        /// </summary>
        public BasicHomeResponse DeleteHome(AccessToken token, long homeID)
        {
            DeleteHome_In inParams = new DeleteHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<DeleteHome_Out>(
                this.ExecuteMethod("DeleteHome", this.Serialize(inParams)))).DeleteHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteHome, forwarding the cancellation source and yielding
        /// DeleteHomeResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicHomeResponse> DeleteHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteHome_In inParams = new DeleteHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("DeleteHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteHome_Out>(strResult)).DeleteHomeResult;
        }
        
        /// <summary>
        /// Token-only listing that takes no homeID, unlike most listings in this class, and returns
        /// a ListOfHomesResponse.
        /// </summary>
        public ListOfHomesResponse EnumHomes(AccessToken token)
        {
            EnumHomes_In inParams = new EnumHomes_In();
            inParams.token = token;
            return (this.Deserialize<EnumHomes_Out>(
                this.ExecuteMethod("EnumHomes", this.Serialize(inParams)))).EnumHomesResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumHomes; the task yields EnumHomesResult once the awaited reply
        /// has been deserialized.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfHomesResponse> EnumHomesAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumHomes_In inParams = new EnumHomes_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumHomes", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumHomes_Out>(strResult)).EnumHomesResult;
        }
        
        /// <summary>
        /// Sends a homeID together with a bool isInside, and the reply uses its own
        /// HomeLocationChangesResponseContract type. The flag is copied as given, so the request
        /// can only state one of two cases.
        /// </summary>
        public HomeLocationChangesResponseContract ProcessHomeLocationChanges(AccessToken token, long homeID, bool isInside)
        {
            ProcessHomeLocationChanges_In inParams = new ProcessHomeLocationChanges_In();
            inParams.token = token;
            inParams.homeID = homeID;
            // isInside must be set explicitly; a bool field left unassigned would default to false
            // and so send the outside case.
            inParams.isInside = isInside;
            return (this.Deserialize<ProcessHomeLocationChanges_Out>(
                this.ExecuteMethod("ProcessHomeLocationChanges", this.Serialize(inParams)))).ProcessHomeLocationChangesResult;
        }
        
        /// <summary>
        /// Asynchronous form of ProcessHomeLocationChanges, copying the same homeID and flag into a
        /// new request.
        /// </summary>
        public async System.Threading.Tasks.Task<HomeLocationChangesResponseContract> ProcessHomeLocationChangesAsync(AccessToken token, long homeID, bool isInside, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            ProcessHomeLocationChanges_In inParams = new ProcessHomeLocationChanges_In();
            inParams.token = token;
            inParams.homeID = homeID;
            inParams.isInside = isInside;
            string strResult = await this.ExecuteMethodAsync("ProcessHomeLocationChanges", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<ProcessHomeLocationChanges_Out>(strResult)).ProcessHomeLocationChangesResult;
        }
        
        /// <summary>
        /// Sends a Device and its List of Endpoint without a Home, unlike
        /// CreateHomeDeviceAndEndpoints. The reply DeviceAndListOfEndpointsResponse is returned
        /// without inspection.
        /// </summary>
        public DeviceAndListOfEndpointsResponse CreateDeviceAndEndpoints(AccessToken token, Device device, System.Collections.Generic.List<Endpoint> endpoints)
        {
            CreateDeviceAndEndpoints_In inParams = new CreateDeviceAndEndpoints_In();
            inParams.token = token;
            inParams.device = device;
            inParams.endpoints = endpoints;
            return (this.Deserialize<CreateDeviceAndEndpoints_Out>(
                this.ExecuteMethod("CreateDeviceAndEndpoints", this.Serialize(inParams)))).CreateDeviceAndEndpointsResult;
        }
        
        /// <summary>
        /// Asynchronous form of CreateDeviceAndEndpoints; the same device and list references go
        /// into the request and the task yields CreateDeviceAndEndpointsResult.
        /// </summary>
        public async System.Threading.Tasks.Task<DeviceAndListOfEndpointsResponse> CreateDeviceAndEndpointsAsync(AccessToken token, Device device, System.Collections.Generic.List<Endpoint> endpoints, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CreateDeviceAndEndpoints_In inParams = new CreateDeviceAndEndpoints_In();
            inParams.token = token;
            inParams.device = device;
            inParams.endpoints = endpoints;
            string strResult = await this.ExecuteMethodAsync("CreateDeviceAndEndpoints", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CreateDeviceAndEndpoints_Out>(strResult)).CreateDeviceAndEndpointsResult;
        }
        
        /// <summary>
        /// Sends a single Device. The reply BasicDeviceResponse is shared with DeleteDevice and
        /// UpdateDeviceAutomaticFirmwareUpdate, whereas GetDevice returns DeviceResponse.
        /// </summary>
        public BasicDeviceResponse StoreDevice(AccessToken token, Device device)
        {
            StoreDevice_In inParams = new StoreDevice_In();
            inParams.token = token;
            inParams.device = device;
            return (this.Deserialize<StoreDevice_Out>(
                this.ExecuteMethod("StoreDevice", this.Serialize(inParams)))).StoreDeviceResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreDevice with the optional cancellation source forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicDeviceResponse> StoreDeviceAsync(AccessToken token, Device device, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreDevice_In inParams = new StoreDevice_In();
            inParams.token = token;
            inParams.device = device;
            string strResult = await this.ExecuteMethodAsync("StoreDevice", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreDevice_Out>(strResult)).StoreDeviceResult;
        }
        
        /// <summary>
        /// Identifies the device by a long deviceID; no Device object is sent.
        /// </summary>
        public BasicDeviceResponse DeleteDevice(AccessToken token, long deviceID)
        {
            DeleteDevice_In inParams = new DeleteDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            return (this.Deserialize<DeleteDevice_Out>(
                this.ExecuteMethod("DeleteDevice", this.Serialize(inParams)))).DeleteDeviceResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteDevice, yielding DeleteDeviceResult as a BasicDeviceResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicDeviceResponse> DeleteDeviceAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteDevice_In inParams = new DeleteDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            string strResult = await this.ExecuteMethodAsync("DeleteDevice", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteDevice_Out>(strResult)).DeleteDeviceResult;
        }
        
        /// <summary>
        /// Looks a device up by long deviceID and returns DeviceResponse, a different type from the
        /// BasicDeviceResponse that the store and delete calls return.
        /// </summary>
        public DeviceResponse GetDevice(AccessToken token, long deviceID)
        {
            GetDevice_In inParams = new GetDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            return (this.Deserialize<GetDevice_Out>(
                this.ExecuteMethod("GetDevice", this.Serialize(inParams)))).GetDeviceResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetDevice; the id is copied into a new GetDevice_In before the
        /// awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<DeviceResponse> GetDeviceAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDevice_In inParams = new GetDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            string strResult = await this.ExecuteMethodAsync("GetDevice", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetDevice_Out>(strResult)).GetDeviceResult;
        }
        
        /// <summary>
        /// Although named for devices, the request selects by homeID rather than by device;
        /// EnumEndpointsForDevice is the call that takes a deviceID.
        /// </summary>
        public ListOfDevicesResponse EnumDevices(AccessToken token, long homeID)
        {
            EnumDevices_In inParams = new EnumDevices_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumDevices_Out>(
                this.ExecuteMethod("EnumDevices", this.Serialize(inParams)))).EnumDevicesResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumDevices, yielding a ListOfDevicesResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfDevicesResponse> EnumDevicesAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumDevices_In inParams = new EnumDevices_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumDevices", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumDevices_Out>(strResult)).EnumDevicesResult;
        }
        
        /// <summary>
        /// deviceModelID is an int, unlike the long ids used for homes, devices, groups, endpoints
        /// and scenes here, so values above Int32.MaxValue cannot be passed; the field in
        /// EnumDeviceModels_In is also int, so the two must change together.
        /// </summary>
        public ListOfDeviceModelsResponse EnumDeviceModels(AccessToken token, int deviceModelID)
        {
            EnumDeviceModels_In inParams = new EnumDeviceModels_In();
            inParams.token = token;
            inParams.deviceModelID = deviceModelID;
            return (this.Deserialize<EnumDeviceModels_Out>(
                this.ExecuteMethod("EnumDeviceModels", this.Serialize(inParams)))).EnumDeviceModelsResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumDeviceModels; the int id is copied unchanged into the request.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfDeviceModelsResponse> EnumDeviceModelsAsync(AccessToken token, int deviceModelID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumDeviceModels_In inParams = new EnumDeviceModels_In();
            inParams.token = token;
            inParams.deviceModelID = deviceModelID;
            string strResult = await this.ExecuteMethodAsync("EnumDeviceModels", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumDeviceModels_Out>(strResult)).EnumDeviceModelsResult;
        }
        
        /// <summary>
        /// Home-scoped firmware check: homeID is the only selector and the reply is a
        /// BasicNewFirmwareResponse. GetFirmwareInformation asks by a model description string
        /// instead.
        /// </summary>
        public BasicNewFirmwareResponse CheckForNewFirmwareAvailable(AccessToken token, long homeID)
        {
            CheckForNewFirmwareAvailable_In inParams = new CheckForNewFirmwareAvailable_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<CheckForNewFirmwareAvailable_Out>(
                this.ExecuteMethod("CheckForNewFirmwareAvailable", this.Serialize(inParams)))).CheckForNewFirmwareAvailableResult;
        }
        
        /// <summary>
        /// Asynchronous form of CheckForNewFirmwareAvailable, forwarding the cancellation source
        /// and yielding CheckForNewFirmwareAvailableResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicNewFirmwareResponse> CheckForNewFirmwareAvailableAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CheckForNewFirmwareAvailable_In inParams = new CheckForNewFirmwareAvailable_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("CheckForNewFirmwareAvailable", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CheckForNewFirmwareAvailable_Out>(strResult)).CheckForNewFirmwareAvailableResult;
        }
        
        /// <summary>
        /// Targets a device by a macAddress string rather than a numeric deviceID, and the string
        /// goes through without any format check. The HPA4413 and HPA4414 calls below use requests
        /// of the same shape but with their own classes and operation names, and all three return
        /// CustomCommandResponse.
        /// </summary>
        public CustomCommandResponse Custom_HPA4911_GetRoomTemperatureOffset(AccessToken token, string macAddress)
        {
            Custom_HPA4911_GetRoomTemperatureOffset_In inParams = new Custom_HPA4911_GetRoomTemperatureOffset_In();
            inParams.token = token;
            inParams.macAddress = macAddress;
            return (this.Deserialize<Custom_HPA4911_GetRoomTemperatureOffset_Out>(
                this.ExecuteMethod("Custom_HPA4911_GetRoomTemperatureOffset", this.Serialize(inParams)))).Custom_HPA4911_GetRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// Asynchronous form of Custom_HPA4911_GetRoomTemperatureOffset; the same macAddress string
        /// is copied into a new request.
        /// </summary>
        public async System.Threading.Tasks.Task<CustomCommandResponse> Custom_HPA4911_GetRoomTemperatureOffsetAsync(AccessToken token, string macAddress, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Custom_HPA4911_GetRoomTemperatureOffset_In inParams = new Custom_HPA4911_GetRoomTemperatureOffset_In();
            inParams.token = token;
            inParams.macAddress = macAddress;
            string strResult = await this.ExecuteMethodAsync("Custom_HPA4911_GetRoomTemperatureOffset", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<Custom_HPA4911_GetRoomTemperatureOffset_Out>(strResult)).Custom_HPA4911_GetRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// Same shape as the HPA4911 call, but with its own request and reply classes and operation
        /// name. Sending the wrong operation string while reading the reply through these classes
        /// would go unnoticed here.
        /// </summary>
        public async System.Threading.Tasks.Task<CustomCommandResponse> Custom_HPA4413_GetRoomTemperatureOffsetAsync(AccessToken token, string macAddress, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Custom_HPA4413_GetRoomTemperatureOffset_In inParams = new Custom_HPA4413_GetRoomTemperatureOffset_In();
            inParams.token = token;
            inParams.macAddress = macAddress;
            string strResult = await this.ExecuteMethodAsync("Custom_HPA4413_GetRoomTemperatureOffset", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<Custom_HPA4413_GetRoomTemperatureOffset_Out>(strResult)).Custom_HPA4413_GetRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// Identical in structure to the HPA4413 call; only the class names and the operation
        /// string differ, so a change to one of these three calls has to be repeated by hand in the
        /// others.
        /// </summary>
        public async System.Threading.Tasks.Task<CustomCommandResponse> Custom_HPA4414_GetRoomTemperatureOffsetAsync(AccessToken token, string macAddress, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            Custom_HPA4414_GetRoomTemperatureOffset_In inParams = new Custom_HPA4414_GetRoomTemperatureOffset_In();
            inParams.token = token;
            inParams.macAddress = macAddress;
            string strResult = await this.ExecuteMethodAsync("Custom_HPA4414_GetRoomTemperatureOffset", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<Custom_HPA4414_GetRoomTemperatureOffset_Out>(strResult)).Custom_HPA4414_GetRoomTemperatureOffsetResult;
        }
        
        /// <summary>
        /// Looks up firmware by deviceModelDescription, a free string, rather than by the int
        /// deviceModelID that EnumDeviceModels takes. It returns a single
        /// FirmwareInformationResponse, while GetFirmwareInformationForAllModels returns a list
        /// type.
        /// </summary>
        public FirmwareInformationResponse GetFirmwareInformation(AccessToken token, string deviceModelDescription)
        {
            GetFirmwareInformation_In inParams = new GetFirmwareInformation_In();
            inParams.token = token;
            inParams.deviceModelDescription = deviceModelDescription;
            return (this.Deserialize<GetFirmwareInformation_Out>(
                this.ExecuteMethod("GetFirmwareInformation", this.Serialize(inParams)))).GetFirmwareInformationResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetFirmwareInformation, yielding GetFirmwareInformationResult.
        /// </summary>
        public async System.Threading.Tasks.Task<FirmwareInformationResponse> GetFirmwareInformationAsync(AccessToken token, string deviceModelDescription, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetFirmwareInformation_In inParams = new GetFirmwareInformation_In();
            inParams.token = token;
            inParams.deviceModelDescription = deviceModelDescription;
            string strResult = await this.ExecuteMethodAsync("GetFirmwareInformation", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetFirmwareInformation_Out>(strResult)).GetFirmwareInformationResult;
        }
        
        /// <summary>
        /// Token-only request covering every model at once; no model selector is sent, and the
        /// reply is a ListOfFirmwareInformationResponse.
        /// </summary>
        public ListOfFirmwareInformationResponse GetFirmwareInformationForAllModels(AccessToken token)
        {
            GetFirmwareInformationForAllModels_In inParams = new GetFirmwareInformationForAllModels_In();
            inParams.token = token;
            return (this.Deserialize<GetFirmwareInformationForAllModels_Out>(
                this.ExecuteMethod("GetFirmwareInformationForAllModels", this.Serialize(inParams)))).GetFirmwareInformationForAllModelsResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetFirmwareInformationForAllModels with the cancellation source
        /// forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfFirmwareInformationResponse> GetFirmwareInformationForAllModelsAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetFirmwareInformationForAllModels_In inParams = new GetFirmwareInformationForAllModels_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("GetFirmwareInformationForAllModels", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetFirmwareInformationForAllModels_Out>(strResult)).GetFirmwareInformationForAllModelsResult;
        }
        
        /// <summary>
        /// The bool parameter and its field are both named AutomaticFirmwareUpdate with a leading
        /// capital, unlike the camelCase fields around them. Since Serialize sees field names,
        /// renaming the field to lower case would change what is sent, while renaming the parameter
        /// would not.
        /// </summary>
        public BasicDeviceResponse UpdateDeviceAutomaticFirmwareUpdate(AccessToken token, long deviceID, bool AutomaticFirmwareUpdate)
        {
            UpdateDeviceAutomaticFirmwareUpdate_In inParams = new UpdateDeviceAutomaticFirmwareUpdate_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            inParams.AutomaticFirmwareUpdate = AutomaticFirmwareUpdate;
            return (this.Deserialize<UpdateDeviceAutomaticFirmwareUpdate_Out>(
                this.ExecuteMethod("UpdateDeviceAutomaticFirmwareUpdate", this.Serialize(inParams)))).UpdateDeviceAutomaticFirmwareUpdateResult;
        }
        
        /// <summary>
        /// Asynchronous form of UpdateDeviceAutomaticFirmwareUpdate, setting deviceID and the flag
        /// on a new request before the awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicDeviceResponse> UpdateDeviceAutomaticFirmwareUpdateAsync(AccessToken token, long deviceID, bool AutomaticFirmwareUpdate, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UpdateDeviceAutomaticFirmwareUpdate_In inParams = new UpdateDeviceAutomaticFirmwareUpdate_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            inParams.AutomaticFirmwareUpdate = AutomaticFirmwareUpdate;
            string strResult = await this.ExecuteMethodAsync("UpdateDeviceAutomaticFirmwareUpdate", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<UpdateDeviceAutomaticFirmwareUpdate_Out>(strResult)).UpdateDeviceAutomaticFirmwareUpdateResult;
        }

        /// <summary>
        /// Names the guest by an eMail string and attaches a List of long home ids. An empty list
        /// is sent as an empty list; each id is a long, like the single homeID fields elsewhere.
        /// </summary>
        public GuestAccountResponse StoreGuestAccount(AccessToken token, string eMail, System.Collections.Generic.List<long> homeIDs)
        {
            StoreGuestAccount_In inParams = new StoreGuestAccount_In();
            inParams.token = token;
            inParams.eMail = eMail;
            inParams.homeIDs = homeIDs;
            return (this.Deserialize<StoreGuestAccount_Out>(
                this.ExecuteMethod("StoreGuestAccount", this.Serialize(inParams)))).StoreGuestAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreGuestAccount, yielding a GuestAccountResponse from
        /// StoreGuestAccountResult.
        /// </summary>
        public async System.Threading.Tasks.Task<GuestAccountResponse> StoreGuestAccountAsync(AccessToken token, string eMail, System.Collections.Generic.List<long> homeIDs, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreGuestAccount_In inParams = new StoreGuestAccount_In();
            inParams.token = token;
            inParams.eMail = eMail;
            inParams.homeIDs = homeIDs;
            string strResult = await this.ExecuteMethodAsync("StoreGuestAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreGuestAccount_Out>(strResult)).StoreGuestAccountResult;
        }
        
        /// <summary>
        /// Identifies the guest account by eMail alone, with no home list.
        /// UnlinkHomeFromGuestAccount works the other way round, taking only a homeID and no eMail.
        /// </summary>
        public BasicGuestAccountResponse DeleteGuestAccount(AccessToken token, string eMail)
        {
            DeleteGuestAccount_In inParams = new DeleteGuestAccount_In();
            inParams.token = token;
            inParams.eMail = eMail;
            return (this.Deserialize<DeleteGuestAccount_Out>(
                this.ExecuteMethod("DeleteGuestAccount", this.Serialize(inParams)))).DeleteGuestAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteGuestAccount; the eMail string is copied into a new request
        /// unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicGuestAccountResponse> DeleteGuestAccountAsync(AccessToken token, string eMail, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteGuestAccount_In inParams = new DeleteGuestAccount_In();
            inParams.token = token;
            inParams.eMail = eMail;
            string strResult = await this.ExecuteMethodAsync("DeleteGuestAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteGuestAccount_Out>(strResult)).DeleteGuestAccountResult;
        }
        
        /// <summary>
        /// Token-only listing returning ListOfGuestAccountsResponse.
        /// </summary>
        public ListOfGuestAccountsResponse EnumGuestAccounts(AccessToken token)
        {
            EnumGuestAccounts_In inParams = new EnumGuestAccounts_In();
            inParams.token = token;
            return (this.Deserialize<EnumGuestAccounts_Out>(
                this.ExecuteMethod("EnumGuestAccounts", this.Serialize(inParams)))).EnumGuestAccountsResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumGuestAccounts with the optional cancellation source forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfGuestAccountsResponse> EnumGuestAccountsAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumGuestAccounts_In inParams = new EnumGuestAccounts_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumGuestAccounts", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumGuestAccounts_Out>(strResult)).EnumGuestAccountsResult;
        }
        
        /// <summary>
        /// The request holds only token and homeID; no guest eMail is part of it, so the request
        /// names the guest account through the token alone.
        /// </summary>
        public BasicGuestAccountResponse UnlinkHomeFromGuestAccount(AccessToken token, long homeID)
        {
            UnlinkHomeFromGuestAccount_In inParams = new UnlinkHomeFromGuestAccount_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<UnlinkHomeFromGuestAccount_Out>(
                this.ExecuteMethod("UnlinkHomeFromGuestAccount", this.Serialize(inParams)))).UnlinkHomeFromGuestAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of UnlinkHomeFromGuestAccount, yielding a BasicGuestAccountResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicGuestAccountResponse> UnlinkHomeFromGuestAccountAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            UnlinkHomeFromGuestAccount_In inParams = new UnlinkHomeFromGuestAccount_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("UnlinkHomeFromGuestAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<UnlinkHomeFromGuestAccount_Out>(strResult)).UnlinkHomeFromGuestAccountResult;
        }
        
        /// <summary>
        /// Sends a whole Group object. DeleteGroup and GetGroup address a group by a long groupID
        /// instead, and EnumGroups lists groups by homeID.
        /// </summary>
        public BasicGroupResponse StoreGroup(AccessToken token, Group group)
        {
            StoreGroup_In inParams = new StoreGroup_In();
            inParams.token = token;
            inParams.group = group;
            return (this.Deserialize<StoreGroup_Out>(
                this.ExecuteMethod("StoreGroup", this.Serialize(inParams)))).StoreGroupResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreGroup; the group reference goes into StoreGroup_In.group
        /// before the awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicGroupResponse> StoreGroupAsync(AccessToken token, Group group, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreGroup_In inParams = new StoreGroup_In();
            inParams.token = token;
            inParams.group = group;
            string strResult = await this.ExecuteMethodAsync("StoreGroup", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreGroup_Out>(strResult)).StoreGroupResult;
        }
        
        /// <summary>
        /// Identifies the group by long groupID and returns the same BasicGroupResponse type as
        /// StoreGroup.
        /// </summary>
        public BasicGroupResponse DeleteGroup(AccessToken token, long groupID)
        {
            DeleteGroup_In inParams = new DeleteGroup_In();
            inParams.token = token;
            inParams.groupID = groupID;
            return (this.Deserialize<DeleteGroup_Out>(
                this.ExecuteMethod("DeleteGroup", this.Serialize(inParams)))).DeleteGroupResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteGroup, yielding DeleteGroupResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicGroupResponse> DeleteGroupAsync(AccessToken token, long groupID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteGroup_In inParams = new DeleteGroup_In();
            inParams.token = token;
            inParams.groupID = groupID;
            string strResult = await this.ExecuteMethodAsync("DeleteGroup", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteGroup_Out>(strResult)).DeleteGroupResult;
        }
        
        /// <summary>
        /// Looks up one group by groupID and returns GroupResponse, a different type from the
        /// BasicGroupResponse of the store and delete calls.
        /// </summary>
        public GroupResponse GetGroup(AccessToken token, long groupID)
        {
            GetGroup_In inParams = new GetGroup_In();
            inParams.token = token;
            inParams.groupID = groupID;
            return (this.Deserialize<GetGroup_Out>(
                this.ExecuteMethod("GetGroup", this.Serialize(inParams)))).GetGroupResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetGroup with the cancellation source passed through.
        /// </summary>
        public async System.Threading.Tasks.Task<GroupResponse> GetGroupAsync(AccessToken token, long groupID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetGroup_In inParams = new GetGroup_In();
            inParams.token = token;
            inParams.groupID = groupID;
            string strResult = await this.ExecuteMethodAsync("GetGroup", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetGroup_Out>(strResult)).GetGroupResult;
        }
        
        /// <summary>
        /// Lists groups for one home chosen by homeID, returning a ListOfGroupsResponse.
        /// </summary>
        public ListOfGroupsResponse EnumGroups(AccessToken token, long homeID)
        {
            EnumGroups_In inParams = new EnumGroups_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumGroups_Out>(
                this.ExecuteMethod("EnumGroups", this.Serialize(inParams)))).EnumGroupsResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumGroups; the homeID is copied into a new request.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfGroupsResponse> EnumGroupsAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumGroups_In inParams = new EnumGroups_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumGroups", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumGroups_Out>(strResult)).EnumGroupsResult;
        }
        
        /// <summary>
        /// StoreEndpoint and EnrollEndpoint build requests of the same shape, a token plus one
        /// Endpoint, and both reply with BasicEndpointResponse; only the request class and
        /// operation name tell them apart.
        /// </summary>
        public BasicEndpointResponse StoreEndpoint(AccessToken token, Endpoint endpoint)
        {
            StoreEndpoint_In inParams = new StoreEndpoint_In();
            inParams.token = token;
            inParams.endpoint = endpoint;
            return (this.Deserialize<StoreEndpoint_Out>(
                this.ExecuteMethod("StoreEndpoint", this.Serialize(inParams)))).StoreEndpointResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreEndpoint, yielding StoreEndpointResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicEndpointResponse> StoreEndpointAsync(AccessToken token, Endpoint endpoint, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreEndpoint_In inParams = new StoreEndpoint_In();
            inParams.token = token;
            inParams.endpoint = endpoint;
            string strResult = await this.ExecuteMethodAsync("StoreEndpoint", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreEndpoint_Out>(strResult)).StoreEndpointResult;
        }
        
        /// <summary>
        /// Identifies the endpoint by a long endpointID; the reply is the same
        /// BasicEndpointResponse type as StoreEndpoint.
        /// </summary>
        public BasicEndpointResponse DeleteEndpoint(AccessToken token, long endpointID)
        {
            DeleteEndpoint_In inParams = new DeleteEndpoint_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            return (this.Deserialize<DeleteEndpoint_Out>(
                this.ExecuteMethod("DeleteEndpoint", this.Serialize(inParams)))).DeleteEndpointResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteEndpoint with the cancellation source forwarded unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicEndpointResponse> DeleteEndpointAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteEndpoint_In inParams = new DeleteEndpoint_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            string strResult = await this.ExecuteMethodAsync("DeleteEndpoint", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteEndpoint_Out>(strResult)).DeleteEndpointResult;
        }
        
        /// <summary>
        /// Looks up one endpoint by endpointID and returns EndpointResponse.
        /// GetCurrentEndpointStatus takes the same id but replies with an EndpointStatusResponse.
        /// </summary>
        public EndpointResponse GetEndpoint(AccessToken token, long endpointID)
        {
            GetEndpoint_In inParams = new GetEndpoint_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            return (this.Deserialize<GetEndpoint_Out>(
                this.ExecuteMethod("GetEndpoint", this.Serialize(inParams)))).GetEndpointResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetEndpoint; the id goes into a new GetEndpoint_In before the
        /// awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<EndpointResponse> GetEndpointAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetEndpoint_In inParams = new GetEndpoint_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            string strResult = await this.ExecuteMethodAsync("GetEndpoint", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetEndpoint_Out>(strResult)).GetEndpointResult;
        }
        
        /// <summary>
        /// Selects endpoints by homeID and returns ListOfEndpointsResponse, the same reply type
        /// EnumEndpointsForDevice uses with a deviceID in its place.
        /// </summary>
        public ListOfEndpointsResponse EnumEndpointsForHome(AccessToken token, long homeID)
        {
            EnumEndpointsForHome_In inParams = new EnumEndpointsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumEndpointsForHome_Out>(
                this.ExecuteMethod("EnumEndpointsForHome", this.Serialize(inParams)))).EnumEndpointsForHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumEndpointsForHome, yielding EnumEndpointsForHomeResult.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfEndpointsResponse> EnumEndpointsForHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumEndpointsForHome_In inParams = new EnumEndpointsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumEndpointsForHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumEndpointsForHome_Out>(strResult)).EnumEndpointsForHomeResult;
        }
        
        /// <summary>
        /// This service enumerates all endpoints for a device. 
        /// 
        /// The result contains all endpoints for the specified device.
        /// </summary>
        public ListOfEndpointsResponse EnumEndpointsForDevice(AccessToken token, long deviceID)
        {
            // The deviceID goes into EnumEndpointsForDevice_In, whose only other field is the
            // token; the reply shape matches EnumEndpointsForHome.
            EnumEndpointsForDevice_In inParams = new EnumEndpointsForDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            return (this.Deserialize<EnumEndpointsForDevice_Out>(
                this.ExecuteMethod("EnumEndpointsForDevice", this.Serialize(inParams)))).EnumEndpointsForDeviceResult;
        }
        
        /// <summary>
        /// This service enumerates all endpoints for a device. 
        /// 
        /// The result contains all endpoints for the specified device.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfEndpointsResponse> EnumEndpointsForDeviceAsync(AccessToken token, long deviceID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            // Same request as the synchronous form, awaited through ExecuteMethodAsync with the
            // optional cancellation source.
            EnumEndpointsForDevice_In inParams = new EnumEndpointsForDevice_In();
            inParams.token = token;
            inParams.deviceID = deviceID;
            string strResult = await this.ExecuteMethodAsync("EnumEndpointsForDevice", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumEndpointsForDevice_Out>(strResult)).EnumEndpointsForDeviceResult;
        }
        
        /// <summary>
        /// All filtering lives in the UsageParameters object, which this method passes on without
        /// adding anything. The same type also drives GetAllEndpointsUsageRecordsAsync,
        /// CreateEndpointUsageRecordsNotification and GetMeteringValuesForHome; the first and last
        /// of these also reply with UsageRecordResponse, while the notification call returns a
        /// plain ResponseContract.
        /// </summary>
        public UsageRecordResponse GetEndpointUsageRecords(AccessToken token, UsageParameters parameters)
        {
            GetEndpointUsageRecords_In inParams = new GetEndpointUsageRecords_In();
            inParams.token = token;
            inParams.parameters = parameters;
            return (this.Deserialize<GetEndpointUsageRecords_Out>(
                this.ExecuteMethod("GetEndpointUsageRecords", this.Serialize(inParams)))).GetEndpointUsageRecordsResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetEndpointUsageRecords, yielding GetEndpointUsageRecordsResult.
        /// </summary>
        public async System.Threading.Tasks.Task<UsageRecordResponse> GetEndpointUsageRecordsAsync(AccessToken token, UsageParameters parameters, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetEndpointUsageRecords_In inParams = new GetEndpointUsageRecords_In();
            inParams.token = token;
            inParams.parameters = parameters;
            string strResult = await this.ExecuteMethodAsync("GetEndpointUsageRecords", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetEndpointUsageRecords_Out>(strResult)).GetEndpointUsageRecordsResult;
        }

        /// <summary>
        /// Same inputs as GetEndpointUsageRecordsAsync but under a different operation name, and
        /// with the request class GetAllEndpointsUsageRecords_In, which is declared public, whereas
        /// most request classes here are protected.
        /// </summary>
        public async System.Threading.Tasks.Task<UsageRecordResponse> GetAllEndpointsUsageRecordsAsync(AccessToken token, UsageParameters parameters, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetAllEndpointsUsageRecords_In inParams = new GetAllEndpointsUsageRecords_In();
            inParams.token = token;
            inParams.parameters = parameters;
            string strResult = await this.ExecuteMethodAsync("GetAllEndpointsUsageRecords", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetAllEndpointsUsageRecords_Out>(strResult)).GetAllEndpointsUsageRecordsResult;
        }

        /// <summary>
        /// Sends UsageParameters under CreateEndpointUsageRecordsNotification. The reply is a plain
        /// ResponseContract rather than usage records, so the caller gets back only the generic
        /// response and not the data itself.
        /// </summary>
        public ResponseContract CreateEndpointUsageRecordsNotification(AccessToken token, UsageParameters parameters)
        {
            CreateEndpointUsageRecordsNotification_In inParams = new CreateEndpointUsageRecordsNotification_In();
            inParams.token = token;
            inParams.parameters = parameters;
            return (this.Deserialize<CreateEndpointUsageRecordsNotification_Out>(
                this.ExecuteMethod("CreateEndpointUsageRecordsNotification", this.Serialize(inParams)))).CreateEndpointUsageRecordsNotificationResult;
        }
        
        /// <summary>
        /// Asynchronous form of CreateEndpointUsageRecordsNotification with the cancellation source
        /// forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> CreateEndpointUsageRecordsNotificationAsync(AccessToken token, UsageParameters parameters, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CreateEndpointUsageRecordsNotification_In inParams = new CreateEndpointUsageRecordsNotification_In();
            inParams.token = token;
            inParams.parameters = parameters;
            string strResult = await this.ExecuteMethodAsync("CreateEndpointUsageRecordsNotification", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CreateEndpointUsageRecordsNotification_Out>(strResult)).CreateEndpointUsageRecordsNotificationResult;
        }
        
        /// <summary>
        /// Nothing in this class ties EnrollEndpoint to CompleteEndpointEnrollment: no state is
        /// kept between them, so any order between the two calls is left to the caller and the
        /// service.
        /// </summary>
        public BasicEndpointResponse EnrollEndpoint(AccessToken token, Endpoint endpoint)
        {
            EnrollEndpoint_In inParams = new EnrollEndpoint_In();
            inParams.token = token;
            inParams.endpoint = endpoint;
            return (this.Deserialize<EnrollEndpoint_Out>(
                this.ExecuteMethod("EnrollEndpoint", this.Serialize(inParams)))).EnrollEndpointResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnrollEndpoint, yielding EnrollEndpointResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicEndpointResponse> EnrollEndpointAsync(AccessToken token, Endpoint endpoint, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnrollEndpoint_In inParams = new EnrollEndpoint_In();
            inParams.token = token;
            inParams.endpoint = endpoint;
            string strResult = await this.ExecuteMethodAsync("EnrollEndpoint", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnrollEndpoint_Out>(strResult)).EnrollEndpointResult;
        }
        
        /// <summary>
        /// Carries the most fields of any request in this class: the token, a long endpointID, a
        /// description string, a List of long group ids and an EndpointEnrollmentInformation
        /// object, all copied as given.
        /// </summary>
        public BasicEndpointResponse CompleteEndpointEnrollment(AccessToken token, long endpointID, string endpointDescription, System.Collections.Generic.List<long> groupIDs, EndpointEnrollmentInformation information)
        {
            CompleteEndpointEnrollment_In inParams = new CompleteEndpointEnrollment_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            inParams.endpointDescription = endpointDescription;
            // groupIDs is stored as passed; null, empty or duplicate ids reach Serialize
            // unchanged.
            inParams.groupIDs = groupIDs;
            inParams.information = information;
            return (this.Deserialize<CompleteEndpointEnrollment_Out>(
                this.ExecuteMethod("CompleteEndpointEnrollment", this.Serialize(inParams)))).CompleteEndpointEnrollmentResult;
        }
        
        /// <summary>
        /// Asynchronous form of CompleteEndpointEnrollment, filling all five fields before the
        /// awaited call.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicEndpointResponse> CompleteEndpointEnrollmentAsync(AccessToken token, long endpointID, string endpointDescription, System.Collections.Generic.List<long> groupIDs, EndpointEnrollmentInformation information, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            CompleteEndpointEnrollment_In inParams = new CompleteEndpointEnrollment_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            inParams.endpointDescription = endpointDescription;
            inParams.groupIDs = groupIDs;
            inParams.information = information;
            string strResult = await this.ExecuteMethodAsync("CompleteEndpointEnrollment", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<CompleteEndpointEnrollment_Out>(strResult)).CompleteEndpointEnrollmentResult;
        }
        
        /// <summary>
        /// Reads the status of one endpoint chosen by endpointID; the EndpointStatusResponse is
        /// returned without inspection.
        /// </summary>
        public EndpointStatusResponse GetCurrentEndpointStatus(AccessToken token, long endpointID)
        {
            GetCurrentEndpointStatus_In inParams = new GetCurrentEndpointStatus_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            return (this.Deserialize<GetCurrentEndpointStatus_Out>(
                this.ExecuteMethod("GetCurrentEndpointStatus", this.Serialize(inParams)))).GetCurrentEndpointStatusResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetCurrentEndpointStatus with the cancellation source forwarded
        /// unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<EndpointStatusResponse> GetCurrentEndpointStatusAsync(AccessToken token, long endpointID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetCurrentEndpointStatus_In inParams = new GetCurrentEndpointStatus_In();
            inParams.token = token;
            inParams.endpointID = endpointID;
            string strResult = await this.ExecuteMethodAsync("GetCurrentEndpointStatus", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetCurrentEndpointStatus_Out>(strResult)).GetCurrentEndpointStatusResult;
        }
        
        /// <summary>
        /// Home-scoped counterpart of GetAccountDataPacket. Trace: homeID 7, timeOut 30 and a
        /// serials object go into GetDataPacket_In as given, the request is sent under
        /// GetDataPacket, and GetDataPacketResult is returned; the 30 is not interpreted on this
        /// side.
        /// </summary>
        public MobileDataPacketResponse GetDataPacket(AccessToken token, long homeID, int timeOut, MobilePacketSerials serials)
        {
            GetDataPacket_In inParams = new GetDataPacket_In();
            inParams.token = token;
            inParams.homeID = homeID;
            inParams.timeOut = timeOut;
            inParams.serials = serials;
            return (this.Deserialize<GetDataPacket_Out>(
                this.ExecuteMethod("GetDataPacket", this.Serialize(inParams)))).GetDataPacketResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetDataPacket. The cancellation source is separate from timeOut,
        /// which stays a field inside the body.
        /// </summary>
        public async System.Threading.Tasks.Task<MobileDataPacketResponse> GetDataPacketAsync(AccessToken token, long homeID, int timeOut, MobilePacketSerials serials, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetDataPacket_In inParams = new GetDataPacket_In();
            inParams.token = token;
            inParams.homeID = homeID;
            inParams.timeOut = timeOut;
            inParams.serials = serials;
            string strResult = await this.ExecuteMethodAsync("GetDataPacket", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetDataPacket_Out>(strResult)).GetDataPacketResult;
        }
        
        /// <summary>
        /// Sends one Scene object; GetScene and DeleteScene address a scene by a long sceneID
        /// instead.
        /// </summary>
        public BasicSceneResponse StoreScene(AccessToken token, Scene scene)
        {
            StoreScene_In inParams = new StoreScene_In();
            inParams.token = token;
            inParams.scene = scene;
            return (this.Deserialize<StoreScene_Out>(
                this.ExecuteMethod("StoreScene", this.Serialize(inParams)))).StoreSceneResult;
        }
        
        /// <summary>
        /// Asynchronous form of StoreScene, yielding a BasicSceneResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicSceneResponse> StoreSceneAsync(AccessToken token, Scene scene, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            StoreScene_In inParams = new StoreScene_In();
            inParams.token = token;
            inParams.scene = scene;
            string strResult = await this.ExecuteMethodAsync("StoreScene", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<StoreScene_Out>(strResult)).StoreSceneResult;
        }
        
        /// <summary>
        /// Looks up one scene by sceneID and returns SceneResponse rather than the
        /// BasicSceneResponse used by the store and delete calls.
        /// </summary>
        public SceneResponse GetScene(AccessToken token, long sceneID)
        {
            GetScene_In inParams = new GetScene_In();
            inParams.token = token;
            inParams.sceneID = sceneID;
            return (this.Deserialize<GetScene_Out>(
                this.ExecuteMethod("GetScene", this.Serialize(inParams)))).GetSceneResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetScene with the cancellation source passed through.
        /// </summary>
        public async System.Threading.Tasks.Task<SceneResponse> GetSceneAsync(AccessToken token, long sceneID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetScene_In inParams = new GetScene_In();
            inParams.token = token;
            inParams.sceneID = sceneID;
            string strResult = await this.ExecuteMethodAsync("GetScene", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetScene_Out>(strResult)).GetSceneResult;
        }
        
        /// <summary>
        /// Identifies the scene by sceneID only and returns a BasicSceneResponse.
        /// </summary>
        public BasicSceneResponse DeleteScene(AccessToken token, long sceneID)
        {
            DeleteScene_In inParams = new DeleteScene_In();
            inParams.token = token;
            inParams.sceneID = sceneID;
            return (this.Deserialize<DeleteScene_Out>(
                this.ExecuteMethod("DeleteScene", this.Serialize(inParams)))).DeleteSceneResult;
        }
        
        /// <summary>
        /// Asynchronous form of DeleteScene, yielding DeleteSceneResult.
        /// </summary>
        public async System.Threading.Tasks.Task<BasicSceneResponse> DeleteSceneAsync(AccessToken token, long sceneID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            DeleteScene_In inParams = new DeleteScene_In();
            inParams.token = token;
            inParams.sceneID = sceneID;
            string strResult = await this.ExecuteMethodAsync("DeleteScene", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<DeleteScene_Out>(strResult)).DeleteSceneResult;
        }
        
        /// <summary>
        /// Lists scenes for one home chosen by homeID, returning ListOfScenesResponse.
        /// </summary>
        public ListOfScenesResponse EnumScenes(AccessToken token, long homeID)
        {
            EnumScenes_In inParams = new EnumScenes_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumScenes_Out>(
                this.ExecuteMethod("EnumScenes", this.Serialize(inParams)))).EnumScenesResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumScenes; the homeID is copied into a new EnumScenes_In.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfScenesResponse> EnumScenesAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumScenes_In inParams = new EnumScenes_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumScenes", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumScenes_Out>(strResult)).EnumScenesResult;
        }
        
        /// <summary>
        /// Token-only listing of metering categories, returning ListOfMeteringCategoryResponse.
        /// </summary>
        public ListOfMeteringCategoryResponse EnumMeteringCategoriesForAccount(AccessToken token)
        {
            EnumMeteringCategoriesForAccount_In inParams = new EnumMeteringCategoriesForAccount_In();
            inParams.token = token;
            return (this.Deserialize<EnumMeteringCategoriesForAccount_Out>(
                this.ExecuteMethod("EnumMeteringCategoriesForAccount", this.Serialize(inParams)))).EnumMeteringCategoriesForAccountResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumMeteringCategoriesForAccount with the cancellation source
        /// forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfMeteringCategoryResponse> EnumMeteringCategoriesForAccountAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumMeteringCategoriesForAccount_In inParams = new EnumMeteringCategoriesForAccount_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumMeteringCategoriesForAccount", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumMeteringCategoriesForAccount_Out>(strResult)).EnumMeteringCategoriesForAccountResult;
        }
        
        /// <summary>
        /// Despite ForHome in its name, the request has no separate homeID field; only the token
        /// and the UsageParameters object are sent.
        /// </summary>
        public UsageRecordResponse GetMeteringValuesForHome(AccessToken token, UsageParameters parameters)
        {
            GetMeteringValuesForHome_In inParams = new GetMeteringValuesForHome_In();
            inParams.token = token;
            inParams.parameters = parameters;
            return (this.Deserialize<GetMeteringValuesForHome_Out>(
                this.ExecuteMethod("GetMeteringValuesForHome", this.Serialize(inParams)))).GetMeteringValuesForHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of GetMeteringValuesForHome, yielding a UsageRecordResponse like the
        /// endpoint usage calls.
        /// </summary>
        public async System.Threading.Tasks.Task<UsageRecordResponse> GetMeteringValuesForHomeAsync(AccessToken token, UsageParameters parameters, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            GetMeteringValuesForHome_In inParams = new GetMeteringValuesForHome_In();
            inParams.token = token;
            inParams.parameters = parameters;
            string strResult = await this.ExecuteMethodAsync("GetMeteringValuesForHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<GetMeteringValuesForHome_Out>(strResult)).GetMeteringValuesForHomeResult;
        }
        
        /// <summary>
        /// Lists notifications for one home chosen by homeID, returning
        /// ListOfReceivedNotificationsResponse.
        /// </summary>
        public ListOfReceivedNotificationsResponse EnumNotificationsForHome(AccessToken token, long homeID)
        {
            EnumNotificationsForHome_In inParams = new EnumNotificationsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            return (this.Deserialize<EnumNotificationsForHome_Out>(
                this.ExecuteMethod("EnumNotificationsForHome", this.Serialize(inParams)))).EnumNotificationsForHomeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumNotificationsForHome with the same two-field request.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfReceivedNotificationsResponse> EnumNotificationsForHomeAsync(AccessToken token, long homeID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumNotificationsForHome_In inParams = new EnumNotificationsForHome_In();
            inParams.token = token;
            inParams.homeID = homeID;
            string strResult = await this.ExecuteMethodAsync("EnumNotificationsForHome", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumNotificationsForHome_Out>(strResult)).EnumNotificationsForHomeResult;
        }
        
        /// <summary>
        /// Addresses one notification by a long notificationID. NotificationMarkAsDeleted has a
        /// request of identical shape, so the operation name string alone separates a read mark
        /// from a delete mark.
        /// </summary>
        public ResponseContract NotificationMarkAsRead(AccessToken token, long notificationID)
        {
            NotificationMarkAsRead_In inParams = new NotificationMarkAsRead_In();
            inParams.token = token;
            inParams.notificationID = notificationID;
            return (this.Deserialize<NotificationMarkAsRead_Out>(
                this.ExecuteMethod("NotificationMarkAsRead", this.Serialize(inParams)))).NotificationMarkAsReadResult;
        }
        
        /// <summary>
        /// Asynchronous form of NotificationMarkAsRead, yielding a plain ResponseContract.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> NotificationMarkAsReadAsync(AccessToken token, long notificationID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            NotificationMarkAsRead_In inParams = new NotificationMarkAsRead_In();
            inParams.token = token;
            inParams.notificationID = notificationID;
            string strResult = await this.ExecuteMethodAsync("NotificationMarkAsRead", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<NotificationMarkAsRead_Out>(strResult)).NotificationMarkAsReadResult;
        }
        
        /// <summary>
        /// Same request shape as NotificationMarkAsRead; only the classes and the operation string
        /// NotificationMarkAsDeleted differ.
        /// </summary>
        public ResponseContract NotificationMarkAsDeleted(AccessToken token, long notificationID)
        {
            NotificationMarkAsDeleted_In inParams = new NotificationMarkAsDeleted_In();
            inParams.token = token;
            inParams.notificationID = notificationID;
            return (this.Deserialize<NotificationMarkAsDeleted_Out>(
                this.ExecuteMethod("NotificationMarkAsDeleted", this.Serialize(inParams)))).NotificationMarkAsDeletedResult;
        }
        
        /// <summary>
        /// Asynchronous form of NotificationMarkAsDeleted with the cancellation source forwarded
        /// unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ResponseContract> NotificationMarkAsDeletedAsync(AccessToken token, long notificationID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            NotificationMarkAsDeleted_In inParams = new NotificationMarkAsDeleted_In();
            inParams.token = token;
            inParams.notificationID = notificationID;
            string strResult = await this.ExecuteMethodAsync("NotificationMarkAsDeleted", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<NotificationMarkAsDeleted_Out>(strResult)).NotificationMarkAsDeletedResult;
        }
        
        /// <summary>
        /// Three time-zone listings share ListOfTimeZonesResponse: this one takes only the token,
        /// the next selects by an int languageID, and the third by a languageCode string.
        /// </summary>
        public ListOfTimeZonesResponse EnumTimeZones(AccessToken token)
        {
            EnumTimeZones_In inParams = new EnumTimeZones_In();
            inParams.token = token;
            return (this.Deserialize<EnumTimeZones_Out>(
                this.ExecuteMethod("EnumTimeZones", this.Serialize(inParams)))).EnumTimeZonesResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumTimeZones, yielding EnumTimeZonesResult.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfTimeZonesResponse> EnumTimeZonesAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumTimeZones_In inParams = new EnumTimeZones_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumTimeZones", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumTimeZones_Out>(strResult)).EnumTimeZonesResult;
        }
        
        /// <summary>
        /// Selects by an int languageID copied unchanged into the request; no range check is made
        /// here.
        /// </summary>
        public ListOfTimeZonesResponse EnumTimeZonesForLanguageID(AccessToken token, int languageID)
        {
            EnumTimeZonesForLanguageID_In inParams = new EnumTimeZonesForLanguageID_In();
            inParams.token = token;
            inParams.languageID = languageID;
            return (this.Deserialize<EnumTimeZonesForLanguageID_Out>(
                this.ExecuteMethod("EnumTimeZonesForLanguageID", this.Serialize(inParams)))).EnumTimeZonesForLanguageIDResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumTimeZonesForLanguageID with the cancellation source passed
        /// through.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfTimeZonesResponse> EnumTimeZonesForLanguageIDAsync(AccessToken token, int languageID, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumTimeZonesForLanguageID_In inParams = new EnumTimeZonesForLanguageID_In();
            inParams.token = token;
            inParams.languageID = languageID;
            string strResult = await this.ExecuteMethodAsync("EnumTimeZonesForLanguageID", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumTimeZonesForLanguageID_Out>(strResult)).EnumTimeZonesForLanguageIDResult;
        }
        
        /// <summary>
        /// Selects by a languageCode string; its format is not checked on this side, so an empty or
        /// null code is sent as given.
        /// </summary>
        public ListOfTimeZonesResponse EnumTimeZonesForLanguageCode(AccessToken token, string languageCode)
        {
            EnumTimeZonesForLanguageCode_In inParams = new EnumTimeZonesForLanguageCode_In();
            inParams.token = token;
            inParams.languageCode = languageCode;
            return (this.Deserialize<EnumTimeZonesForLanguageCode_Out>(
                this.ExecuteMethod("EnumTimeZonesForLanguageCode", this.Serialize(inParams)))).EnumTimeZonesForLanguageCodeResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumTimeZonesForLanguageCode, yielding
        /// EnumTimeZonesForLanguageCodeResult.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfTimeZonesResponse> EnumTimeZonesForLanguageCodeAsync(AccessToken token, string languageCode, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumTimeZonesForLanguageCode_In inParams = new EnumTimeZonesForLanguageCode_In();
            inParams.token = token;
            inParams.languageCode = languageCode;
            string strResult = await this.ExecuteMethodAsync("EnumTimeZonesForLanguageCode", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumTimeZonesForLanguageCode_Out>(strResult)).EnumTimeZonesForLanguageCodeResult;
        }
        
        /// <summary>
        /// Token-only listing returning ListOfLanguagesResponse; its contents are not read here.
        /// </summary>
        public ListOfLanguagesResponse EnumLanguages(AccessToken token)
        {
            EnumLanguages_In inParams = new EnumLanguages_In();
            inParams.token = token;
            return (this.Deserialize<EnumLanguages_Out>(
                this.ExecuteMethod("EnumLanguages", this.Serialize(inParams)))).EnumLanguagesResult;
        }
        
        /// <summary>
        /// Asynchronous form of EnumLanguages with the optional cancellation source forwarded.
        /// </summary>
        public async System.Threading.Tasks.Task<ListOfLanguagesResponse> EnumLanguagesAsync(AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
        {
            EnumLanguages_In inParams = new EnumLanguages_In();
            inParams.token = token;
            string strResult = await this.ExecuteMethodAsync("EnumLanguages", this.Serialize(inParams), cancellationToken);
            return (this.Deserialize<EnumLanguages_Out>(strResult)).EnumLanguagesResult;
        }
        
        /// <summary>
        /// Sends an AccountNotificationTypesSetup object under the field name
        /// accountNotificationType. The reply, CreateAccountNotificationTypeResponse, is a
        /// different type from the BasicAccountResponse that SaveNotificationTypeSetup returns for
        /// its list of NotificationTypeSetup.
        /// </summary>
        public CreateAccountNotificationTypeResponse CreateAccountNotificationType(AccessToken token, AccountNotificationTypesSetup accountNotificationType) {
            CreateAccountNotificationType_In inParams = new CreateAccountNotificationType_In();
            inParams.token = token;
            inParams.accountNotificationType = accountNotificationType;
            return (this.Deserialize<CreateAccountNotificationType_Out>(
                this.ExecuteMethod("CreateAccountNotificationType", this.Serialize(inParams)))).CreateAccountNotificationTypeResult;
        }

        /// <summary>
        /// HomeCloudService constructor
        /// </summary>
        public HomeCloudService_ClientProxy(string Url) : 
                base(Url)
        {
        }
        
        /// <summary>
        /// Has no members, so Serialize receives an object with nothing to write; it lets Ping take
        /// the same path as the other operations.
        /// </summary>
        protected class Ping_In
        {
            /// <summary>
            /// An explicit empty constructor, equivalent to the one C# would supply anyway;
            /// removing it changes nothing unless another constructor is added to the class.
            /// </summary>
            public Ping_In()
            {
            }
        }
        
        /// <summary>
        /// Reply class for Ping: Deserialize fills PingResult and the proxy returns that field
        /// alone, dropping the object that holds it.
        /// </summary>
        public class Ping_Out
        {
            /// <summary>
            /// Named after the operation plus Result, the pattern every reply class here follows; a
            /// renamed field would no longer line up with the name the proxy and the reply both
            /// use.
            /// </summary>
            public ResponseContract PingResult;
            
            public Ping_Out()
            {
            }
        }
        
        /// <summary>
        /// Carries just the token; like every request class here it is built fresh per call and
        /// discarded after Serialize.
        /// </summary>
        protected class PingWithToken_In
        {
            public AccessToken token;
            
            public PingWithToken_In()
            {
            }
        }
        
        public class PingWithToken_Out
        {
            public ResponseContract PingWithTokenResult;
            
            public PingWithToken_Out()
            {
            }
        }
        
        /// <summary>
        /// Three public fields set one by one in EditBasicAccountData and its async form. As a
        /// protected nested class it can be built only by this proxy and its subclasses.
        /// </summary>
        protected class EditBasicAccountData_In
        {
            public AccessToken token;
            
            public string firstName;
            
            public string lastName;
            
            public EditBasicAccountData_In()
            {
            }
        }
        
        /// <summary>
        /// Reply classes are mostly public, while most request classes are protected, so code
        /// outside the proxy can name most of the reply types but build few of the requests.
        /// </summary>
        public class EditBasicAccountData_Out
        {
            public BasicAccountResponse EditBasicAccountDataResult;
            
            public EditBasicAccountData_Out()
            {
            }
        }
        
        /// <summary>
        /// Holds the whole Account object next to the token, unlike EditBasicAccountData_In, which
        /// holds two strings.
        /// </summary>
        protected class EditBasicAccountData2_In
        {
            public AccessToken token;
            
            public Account account;
            
            public EditBasicAccountData2_In()
            {
            }
        }
        
        public class EditBasicAccountData2_Out
        {
            public BasicAccountResponse EditBasicAccountData2Result;
            
            public EditBasicAccountData2_Out()
            {
            }
        }
        
        protected class GetAccount_In
        {
            public AccessToken token;
            
            public GetAccount_In()
            {
            }
        }
        
        public class GetAccount_Out
        {
            public AccountResponse GetAccountResult;
            
            public GetAccount_Out()
            {
            }
        }
        
        /// <summary>
        /// Three fields: the token, the int timeOut and an AccountPacketSerials object, all set by
        /// both GetAccountDataPacket methods.
        /// </summary>
        protected class GetAccountDataPacket_In
        {
            public AccessToken token;
            
            /// <summary>
            /// An int left for the service to interpret; no unit or range is enforced in this
            /// class.
            /// </summary>
            public int timeOut;
            
            public AccountPacketSerials serials;
            
            public GetAccountDataPacket_In()
            {
            }
        }
        
        public class GetAccountDataPacket_Out
        {
            public AccountDataPacketResponse GetAccountDataPacketResult;
            
            public GetAccountDataPacket_Out()
            {
            }
        }
        
        /// <summary>
        /// The list field is assigned the caller's list reference directly; no new list is built
        /// here.
        /// </summary>
        protected class SaveNotificationTypeSetup_In
        {
            public AccessToken token;
            
            public System.Collections.Generic.List<NotificationTypeSetup> notificationTypeSetup;
            
            public SaveNotificationTypeSetup_In()
            {
            }
        }
        
        public class SaveNotificationTypeSetup_Out
        {
            public BasicAccountResponse SaveNotificationTypeSetupResult;
            
            public SaveNotificationTypeSetup_Out()
            {
            }
        }
        
        protected class StoreMobileDeviceInformation_In
        {
            public AccessToken token;
            
            public MobileDeviceInformation mobileInformation;
            
            public StoreMobileDeviceInformation_In()
            {
            }
        }
        
        public class StoreMobileDeviceInformation_Out
        {
            public ResponseContract StoreMobileDeviceInformationResult;
            
            public StoreMobileDeviceInformation_Out()
            {
            }
        }
        
        protected class GetLoginDetails_In
        {
            public AccessToken token;
            
            public GetLoginDetails_In()
            {
            }
        }
        
        public class GetLoginDetails_Out
        {
            public LoginDetailsResponse GetLoginDetailsResult;
            
            public GetLoginDetails_Out()
            {
            }
        }
        
        /// <summary>
        /// The long homeID here matches the type of every other homeID field in this class.
        /// </summary>
        protected class UpdateAccountDefaultHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public UpdateAccountDefaultHome_In()
            {
            }
        }
        
        public class UpdateAccountDefaultHome_Out
        {
            public ResponseContract UpdateAccountDefaultHomeResult;
            
            public UpdateAccountDefaultHome_Out()
            {
            }
        }
        
        protected class EnumRelatedLoginDetailsForHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumRelatedLoginDetailsForHome_In()
            {
            }
        }
        
        public class EnumRelatedLoginDetailsForHome_Out
        {
            public ListOfLoginDetailsResponse EnumRelatedLoginDetailsForHomeResult;
            
            public EnumRelatedLoginDetailsForHome_Out()
            {
            }
        }
        
        protected class EnumAlarmsForHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumAlarmsForHome_In()
            {
            }
        }
        
        public class EnumAlarmsForHome_Out
        {
            public ListOfAlarmsResponse EnumAlarmsForHomeResult;
            
            public EnumAlarmsForHome_Out()
            {
            }
        }
        
        protected class StoreAccessControlUser_In
        {
            public AccessToken token;
            
            public AccessControlUser accessControlUser;
            
            public StoreAccessControlUser_In()
            {
            }
        }
        
        public class StoreAccessControlUser_Out
        {
            public BasicAccessControlUserResponse StoreAccessControlUserResult;
            
            public StoreAccessControlUser_Out()
            {
            }
        }
        
        protected class EnumAccessControlUsersForAccount_In
        {
            public AccessToken token;
            
            public EnumAccessControlUsersForAccount_In()
            {
            }
        }
        
        public class EnumAccessControlUsersForAccount_Out
        {
            public ListOfAccessControlUserResponse EnumAccessControlUsersForAccountResult;
            
            public EnumAccessControlUsersForAccount_Out()
            {
            }
        }
        
        protected class EnumDoorlocksForAccount_In
        {
            public AccessToken token;
            
            public EnumDoorlocksForAccount_In()
            {
            }
        }
        
        public class EnumDoorlocksForAccount_Out
        {
            public ListOfTupleLongLongStringResponse EnumDoorlocksForAccountResult;
            
            public EnumDoorlocksForAccount_Out()
            {
            }
        }
        
        protected class EnumDoorlocksOfAccount_In
        {
            public AccessToken token;
            
            public EnumDoorlocksOfAccount_In()
            {
            }
        }
        
        public class EnumDoorlocksOfAccount_Out
        {
            public DoorlockForFEResponse EnumDoorlocksOfAccountResult;
            
            public EnumDoorlocksOfAccount_Out()
            {
            }
        }
        
        protected class DeleteControlAccessUser_In
        {
            public AccessToken token;
            
            public long controlAccessUserID;
            
            public DeleteControlAccessUser_In()
            {
            }
        }
        
        public class DeleteControlAccessUser_Out
        {
            public BasicAccessControlUserResponse DeleteControlAccessUserResult;
            
            public DeleteControlAccessUser_Out()
            {
            }
        }
        
        /// <summary>
        /// The four-field request behind CreateHomeDeviceAndEndpoints; all four are set by both the
        /// synchronous and asynchronous methods.
        /// </summary>
        protected class CreateHomeDeviceAndEndpoints_In
        {
            public AccessToken token;
            
            public Home home;
            
            public Device device;
            
            public System.Collections.Generic.List<Endpoint> endpoints;
            
            public CreateHomeDeviceAndEndpoints_In()
            {
            }
        }
        
        public class CreateHomeDeviceAndEndpoints_Out
        {
            public ListOfInHomeDevicesResponse CreateHomeDeviceAndEndpointsResult;
            
            public CreateHomeDeviceAndEndpoints_Out()
            {
            }
        }
        
        protected class EditHome_In
        {
            public AccessToken token;
            
            public Home home;
            
            public EditHome_In()
            {
            }
        }
        
        public class EditHome_Out
        {
            public HomeResponse EditHomeResult;
            
            public EditHome_Out()
            {
            }
        }
        
        protected class CreateHomeAndGroups_In
        {
            public AccessToken token;
            
            public Home home;
            
            public System.Collections.Generic.List<string> groups;
            
            public CreateHomeAndGroups_In()
            {
            }
        }
        
        public class CreateHomeAndGroups_Out
        {
            public HomeResponse CreateHomeAndGroupsResult;
            
            public CreateHomeAndGroups_Out()
            {
            }
        }
        
        protected class GetHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public GetHome_In()
            {
            }
        }
        
        public class GetHome_Out
        {
            public HomeResponse GetHomeResult;
            
            public GetHome_Out()
            {
            }
        }
        
        protected class DeleteHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public DeleteHome_In()
            {
            }
        }
        
        public class DeleteHome_Out
        {
            public BasicHomeResponse DeleteHomeResult;
            
            public DeleteHome_Out()
            {
            }
        }
        
        protected class EnumHomes_In
        {
            public AccessToken token;
            
            public EnumHomes_In()
            {
            }
        }
        
        public class EnumHomes_Out
        {
            public ListOfHomesResponse EnumHomesResult;
            
            public EnumHomes_Out()
            {
            }
        }
        
        /// <summary>
        /// Combines a long homeID with the bool isInside; both methods set every field before
        /// Serialize runs.
        /// </summary>
        protected class ProcessHomeLocationChanges_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public bool isInside;
            
            public ProcessHomeLocationChanges_In()
            {
            }
        }
        
        public class ProcessHomeLocationChanges_Out
        {
            public HomeLocationChangesResponseContract ProcessHomeLocationChangesResult;
            
            public ProcessHomeLocationChanges_Out()
            {
            }
        }
        
        protected class CreateDeviceAndEndpoints_In
        {
            public AccessToken token;
            
            public Device device;
            
            public System.Collections.Generic.List<Endpoint> endpoints;
            
            public CreateDeviceAndEndpoints_In()
            {
            }
        }
        
        public class CreateDeviceAndEndpoints_Out
        {
            public DeviceAndListOfEndpointsResponse CreateDeviceAndEndpointsResult;
            
            public CreateDeviceAndEndpoints_Out()
            {
            }
        }
        
        protected class StoreDevice_In
        {
            public AccessToken token;
            
            public Device device;
            
            public StoreDevice_In()
            {
            }
        }
        
        public class StoreDevice_Out
        {
            public BasicDeviceResponse StoreDeviceResult;
            
            public StoreDevice_Out()
            {
            }
        }
        
        protected class DeleteDevice_In
        {
            public AccessToken token;
            
            public long deviceID;
            
            public DeleteDevice_In()
            {
            }
        }
        
        public class DeleteDevice_Out
        {
            public BasicDeviceResponse DeleteDeviceResult;
            
            public DeleteDevice_Out()
            {
            }
        }
        
        protected class GetDevice_In
        {
            public AccessToken token;
            
            public long deviceID;
            
            public GetDevice_In()
            {
            }
        }
        
        public class GetDevice_Out
        {
            public DeviceResponse GetDeviceResult;
            
            public GetDevice_Out()
            {
            }
        }
        
        protected class EnumDevices_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumDevices_In()
            {
            }
        }
        
        public class EnumDevices_Out
        {
            public ListOfDevicesResponse EnumDevicesResult;
            
            public EnumDevices_Out()
            {
            }
        }
        
        /// <summary>
        /// The one request here whose id field is an int rather than a long.
        /// </summary>
        protected class EnumDeviceModels_In
        {
            public AccessToken token;
            
            /// <summary>
            /// An int, so it cannot carry ids above Int32.MaxValue; the matching parameters in
            /// EnumDeviceModels and its async form are int as well.
            /// </summary>
            public int deviceModelID;
            
            public EnumDeviceModels_In()
            {
            }
        }
        
        public class EnumDeviceModels_Out
        {
            public ListOfDeviceModelsResponse EnumDeviceModelsResult;
            
            public EnumDeviceModels_Out()
            {
            }
        }
        
        protected class CheckForNewFirmwareAvailable_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public CheckForNewFirmwareAvailable_In()
            {
            }
        }
        
        public class CheckForNewFirmwareAvailable_Out
        {
            public BasicNewFirmwareResponse CheckForNewFirmwareAvailableResult;
            
            public CheckForNewFirmwareAvailable_Out()
            {
            }
        }
        
        /// <summary>
        /// Holds the device's macAddress as a plain string; the HPA4413 and HPA4414 request classes
        /// below repeat this exact shape.
        /// </summary>
        protected class Custom_HPA4911_GetRoomTemperatureOffset_In
        {
            public AccessToken token;
            
            public string macAddress;
            
            public Custom_HPA4911_GetRoomTemperatureOffset_In()
            {
            }
        }
        
        public class Custom_HPA4911_GetRoomTemperatureOffset_Out
        {
            public CustomCommandResponse Custom_HPA4911_GetRoomTemperatureOffsetResult;
            
            public Custom_HPA4911_GetRoomTemperatureOffset_Out()
            {
            }
        }
        
        protected class Custom_HPA4413_GetRoomTemperatureOffset_In
        {
            public AccessToken token;
            
            public string macAddress;
            
            public Custom_HPA4413_GetRoomTemperatureOffset_In()
            {
            }
        }
        
        public class Custom_HPA4413_GetRoomTemperatureOffset_Out
        {
            public CustomCommandResponse Custom_HPA4413_GetRoomTemperatureOffsetResult;
            
            public Custom_HPA4413_GetRoomTemperatureOffset_Out()
            {
            }
        }
        
        protected class Custom_HPA4414_GetRoomTemperatureOffset_In
        {
            public AccessToken token;
            
            public string macAddress;
            
            public Custom_HPA4414_GetRoomTemperatureOffset_In()
            {
            }
        }
        
        public class Custom_HPA4414_GetRoomTemperatureOffset_Out
        {
            public CustomCommandResponse Custom_HPA4414_GetRoomTemperatureOffsetResult;
            
            public Custom_HPA4414_GetRoomTemperatureOffset_Out()
            {
            }
        }
        
        protected class GetFirmwareInformation_In
        {
            public AccessToken token;
            
            public string deviceModelDescription;
            
            public GetFirmwareInformation_In()
            {
            }
        }
        
        public class GetFirmwareInformation_Out
        {
            public FirmwareInformationResponse GetFirmwareInformationResult;
            
            public GetFirmwareInformation_Out()
            {
            }
        }
        
        protected class GetFirmwareInformationForAllModels_In
        {
            public AccessToken token;
            
            public GetFirmwareInformationForAllModels_In()
            {
            }
        }
        
        public class GetFirmwareInformationForAllModels_Out
        {
            public ListOfFirmwareInformationResponse GetFirmwareInformationForAllModelsResult;
            
            public GetFirmwareInformationForAllModels_Out()
            {
            }
        }
        
        /// <summary>
        /// Three fields, one of them with a capitalised name; see
        /// UpdateDeviceAutomaticFirmwareUpdate for why that name matters.
        /// </summary>
        protected class UpdateDeviceAutomaticFirmwareUpdate_In
        {
            public AccessToken token;
            
            public long deviceID;
            
            /// <summary>
            /// Capitalised unlike its neighbours; the name is what the serializer sees, so it must
            /// stay as it is for the request to keep its shape.
            /// </summary>
            public bool AutomaticFirmwareUpdate;
            
            public UpdateDeviceAutomaticFirmwareUpdate_In()
            {
            }
        }
        
        public class UpdateDeviceAutomaticFirmwareUpdate_Out
        {
            public BasicDeviceResponse UpdateDeviceAutomaticFirmwareUpdateResult;
            
            public UpdateDeviceAutomaticFirmwareUpdate_Out()
            {
            }
        }
        
        /// <summary>
        /// Pairs the guest's eMail with the list of home ids supplied by the caller.
        /// </summary>
        protected class StoreGuestAccount_In
        {
            public AccessToken token;
            
            public string eMail;
            
            /// <summary>
            /// A List of long, matching the long type of the single homeID fields elsewhere.
            /// </summary>
            public System.Collections.Generic.List<long> homeIDs;
            
            public StoreGuestAccount_In()
            {
            }
        }
        
        public class StoreGuestAccount_Out
        {
            public GuestAccountResponse StoreGuestAccountResult;
            
            public StoreGuestAccount_Out()
            {
            }
        }
        
        protected class DeleteGuestAccount_In
        {
            public AccessToken token;
            
            public string eMail;
            
            public DeleteGuestAccount_In()
            {
            }
        }
        
        public class DeleteGuestAccount_Out
        {
            public BasicGuestAccountResponse DeleteGuestAccountResult;
            
            public DeleteGuestAccount_Out()
            {
            }
        }
        
        protected class EnumGuestAccounts_In
        {
            public AccessToken token;
            
            public EnumGuestAccounts_In()
            {
            }
        }
        
        public class EnumGuestAccounts_Out
        {
            public ListOfGuestAccountsResponse EnumGuestAccountsResult;
            
            public EnumGuestAccounts_Out()
            {
            }
        }
        
        protected class UnlinkHomeFromGuestAccount_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public UnlinkHomeFromGuestAccount_In()
            {
            }
        }
        
        public class UnlinkHomeFromGuestAccount_Out
        {
            public BasicGuestAccountResponse UnlinkHomeFromGuestAccountResult;
            
            public UnlinkHomeFromGuestAccount_Out()
            {
            }
        }
        
        protected class StoreGroup_In
        {
            public AccessToken token;
            
            public Group group;
            
            public StoreGroup_In()
            {
            }
        }
        
        public class StoreGroup_Out
        {
            public BasicGroupResponse StoreGroupResult;
            
            public StoreGroup_Out()
            {
            }
        }
        
        protected class DeleteGroup_In
        {
            public AccessToken token;
            
            public long groupID;
            
            public DeleteGroup_In()
            {
            }
        }
        
        public class DeleteGroup_Out
        {
            public BasicGroupResponse DeleteGroupResult;
            
            public DeleteGroup_Out()
            {
            }
        }
        
        protected class GetGroup_In
        {
            public AccessToken token;
            
            public long groupID;
            
            public GetGroup_In()
            {
            }
        }
        
        public class GetGroup_Out
        {
            public GroupResponse GetGroupResult;
            
            public GetGroup_Out()
            {
            }
        }
        
        protected class EnumGroups_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumGroups_In()
            {
            }
        }
        
        public class EnumGroups_Out
        {
            public ListOfGroupsResponse EnumGroupsResult;
            
            public EnumGroups_Out()
            {
            }
        }
        
        protected class StoreEndpoint_In
        {
            public AccessToken token;
            
            public Endpoint endpoint;
            
            public StoreEndpoint_In()
            {
            }
        }
        
        public class StoreEndpoint_Out
        {
            public BasicEndpointResponse StoreEndpointResult;
            
            public StoreEndpoint_Out()
            {
            }
        }
        
        protected class DeleteEndpoint_In
        {
            public AccessToken token;
            
            public long endpointID;
            
            public DeleteEndpoint_In()
            {
            }
        }
        
        public class DeleteEndpoint_Out
        {
            public BasicEndpointResponse DeleteEndpointResult;
            
            public DeleteEndpoint_Out()
            {
            }
        }
        
        protected class GetEndpoint_In
        {
            public AccessToken token;
            
            public long endpointID;
            
            public GetEndpoint_In()
            {
            }
        }
        
        public class GetEndpoint_Out
        {
            public EndpointResponse GetEndpointResult;
            
            public GetEndpoint_Out()
            {
            }
        }
        
        protected class EnumEndpointsForHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumEndpointsForHome_In()
            {
            }
        }
        
        public class EnumEndpointsForHome_Out
        {
            public ListOfEndpointsResponse EnumEndpointsForHomeResult;
            
            public EnumEndpointsForHome_Out()
            {
            }
        }
        
        protected class EnumEndpointsForDevice_In
        {
            public AccessToken token;
            
            public long deviceID;
            
            public EnumEndpointsForDevice_In()
            {
            }
        }
        
        public class EnumEndpointsForDevice_Out
        {
            public ListOfEndpointsResponse EnumEndpointsForDeviceResult;
            
            public EnumEndpointsForDevice_Out()
            {
            }
        }
        
        protected class GetEndpointUsageRecords_In
        {
            public AccessToken token;
            
            public UsageParameters parameters;
            
            public GetEndpointUsageRecords_In()
            {
            }
        }
        
        public class GetEndpointUsageRecords_Out
        {
            public UsageRecordResponse GetEndpointUsageRecordsResult;
            
            public GetEndpointUsageRecords_Out()
            {
            }
        }
        
        /// <summary>
        /// Declared public, unlike most request classes here, though it is only built inside
        /// GetAllEndpointsUsageRecordsAsync.
        /// </summary>
        public class GetAllEndpointsUsageRecords_In
        {
            public AccessToken token;

            public UsageParameters parameters;

            public GetAllEndpointsUsageRecords_In()
            {
            }
        }
        
        public class GetAllEndpointsUsageRecords_Out
        {
            public UsageRecordResponse GetAllEndpointsUsageRecordsResult;
            
            public GetAllEndpointsUsageRecords_Out()
            {
            }
        }
        
        protected class CreateEndpointUsageRecordsNotification_In
        {
            public AccessToken token;
            
            public UsageParameters parameters;
            
            public CreateEndpointUsageRecordsNotification_In()
            {
            }
        }
        
        public class CreateEndpointUsageRecordsNotification_Out
        {
            public ResponseContract CreateEndpointUsageRecordsNotificationResult;
            
            public CreateEndpointUsageRecordsNotification_Out()
            {
            }
        }
        
        protected class EnrollEndpoint_In
        {
            public AccessToken token;
            
            public Endpoint endpoint;
            
            public EnrollEndpoint_In()
            {
            }
        }
        
        public class EnrollEndpoint_Out
        {
            public BasicEndpointResponse EnrollEndpointResult;
            
            public EnrollEndpoint_Out()
            {
            }
        }
        
        /// <summary>
        /// The widest request class here at five fields; both CompleteEndpointEnrollment methods
        /// set all of them.
        /// </summary>
        protected class CompleteEndpointEnrollment_In
        {
            public AccessToken token;
            
            public long endpointID;
            
            public string endpointDescription;
            
            public System.Collections.Generic.List<long> groupIDs;
            
            public EndpointEnrollmentInformation information;
            
            public CompleteEndpointEnrollment_In()
            {
            }
        }
        
        public class CompleteEndpointEnrollment_Out
        {
            public BasicEndpointResponse CompleteEndpointEnrollmentResult;
            
            public CompleteEndpointEnrollment_Out()
            {
            }
        }
        
        protected class GetCurrentEndpointStatus_In
        {
            public AccessToken token;
            
            public long endpointID;
            
            public GetCurrentEndpointStatus_In()
            {
            }
        }
        
        public class GetCurrentEndpointStatus_Out
        {
            public EndpointStatusResponse GetCurrentEndpointStatusResult;
            
            public GetCurrentEndpointStatus_Out()
            {
            }
        }

        /// <summary>
        /// Four fields: the token, a long homeID, an int timeOut and a MobilePacketSerials object;
        /// compare GetAccountDataPacket_In, which has no homeID.
        /// </summary>
        protected class GetDataPacket_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public int timeOut;
            
            public MobilePacketSerials serials;
            
            public GetDataPacket_In()
            {
            }
        }
        
        public class GetDataPacket_Out
        {
            public MobileDataPacketResponse GetDataPacketResult;
            
            public GetDataPacket_Out()
            {
            }
        }
        
        protected class StoreScene_In
        {
            public AccessToken token;
            
            public Scene scene;
            
            public StoreScene_In()
            {
            }
        }
        
        public class StoreScene_Out
        {
            public BasicSceneResponse StoreSceneResult;
            
            public StoreScene_Out()
            {
            }
        }
        
        protected class GetScene_In
        {
            public AccessToken token;
            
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
        
        protected class DeleteScene_In
        {
            public AccessToken token;
            
            public long sceneID;
            
            public DeleteScene_In()
            {
            }
        }
        
        public class DeleteScene_Out
        {
            public BasicSceneResponse DeleteSceneResult;
            
            public DeleteScene_Out()
            {
            }
        }
        
        protected class EnumScenes_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumScenes_In()
            {
            }
        }
        
        public class EnumScenes_Out
        {
            public ListOfScenesResponse EnumScenesResult;
            
            public EnumScenes_Out()
            {
            }
        }
        
        protected class EnumMeteringCategoriesForAccount_In
        {
            public AccessToken token;
            
            public EnumMeteringCategoriesForAccount_In()
            {
            }
        }
        
        public class EnumMeteringCategoriesForAccount_Out
        {
            public ListOfMeteringCategoryResponse EnumMeteringCategoriesForAccountResult;
            
            public EnumMeteringCategoriesForAccount_Out()
            {
            }
        }
        
        protected class GetMeteringValuesForHome_In
        {
            public AccessToken token;
            
            public UsageParameters parameters;
            
            public GetMeteringValuesForHome_In()
            {
            }
        }
        
        public class GetMeteringValuesForHome_Out
        {
            public UsageRecordResponse GetMeteringValuesForHomeResult;
            
            public GetMeteringValuesForHome_Out()
            {
            }
        }
        
        protected class EnumNotificationsForHome_In
        {
            public AccessToken token;
            
            public long homeID;
            
            public EnumNotificationsForHome_In()
            {
            }
        }
        
        public class EnumNotificationsForHome_Out
        {
            public ListOfReceivedNotificationsResponse EnumNotificationsForHomeResult;
            
            public EnumNotificationsForHome_Out()
            {
            }
        }
        
        protected class NotificationMarkAsRead_In
        {
            public AccessToken token;
            
            public long notificationID;
            
            public NotificationMarkAsRead_In()
            {
            }
        }
        
        public class NotificationMarkAsRead_Out
        {
            public ResponseContract NotificationMarkAsReadResult;
            
            public NotificationMarkAsRead_Out()
            {
            }
        }
        
        protected class NotificationMarkAsDeleted_In
        {
            public AccessToken token;
            
            public long notificationID;
            
            public NotificationMarkAsDeleted_In()
            {
            }
        }
        
        public class NotificationMarkAsDeleted_Out
        {
            public ResponseContract NotificationMarkAsDeletedResult;
            
            public NotificationMarkAsDeleted_Out()
            {
            }
        }

        /// <summary>
        /// The request and reply classes for the assess and popup calls are all protected,
        /// including their reply types, which elsewhere in this class are mostly public.
        /// </summary>
        protected class GetRemindToAssess_In
        {
            public AccessToken token;
            public GetRemindToAssess_In()
            {
            }
        }

        /// <summary>
        /// Read by GetRemindToAssess through Deserialize; its single field carries the
        /// RemindToAssessResponse handed back to the caller.
        /// </summary>
        protected class GetRemindToAssess_Out
        {
            public RemindToAssessResponse GetRemindToAssessResult;
            public GetRemindToAssess_Out()
            {
            }
        }

        /// <summary>
        /// Filled through an object initializer in GetShowUpdatesPopUp rather than by separate
        /// assignments.
        /// </summary>
        protected class GetShowUpdatesPopUp_In
        {
            public AccessToken token;
            public GetShowUpdatesPopUp_In()
            {
            }
        }

        protected class GetShowUpdatesPopUp_Out
        {
            public ShowUpdatesPopUpResponse GetShowUpdatesPopUpResult;
            public GetShowUpdatesPopUp_Out()
            {
            }
        }

        /// <summary>
        /// Carries only the token, the same shape as GetRemindToAssess_In; only the class and
        /// operation name differ.
        /// </summary>
        protected class UpdateRemindToAssess_In
        {
            public AccessToken token;
            public UpdateRemindToAssess_In()
            {
            }
        }

        /// <summary>
        /// Holds the same RemindToAssessResponse type as GetRemindToAssess_Out, under the field
        /// name UpdateRemindToAssessResult.
        /// </summary>
        protected class UpdateRemindToAssess_Out
        {
            public RemindToAssessResponse UpdateRemindToAssessResult;
            public UpdateRemindToAssess_Out()
            {
            }
        }

        protected class UpdateShowUpdatesPopUp_In
        {
            public AccessToken token;
            public UpdateShowUpdatesPopUp_In()
            {
            }
        }

        /// <summary>
        /// Its field type matches GetShowUpdatesPopUp_Out, so both popup calls return the same
        /// ShowUpdatesPopUpResponse type.
        /// </summary>
        protected class UpdateShowUpdatesPopUp_Out
        {
            public ShowUpdatesPopUpResponse UpdateShowUpdatesPopUpResult;
            public UpdateShowUpdatesPopUp_Out()
            {
            }
        }

        /// <summary>
        /// Token-only request shared in shape with EnumLanguages_In and the other token-only
        /// listings.
        /// </summary>
        protected class EnumTimeZones_In
        {
            public AccessToken token;
            
            public EnumTimeZones_In()
            {
            }
        }
        
        public class EnumTimeZones_Out
        {
            public ListOfTimeZonesResponse EnumTimeZonesResult;
            
            public EnumTimeZones_Out()
            {
            }
        }
        
        /// <summary>
        /// Adds an int languageID to the token; EnumTimeZonesForLanguageCode_In uses a string code
        /// in its place.
        /// </summary>
        protected class EnumTimeZonesForLanguageID_In
        {
            public AccessToken token;
            
            public int languageID;
            
            public EnumTimeZonesForLanguageID_In()
            {
            }
        }
        
        public class EnumTimeZonesForLanguageID_Out
        {
            public ListOfTimeZonesResponse EnumTimeZonesForLanguageIDResult;
            
            public EnumTimeZonesForLanguageID_Out()
            {
            }
        }
        
        protected class EnumTimeZonesForLanguageCode_In
        {
            public AccessToken token;
            
            public string languageCode;
            
            public EnumTimeZonesForLanguageCode_In()
            {
            }
        }
        
        public class EnumTimeZonesForLanguageCode_Out
        {
            public ListOfTimeZonesResponse EnumTimeZonesForLanguageCodeResult;
            
            public EnumTimeZonesForLanguageCode_Out()
            {
            }
        }
        
        protected class EnumLanguages_In
        {
            public AccessToken token;
            
            public EnumLanguages_In()
            {
            }
        }
        
        public class EnumLanguages_Out
        {
            public ListOfLanguagesResponse EnumLanguagesResult;
            
            public EnumLanguages_Out()
            {
            }
        }

        /// <summary>
        /// Declared public, like GetAllEndpointsUsageRecords_In, whereas most request classes here
        /// are protected.
        /// </summary>
        public class CreateAccountNotificationType_In
        {
            public AccessToken token;
            
            public AccountNotificationTypesSetup accountNotificationType;
            
            public CreateAccountNotificationType_In()
            {
            }
        }
        
        /// <summary>
        /// Holds the CreateAccountNotificationTypeResponse that CreateAccountNotificationType
        /// returns after Deserialize fills it.
        /// </summary>
        public class CreateAccountNotificationType_Out
        {
            public CreateAccountNotificationTypeResponse CreateAccountNotificationTypeResult;
            
            public CreateAccountNotificationType_Out()
            {
            }
        }
    }
}
