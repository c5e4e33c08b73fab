/*
 * Wraps the home cloud administration service, which handles account sign-in and account
 * management for the mobile app. The constructor loads the configured application token and builds
 * the service address from the URL prefix, for both the probe and the proxy. Each method awaits
 * the cached reachability check, calls the proxy, and converts unreachability or exceptions into
 * an error status instead of throwing. Methods that act on an existing account build an
 * AccessToken from the string the caller passes in on each call, rather than using stored state.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using System;
using System.Threading.Tasks;

namespace Jalvabex.Mobile.Business
{

    public class HomeCloudServiceAdminBusiness : BaseServiceBusiness
    {
        /// <summary>
        /// Created once in the constructor, against the same address that PingUrl probes.
        /// </summary>
        private HomeCloudServiceAdmin_ClientProxy Proxy;

        public HomeCloudServiceAdminBusiness()
        {
            // Every call that uses AppToken sends this configured application token.
            AppToken = new ApplicationToken(ProjectSettings.Instance.CloudApplicationToken);
            string tempUrl;
            // Same joining rule as the command wrapper: exactly one slash before
            // "HomeCloudServiceAdmin.svc". An empty prefix throws.
            if (ProjectSettings.Instance.CloudUrlPrefix[ProjectSettings.Instance.CloudUrlPrefix.Length - 1] == '/')
            {
                tempUrl = ProjectSettings.Instance.CloudUrlPrefix + "HomeCloudServiceAdmin.svc";
            }
            else
            {
                tempUrl = ProjectSettings.Instance.CloudUrlPrefix + "/HomeCloudServiceAdmin.svc";
            }

            PingUrl = tempUrl;

            Proxy = new HomeCloudServiceAdmin_ClientProxy(tempUrl);
        }

        /// <summary>
        /// Logs in with e-mail and password under the application token. A failure comes back in
        /// ResponseStatus with no access token.
        /// </summary>
        public async Task<AccessTokenResponse> Login(string eMail, string password)
        {
            Foundation.Services.AccessTokenResponse result = new AccessTokenResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.LoginAsync(AppToken, eMail, password, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }
            return result;
        }


        public async Task<AccessTokenResponse> Login(string eMail, string password,MobileDeviceInformation mobileInformation)
        {
            Foundation.Services.AccessTokenResponse result = new AccessTokenResponse();
            try
            {
                if (await IsReachable())
                {
                    // A null mobileInformation falls back to the plain login, so it behaves like
                    // the two-argument overload. Otherwise the device details go to
                    // LoginWithMobileAsync.
                    if (mobileInformation == null)
                    {
                        result = await Proxy.LoginAsync(AppToken, eMail, password, null);
                    }
                    else 
                    {
                        result = await Proxy.LoginWithMobileAsync(AppToken, eMail, password, mobileInformation, null);
                    }
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }
            return result;
        }

        /// <summary>
        /// Starts a social login of the given type and returns the service's InitLoginResponse
        /// unchanged.
        /// </summary>
        public async Task<InitLoginResponse> InitSocialLogin(LoginType loginType)
        {
            Foundation.Services.InitLoginResponse result = new InitLoginResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.InitSocialLoginAsync(AppToken, loginType, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Completes a social login with the caller's request data and returns an
        /// AccessTokenResponse, as the password login does.
        /// </summary>
        public async Task<AccessTokenResponse> CompleteSocialLogin(CompleteSocialLoginRequestData requestData)
        {
            Foundation.Services.AccessTokenResponse result = new AccessTokenResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.CompleteSocialLoginAsync(AppToken, requestData, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }


            return result;

        }

        /// <summary>
        /// Sends the account to the service under the application token, with no checks on this
        /// side.
        /// </summary>
        public async Task<BasicAccountResponse> StoreAccount(Account account)
        {
            Foundation.Services.BasicAccountResponse result = new BasicAccountResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.StoreAccountAsync(AppToken, account, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        public async Task<BasicAccountResponse> ChangePassword(string accessToken, string currentPassword, string newPassword)
        {
            Foundation.Services.BasicAccountResponse result = new BasicAccountResponse();
            try
            {
                if (await IsReachable())
                {
                    // Token is built from the caller's string on each call, so this wrapper needs
                    // no stored access token.
                    AccessToken token = new AccessToken(accessToken);
                    result = await Proxy.ChangePasswordAsync(token, currentPassword, newPassword, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        /// <summary>
        /// Requests the forgotten-password e-mail for the given address.
        /// </summary>
        public async Task<BasicNotificationResponse> SendForgottenPasswordEmail(string eMail)
        {
            Foundation.Services.BasicNotificationResponse result = new BasicNotificationResponse();
            try
            {
                if (await IsReachable())
                {
                    result = await Proxy.SendForgottenPasswordEmailAsync(AppToken, eMail, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }

        public async Task<ResponseContract> StoreAccountDeviceToken(string accessToken, SmartPhoneInformation information)
        {
            Foundation.Services.ResponseContract result = new ResponseContract();
            try
            {
                if (await IsReachable())
                {
                    AccessToken token = new AccessToken(accessToken);
                    result = await Proxy.StoreAccountDeviceTokenAsync(token, information, null);
                }
                else
                {
                    // The return type is ResponseContract itself, so the error contract becomes
                    // the whole result rather than its ResponseStatus.
                    result = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result = ProcessExceptionError(e);
            }

            return result;
        }

        public async Task<ResponseContract> RemoveAccountDeviceToken(string accessToken, string deviceToken)
        {
            Foundation.Services.ResponseContract result = new ResponseContract();
            try
            {
                if (await IsReachable())
                {
                    AccessToken token = new AccessToken(accessToken);
                    // Calls RemoveAccountDeviceToken2Async, the proxy method whose name ends in 2.
                    // The unreachable and exception paths return the error contract directly, as
                    // in StoreAccountDeviceToken.
                    result = await Proxy.RemoveAccountDeviceToken2Async(token, deviceToken, null);
                }
                else
                {
                    result = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result = ProcessExceptionError(e);
            }

            return result;
        }

        public async Task<BasicAccountResponse> DeleteAccount(string appToken, string accessToken)
        {
            Foundation.Services.BasicAccountResponse result = new BasicAccountResponse();
            try
            {
                if (await IsReachable())
                {
                    AccessToken token = new AccessToken(accessToken);
                    // Uses the application token passed by the caller, not the configured AppToken
                    // set in the constructor.
                    ApplicationToken applicationToken = new ApplicationToken(appToken);
                    result = await Proxy.DeleteAccountAsync(applicationToken, token, null);
                }
                else
                {
                    result.ResponseStatus = UnreachedResponseStatus;
                }
            }
            catch (Exception e)
            {
                result.ResponseStatus = ProcessExceptionError(e);
            }

            return result;
        }
    }
}
