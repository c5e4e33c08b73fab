/*
 * Wraps a remote admin service in typed C# calls. Each public method fills a small request object
 * from its arguments and passes the base class's Serialize output, with an operation name string,
 * to ExecuteMethod or ExecuteMethodAsync. It then deserializes the reply string into a matching
 * response class and returns one field from it. The operations cover pinging, storing and deleting
 * accounts, several login variants, password changes, device token registration and removal,
 * social login setup and completion, firmware catalog updates and forgotten-password email. Every
 * operation except LoginWithMobile comes as a blocking and an awaitable pair that build identical
 * requests.
 */
using Jalvabex.Foundation.Common.WebServices;
namespace Jalvabex.Foundation.Services
{
/// <summary>
/// The class declares no fields, so its only state is whatever the base constructor receives. No
/// exception is caught anywhere in this class, so anything thrown by ExecuteMethod, Serialize or
/// Deserialize reaches the caller unchanged.
/// </summary>
public class HomeCloudServiceAdmin_ClientProxy : WSClientProxyJson
{
public ResponseContract Ping()
{
// Ping_In declares no fields, so the request carries only the operation name and whatever
// Serialize produces for an empty object.
Ping_In call = new Ping_In();
// Only PingResult is read from the deserialized Ping_Out. If Deserialize returns null, that member
// access throws NullReferenceException, which is not caught here. The same pattern holds for every
// method below.
string result = ExecuteMethod("Ping",Serialize(call));return Deserialize<Ping_Out>(result).PingResult;
}

/// <summary>
/// The CancellationTokenSource is null by default and is forwarded unchanged to ExecuteMethodAsync.
/// This method never cancels or disposes it, so it stays with the caller.
/// </summary>
public async System.Threading.Tasks.Task<ResponseContract> PingAsync(System.Threading.CancellationTokenSource cancellationToken = null)
{
Ping_In call = new Ping_In();
// Serialize(call) is evaluated before ExecuteMethodAsync is invoked. Because this is an async
// method, an exception from serialization is stored in the returned task rather than thrown at the
// call site.
string result = await ExecuteMethodAsync("Ping",Serialize(call),cancellationToken);return Deserialize<Ping_Out>(result).PingResult;
}

/// <summary>
/// The request classes are protected, so only this proxy and its subclasses can construct them. The
/// response classes are public.
/// </summary>
protected class Ping_In
{
public Ping_In()
{

}
}

/// <summary>
/// Only the PingResult field of this response class is read after deserialization. Any other
/// content of the reply is not used by this proxy.
/// </summary>
public class Ping_Out
{
public ResponseContract PingResult;
public Ping_Out()
{

}
}

public BasicAccountResponse StoreAccount(ApplicationToken token, Account account)
{
// The request object is the only thing passed to Serialize, so an argument not copied into a field
// here never reaches ExecuteMethod. The fields keep their defaults (null for these references)
// when the caller passes null.
StoreAccount_In call = new StoreAccount_In();
call.token=token;
call.account=account;

string result = ExecuteMethod("StoreAccount",Serialize(call));return Deserialize<StoreAccount_Out>(result).StoreAccountResult;
}

/// <summary>
/// Builds exactly the same StoreAccount_In as StoreAccount. The two methods share no helper, so
/// adding a parameter means editing both.
/// </summary>
public async System.Threading.Tasks.Task<BasicAccountResponse> StoreAccountAsync(ApplicationToken token, Account account, System.Threading.CancellationTokenSource cancellationToken = null)
{
StoreAccount_In call = new StoreAccount_In();
call.token=token;
call.account=account;

string result = await ExecuteMethodAsync("StoreAccount",Serialize(call),cancellationToken);return Deserialize<StoreAccount_Out>(result).StoreAccountResult;
}

protected class StoreAccount_In
{
public ApplicationToken token;
public Account account;
public StoreAccount_In()
{

}
}

public class StoreAccount_Out
{
public BasicAccountResponse StoreAccountResult;
public StoreAccount_Out()
{

}
}

/// <summary>
/// The password is placed in the request object as the given string. This class applies no hashing
/// or encoding before Serialize.
/// </summary>
public AccessTokenResponse Login(ApplicationToken token, string eMail, string password)
{
Login_In call = new Login_In();
call.token=token;
call.eMail=eMail;
call.password=password;

string result = ExecuteMethod("Login",Serialize(call));return Deserialize<Login_Out>(result).LoginResult;
}

public async System.Threading.Tasks.Task<AccessTokenResponse> LoginAsync(ApplicationToken token, string eMail, string password, System.Threading.CancellationTokenSource cancellationToken = null)
{
Login_In call = new Login_In();
call.token=token;
call.eMail=eMail;
call.password=password;

string result = await ExecuteMethodAsync("Login",Serialize(call),cancellationToken);return Deserialize<Login_Out>(result).LoginResult;
}

/// <summary>
/// Field names here match the Login parameter names one for one: token, eMail and password.
/// </summary>
protected class Login_In
{
public ApplicationToken token;
public string eMail;
public string password;
public Login_In()
{

}
}

public class Login_Out
{
public AccessTokenResponse LoginResult;
public Login_Out()
{

}
}

/// <summary>
/// Only an awaitable form exists for this operation in this class. The mobileInformation argument
/// is stored in the field named mobileDeviceInformation, so the request field name differs from the
/// parameter name.
/// </summary>
public async System.Threading.Tasks.Task<AccessTokenResponse> LoginWithMobileAsync(ApplicationToken token, string eMail, string password, MobileDeviceInformation mobileInformation, System.Threading.CancellationTokenSource cancellationToken = null)
{
LoginWithMobile_In call = new LoginWithMobile_In();
call.token=token;
call.eMail=eMail;
call.password=password;
call.mobileDeviceInformation=mobileInformation;

// The value is read from LoginResult on LoginWithMobile_Out, the field name that class declares.
string result = await ExecuteMethodAsync("LoginWithMobile",Serialize(call),cancellationToken);return Deserialize<LoginWithMobile_Out>(result).LoginResult;
}

protected class LoginWithMobile_In
{
public ApplicationToken token;
public string eMail;
public string password;
public MobileDeviceInformation mobileDeviceInformation;
public LoginWithMobile_In()
{

}
}

public class LoginWithMobile_Out
{
/// <summary>
/// Unlike the other response classes, whose field is the operation name plus Result, this field is
/// named LoginResult. LoginWithMobileAsync reads it by that name.
/// </summary>
public AccessTokenResponse LoginResult;
public LoginWithMobile_Out()
{

}
}

/// <summary>
/// expiration is passed through as an int with no range check in this class, so zero or negative
/// values reach the service unchanged.
/// </summary>
public AccessTokenResponse LoginWithExpiration(ApplicationToken token, string eMail, string password, int expiration)
{
LoginWithExpiration_In call = new LoginWithExpiration_In();
call.token=token;
call.eMail=eMail;
call.password=password;
call.expiration=expiration;

string result = ExecuteMethod("LoginWithExpiration",Serialize(call));return Deserialize<LoginWithExpiration_Out>(result).LoginWithExpirationResult;
}

public async System.Threading.Tasks.Task<AccessTokenResponse> LoginWithExpirationAsync(ApplicationToken token, string eMail, string password, int expiration, System.Threading.CancellationTokenSource cancellationToken = null)
{
LoginWithExpiration_In call = new LoginWithExpiration_In();
call.token=token;
call.eMail=eMail;
call.password=password;
call.expiration=expiration;

string result = await ExecuteMethodAsync("LoginWithExpiration",Serialize(call),cancellationToken);return Deserialize<LoginWithExpiration_Out>(result).LoginWithExpirationResult;
}

/// <summary>
/// This class differs from Login_In only by the int expiration field, which defaults to 0 if never
/// assigned.
/// </summary>
protected class LoginWithExpiration_In
{
public ApplicationToken token;
public string eMail;
public string password;
public int expiration;
public LoginWithExpiration_In()
{

}
}

public class LoginWithExpiration_Out
{
public AccessTokenResponse LoginWithExpirationResult;
public LoginWithExpiration_Out()
{

}
}

/// <summary>
/// loginType is copied as is. externalAccountID is not checked for null or empty before the request
/// is sent.
/// </summary>
public AccessTokenResponse SocialLogin(ApplicationToken token, LoginType loginType, string externalAccountID)
{
SocialLogin_In call = new SocialLogin_In();
call.token=token;
call.loginType=loginType;
call.externalAccountID=externalAccountID;

string result = ExecuteMethod("SocialLogin",Serialize(call));return Deserialize<SocialLogin_Out>(result).SocialLoginResult;
}

public async System.Threading.Tasks.Task<AccessTokenResponse> SocialLoginAsync(ApplicationToken token, LoginType loginType, string externalAccountID, System.Threading.CancellationTokenSource cancellationToken = null)
{
SocialLogin_In call = new SocialLogin_In();
call.token=token;
call.loginType=loginType;
call.externalAccountID=externalAccountID;

string result = await ExecuteMethodAsync("SocialLogin",Serialize(call),cancellationToken);return Deserialize<SocialLogin_Out>(result).SocialLoginResult;
}

protected class SocialLogin_In
{
public ApplicationToken token;
public LoginType loginType;
public string externalAccountID;
public SocialLogin_In()
{

}
}

public class SocialLogin_Out
{
public AccessTokenResponse SocialLoginResult;
public SocialLogin_Out()
{

}
}

/// <summary>
/// Both an application token and an account access token are sent. In this request the field named
/// token holds the AccessToken, while the ApplicationToken goes in appToken, unlike StoreAccount
/// and Login where token is the ApplicationToken.
/// </summary>
public BasicAccountResponse DeleteAccount(ApplicationToken appToken, AccessToken token)
{
DeleteAccount_In call = new DeleteAccount_In();
call.appToken=appToken;
call.token=token;

string result = ExecuteMethod("DeleteAccount",Serialize(call));return Deserialize<DeleteAccount_Out>(result).DeleteAccountResult;
}

public async System.Threading.Tasks.Task<BasicAccountResponse> DeleteAccountAsync(ApplicationToken appToken, AccessToken token, System.Threading.CancellationTokenSource cancellationToken = null)
{
DeleteAccount_In call = new DeleteAccount_In();
call.appToken=appToken;
call.token=token;

string result = await ExecuteMethodAsync("DeleteAccount",Serialize(call),cancellationToken);return Deserialize<DeleteAccount_Out>(result).DeleteAccountResult;
}

protected class DeleteAccount_In
{
public ApplicationToken appToken;
public AccessToken token;
public DeleteAccount_In()
{

}
}

public class DeleteAccount_Out
{
public BasicAccountResponse DeleteAccountResult;
public DeleteAccount_Out()
{

}
}

/// <summary>
/// Only an AccessToken is sent here, with no ApplicationToken. Both passwords travel as plain
/// strings in the request object.
/// </summary>
public BasicAccountResponse ChangePassword(AccessToken token, string currentPassword, string newPassword)
{
ChangePassword_In call = new ChangePassword_In();
call.token=token;
call.currentPassword=currentPassword;
call.newPassword=newPassword;

string result = ExecuteMethod("ChangePassword",Serialize(call));return Deserialize<ChangePassword_Out>(result).ChangePasswordResult;
}

public async System.Threading.Tasks.Task<BasicAccountResponse> ChangePasswordAsync(AccessToken token, string currentPassword, string newPassword, System.Threading.CancellationTokenSource cancellationToken = null)
{
ChangePassword_In call = new ChangePassword_In();
call.token=token;
call.currentPassword=currentPassword;
call.newPassword=newPassword;

string result = await ExecuteMethodAsync("ChangePassword",Serialize(call),cancellationToken);return Deserialize<ChangePassword_Out>(result).ChangePasswordResult;
}

protected class ChangePassword_In
{
public AccessToken token;
public string currentPassword;
public string newPassword;
public ChangePassword_In()
{

}
}

public class ChangePassword_Out
{
public BasicAccountResponse ChangePasswordResult;
public ChangePassword_Out()
{

}
}

/// <summary>
/// Sends the whole SmartPhoneInformation object alongside the access token.
/// RemoveAccountDeviceToken takes the same two arguments but uses its own operation name and
/// response class.
/// </summary>
public ResponseContract StoreAccountDeviceToken(AccessToken token, SmartPhoneInformation information)
{
StoreAccountDeviceToken_In call = new StoreAccountDeviceToken_In();
call.token=token;
call.information=information;

string result = ExecuteMethod("StoreAccountDeviceToken",Serialize(call));return Deserialize<StoreAccountDeviceToken_Out>(result).StoreAccountDeviceTokenResult;
}

public async System.Threading.Tasks.Task<ResponseContract> StoreAccountDeviceTokenAsync(AccessToken token, SmartPhoneInformation information, System.Threading.CancellationTokenSource cancellationToken = null)
{
StoreAccountDeviceToken_In call = new StoreAccountDeviceToken_In();
call.token=token;
call.information=information;

string result = await ExecuteMethodAsync("StoreAccountDeviceToken",Serialize(call),cancellationToken);return Deserialize<StoreAccountDeviceToken_Out>(result).StoreAccountDeviceTokenResult;
}

protected class StoreAccountDeviceToken_In
{
public AccessToken token;
public SmartPhoneInformation information;
public StoreAccountDeviceToken_In()
{

}
}

public class StoreAccountDeviceToken_Out
{
public ResponseContract StoreAccountDeviceTokenResult;
public StoreAccountDeviceToken_Out()
{

}
}

public ResponseContract RemoveAccountDeviceToken(AccessToken token, SmartPhoneInformation information)
{
RemoveAccountDeviceToken_In call = new RemoveAccountDeviceToken_In();
call.token=token;
call.information=information;

string result = ExecuteMethod("RemoveAccountDeviceToken",Serialize(call));return Deserialize<RemoveAccountDeviceToken_Out>(result).RemoveAccountDeviceTokenResult;
}

public async System.Threading.Tasks.Task<ResponseContract> RemoveAccountDeviceTokenAsync(AccessToken token, SmartPhoneInformation information, System.Threading.CancellationTokenSource cancellationToken = null)
{
RemoveAccountDeviceToken_In call = new RemoveAccountDeviceToken_In();
call.token=token;
call.information=information;

string result = await ExecuteMethodAsync("RemoveAccountDeviceToken",Serialize(call),cancellationToken);return Deserialize<RemoveAccountDeviceToken_Out>(result).RemoveAccountDeviceTokenResult;
}

protected class RemoveAccountDeviceToken_In
{
public AccessToken token;
public SmartPhoneInformation information;
public RemoveAccountDeviceToken_In()
{

}
}

public class RemoveAccountDeviceToken_Out
{
public ResponseContract RemoveAccountDeviceTokenResult;
public RemoveAccountDeviceToken_Out()
{

}
}

/// <summary>
/// Takes a bare deviceToken string instead of a SmartPhoneInformation object. It uses its own
/// operation name, RemoveAccountDeviceToken2, and its own response field.
/// </summary>
public ResponseContract RemoveAccountDeviceToken2(AccessToken token, string deviceToken)
{
RemoveAccountDeviceToken2_In call = new RemoveAccountDeviceToken2_In();
call.token=token;
call.deviceToken=deviceToken;

string result = ExecuteMethod("RemoveAccountDeviceToken2",Serialize(call));return Deserialize<RemoveAccountDeviceToken2_Out>(result).RemoveAccountDeviceToken2Result;
}

public async System.Threading.Tasks.Task<ResponseContract> RemoveAccountDeviceToken2Async(AccessToken token, string deviceToken, System.Threading.CancellationTokenSource cancellationToken = null)
{
RemoveAccountDeviceToken2_In call = new RemoveAccountDeviceToken2_In();
call.token=token;
call.deviceToken=deviceToken;

string result = await ExecuteMethodAsync("RemoveAccountDeviceToken2",Serialize(call),cancellationToken);return Deserialize<RemoveAccountDeviceToken2_Out>(result).RemoveAccountDeviceToken2Result;
}

protected class RemoveAccountDeviceToken2_In
{
public AccessToken token;
public string deviceToken;
public RemoveAccountDeviceToken2_In()
{

}
}

public class RemoveAccountDeviceToken2_Out
{
public ResponseContract RemoveAccountDeviceToken2Result;
public RemoveAccountDeviceToken2_Out()
{

}
}

/// <summary>
/// Returns an InitLoginResponse rather than an access token. The proxy keeps nothing between this
/// call and CompleteSocialLogin, so anything the later call needs must be supplied by the caller in
/// requestData.
/// </summary>
public InitLoginResponse InitSocialLogin(ApplicationToken appToken, LoginType loginType)
{
InitSocialLogin_In call = new InitSocialLogin_In();
call.appToken=appToken;
call.loginType=loginType;

string result = ExecuteMethod("InitSocialLogin",Serialize(call));return Deserialize<InitSocialLogin_Out>(result).InitSocialLoginResult;
}

public async System.Threading.Tasks.Task<InitLoginResponse> InitSocialLoginAsync(ApplicationToken appToken, LoginType loginType, System.Threading.CancellationTokenSource cancellationToken = null)
{
InitSocialLogin_In call = new InitSocialLogin_In();
call.appToken=appToken;
call.loginType=loginType;

string result = await ExecuteMethodAsync("InitSocialLogin",Serialize(call),cancellationToken);return Deserialize<InitSocialLogin_Out>(result).InitSocialLoginResult;
}

protected class InitSocialLogin_In
{
public ApplicationToken appToken;
public LoginType loginType;
public InitSocialLogin_In()
{

}
}

public class InitSocialLogin_Out
{
public InitLoginResponse InitSocialLoginResult;
public InitSocialLogin_Out()
{

}
}

/// <summary>
/// Sends the application token and the caller-built CompleteSocialLoginRequestData as they are, and
/// returns the AccessTokenResponse taken from CompleteSocialLoginResult.
/// </summary>
public AccessTokenResponse CompleteSocialLogin(ApplicationToken appToken, CompleteSocialLoginRequestData requestData)
{
CompleteSocialLogin_In call = new CompleteSocialLogin_In();
call.appToken=appToken;
call.requestData=requestData;

string result = ExecuteMethod("CompleteSocialLogin",Serialize(call));return Deserialize<CompleteSocialLogin_Out>(result).CompleteSocialLoginResult;
}

public async System.Threading.Tasks.Task<AccessTokenResponse> CompleteSocialLoginAsync(ApplicationToken appToken, CompleteSocialLoginRequestData requestData, System.Threading.CancellationTokenSource cancellationToken = null)
{
CompleteSocialLogin_In call = new CompleteSocialLogin_In();
call.appToken=appToken;
call.requestData=requestData;

string result = await ExecuteMethodAsync("CompleteSocialLogin",Serialize(call),cancellationToken);return Deserialize<CompleteSocialLogin_Out>(result).CompleteSocialLoginResult;
}

protected class CompleteSocialLogin_In
{
public ApplicationToken appToken;
public CompleteSocialLoginRequestData requestData;
public CompleteSocialLogin_In()
{

}
}

public class CompleteSocialLogin_Out
{
public AccessTokenResponse CompleteSocialLoginResult;
public CompleteSocialLogin_Out()
{

}
}

/// <summary>
/// The caller's list instance is assigned to the request field as is, including a null or empty
/// list. The list is serialized before ExecuteMethod runs, so changes to it after the call starts
/// do not affect what is sent.
/// </summary>
public ResponseContract UpdateFirmwareCatalog(ApplicationToken token, System.Collections.Generic.List<DeviceModelFirmware> newFirmware)
{
UpdateFirmwareCatalog_In call = new UpdateFirmwareCatalog_In();
call.token=token;
call.newFirmware=newFirmware;

string result = ExecuteMethod("UpdateFirmwareCatalog",Serialize(call));return Deserialize<UpdateFirmwareCatalog_Out>(result).UpdateFirmwareCatalogResult;
}

public async System.Threading.Tasks.Task<ResponseContract> UpdateFirmwareCatalogAsync(ApplicationToken token, System.Collections.Generic.List<DeviceModelFirmware> newFirmware, System.Threading.CancellationTokenSource cancellationToken = null)
{
UpdateFirmwareCatalog_In call = new UpdateFirmwareCatalog_In();
call.token=token;
call.newFirmware=newFirmware;

// Serialize(call) runs synchronously before the await. Once this method has returned its task,
// later edits to newFirmware cannot change the request.
string result = await ExecuteMethodAsync("UpdateFirmwareCatalog",Serialize(call),cancellationToken);return Deserialize<UpdateFirmwareCatalog_Out>(result).UpdateFirmwareCatalogResult;
}

protected class UpdateFirmwareCatalog_In
{
public ApplicationToken token;
public System.Collections.Generic.List<DeviceModelFirmware> newFirmware;
public UpdateFirmwareCatalog_In()
{

}
}

public class UpdateFirmwareCatalog_Out
{
public ResponseContract UpdateFirmwareCatalogResult;
public UpdateFirmwareCatalog_Out()
{

}
}

/// <summary>
/// Returns BasicNotificationResponse, a different response type from the account operations. eMail
/// is sent without any format or null check here.
/// </summary>
public BasicNotificationResponse SendForgottenPasswordEmail(ApplicationToken token, string eMail)
{
SendForgottenPasswordEmail_In call = new SendForgottenPasswordEmail_In();
call.token=token;
call.eMail=eMail;

string result = ExecuteMethod("SendForgottenPasswordEmail",Serialize(call));return Deserialize<SendForgottenPasswordEmail_Out>(result).SendForgottenPasswordEmailResult;
}

public async System.Threading.Tasks.Task<BasicNotificationResponse> SendForgottenPasswordEmailAsync(ApplicationToken token, string eMail, System.Threading.CancellationTokenSource cancellationToken = null)
{
SendForgottenPasswordEmail_In call = new SendForgottenPasswordEmail_In();
call.token=token;
call.eMail=eMail;

string result = await ExecuteMethodAsync("SendForgottenPasswordEmail",Serialize(call),cancellationToken);return Deserialize<SendForgottenPasswordEmail_Out>(result).SendForgottenPasswordEmailResult;
}

protected class SendForgottenPasswordEmail_In
{
public ApplicationToken token;
public string eMail;
public SendForgottenPasswordEmail_In()
{

}
}

public class SendForgottenPasswordEmail_Out
{
public BasicNotificationResponse SendForgottenPasswordEmailResult;
public SendForgottenPasswordEmail_Out()
{

}
}

    /// <summary>
    /// The parameterless constructor passes a fixed address, compiled into this class, to the base
    /// constructor. Use the Url overload to target another host.
    /// </summary>
    public HomeCloudServiceAdmin_ClientProxy() : base("https://service-host.example:8123/HomeCloudServiceAdmin.svc")
{
}

    /// <summary>
    /// Url goes straight to the base constructor with no validation in this class.
    /// </summary>
    public HomeCloudServiceAdmin_ClientProxy(string Url) : base(Url)
{
}
}
}
