/*
 * Holds the state and server calls for the sign-in, registration, social sign-in and
 * forgotten-password screens. Bound string properties hold user input, and the Is...Valid flags
 * change only through their public setters; this class only reads them. The CanExecute methods
 * turn those flags into one ErrorMessageText. Authentication and CompleteSocialLogin first get an
 * access token through HCSAdminBiz, then GetAccountData fetches the account with that token and
 * saves it as the local account. InitSocialLogin must run before CompleteSocialLogin, because it
 * sets socialLoginToken and theLoginType, which the second call sends back.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Net.Http;
using Jalvabex.Mobile.Appns;
using Jalvabex.Foundation.Services;
using Newtonsoft.Json;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Acr.DeviceInfo;
using Jalvabex.Mobile.Core.Interfaces;

namespace Jalvabex.Mobile.Core.ViewModels
{
    public class LoginViewModel : SolidBaseViewModel
    {
        string email;

        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                // string.Equals is ordinal and treats two nulls as equal, so assigning the same
                // text (or null over null) returns early and raises no change notification; the
                // other string setters follow the same pattern.
                if (string.Equals(email, value))
                    return;
                else
                    SetProperty(ref email, value);
            }
        }

        string emailConfirmation;

        public string EmailConfirmation
        {
            get
            {
                return emailConfirmation;
            }
            set
            {
                if (string.Equals(emailConfirmation, value))
                    return;
                else
                    SetProperty(ref emailConfirmation, value);
            }
        }

        string password;

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (string.Equals(password, value))
                    return;
                else
                    SetProperty(ref password, value);
            }
        }

        string passwordConfirmation;

        public string PasswordConfirmation
        {
            get
            {
                return passwordConfirmation;
            }
            set
            {
                if (string.Equals(passwordConfirmation, value))
                    return;
                else
                    SetProperty(ref passwordConfirmation, value);
            }
        }

        string firstname;

        public string Firstname
        {
            get
            {
                return firstname;
            }
            set
            {
                if (string.Equals(firstname, value))
                    return;
                else
                    SetProperty(ref firstname, value);
            }
        }

        string lastname;

        public string Lastname
        {
            get
            {
                return lastname;
            }
            set
            {
                if (string.Equals(lastname, value))
                    return;
                else
                    SetProperty(ref lastname, value);
            }
        }

        string deviceLanguageCode;
        
        public string DeviceLanguageCode
        {
            get
            {
                return deviceLanguageCode;
            }
            set
            {
                if (string.Equals(deviceLanguageCode, value))
                    return;
                else
                {
                    // Unlike the other properties, this one writes the field itself and raises the
                    // notification by a literal name, so renaming the property means changing this
                    // string too.
                    deviceLanguageCode = value;
                    OnPropertyChanged("DeviceLanguageCode");
                }
            }
        }

        /// <summary>
        /// The six Is...Valid flags are never computed in this class; CanExecuteLogin and
        /// CanExecuteRegistration read whatever was last assigned to them.
        /// </summary>
        bool isFirstnameValid;

        public bool IsFirstnameValid
        {
            get { return isFirstnameValid; }
            set
            {
                if (isFirstnameValid == value)
                    return;

                SetProperty(ref isFirstnameValid, value);
            }
        }

        bool isLastnameValid;

        public bool IsLastnameValid
        {
            get { return isLastnameValid; }
            set
            {
                if (isLastnameValid == value)
                    return;

                SetProperty(ref isLastnameValid, value);
            }
        }

        bool isEmailValid;

        public bool IsEmailValid
        {
            get { return isEmailValid; }
            set
            {
                if (isEmailValid == value)
                    return;

                SetProperty(ref isEmailValid, value);
            }
        }

        bool isEmailConfirmationValid;

        public bool IsEmailConfirmationValid
        {
            get { return isEmailConfirmationValid; }
            set
            {
                if (isEmailConfirmationValid == value)
                    return;

                SetProperty(ref isEmailConfirmationValid, value);
            }
        }

        bool isPasswordValid;

        public bool IsPasswordValid
        {
            get { return isPasswordValid; }
            set
            {
                if (isPasswordValid == value)
                    return;

                SetProperty(ref isPasswordValid, value);
            }
        }

        bool isPasswordConfirmationValid;

        public bool IsPasswordConfirmationValid
        {
            get { return isPasswordConfirmationValid; }
            set
            {
                if (isPasswordConfirmationValid == value)
                    return;

                SetProperty(ref isPasswordConfirmationValid, value);
            }
        }

        public LoginViewModel()
        {
            // This instance makes the calls that need no access token (login, registration, social
            // login, password reset); HCSBiz is built later in GetAccountData once a token exists.
            HCSAdminBiz = new HomeCloudServiceAdminBusiness();
        }

        /// <summary>
        /// Has a side effect: it overwrites ErrorMessageText, clearing it when the e-mail flag is
        /// set, and the result is read back from that text.
        /// </summary>
        public bool ValidateEmailAddress()
        {           
            if (IsEmailValid)
            {
                ErrorMessageText = "";
            }
            else
            {
                ErrorMessageText = StringResources.Instance.Common.InvalidEmail;
            }

            return ErrorMessageText == "";
        }

        public bool CanExecuteLogin()
        {
            // The e-mail check runs first and returns early, so an invalid e-mail hides any
            // password error; only one message is shown at a time.
            if (!ValidateEmailAddress())
            {
                return false;
            }

            if (!isPasswordValid)
                ErrorMessageText = StringResources.Instance.Common.InvalidPassword;
            else
                ErrorMessageText = "";

            return ErrorMessageText == "";
        }

        public bool CanExecuteRegistration()
        {
            // Checks run in a fixed order and only the first failure sets the message. For
            // example, with a valid first name but an invalid last name and e-mail, the user sees
            // InvalidLastname only.
            if (!isFirstnameValid)
                ErrorMessageText = StringResources.Instance.Common.InvalidFirstname;
            else if (!isLastnameValid)
                ErrorMessageText = StringResources.Instance.Common.InvalidLastname;
            else if (!isEmailValid)
                ErrorMessageText = StringResources.Instance.Common.InvalidEmail;
            else if (!isEmailConfirmationValid)
                ErrorMessageText = StringResources.Instance.WelcomePage.InvalidEmailConfirmation;
            else if (!isPasswordValid)
                ErrorMessageText = StringResources.Instance.Common.InvalidPassword;
            else if (!isPasswordConfirmationValid)
                ErrorMessageText = StringResources.Instance.WelcomePage.InvalidPasswordConfirmation;
            else if (email != emailConfirmation)
                ErrorMessageText = StringResources.Instance.WelcomePage.InvalidEmailAndConfirmation;
            else if (password != passwordConfirmation)
                ErrorMessageText = StringResources.Instance.Common.InvalidPasswordAndConfirmation;
            else
                ErrorMessageText = "";

            return ErrorMessageText == "";
        }

        async Task<ResponseContract> GetAccountData(string token, LoginType loginType)
        {
            // A new authenticated service object replaces any earlier HCSBiz, so later calls use
            // the token passed here.
            HCSBiz = new HomeCloudServiceBusiness(token);

            AccountResponse resp = await HCSBiz.GetAccount();

            // resp.Account is read only when the status is a success; on failure nothing is saved
            // and the status is simply passed back.
            if (ResponseContractHelper.ResponseIsSuccess(resp.ResponseStatus))
            {
                AccountDBItem newAccount = new AccountDBItem();
                // The fixed ID 1 means each successful sign-in writes the same single local
                // account record instead of adding a new one.
                newAccount.ID = 1;
                newAccount.AccessToken = token;

                newAccount.Email = resp.Account.EMail;
                newAccount.Firstname = resp.Account.Firstname;
                newAccount.Lastname = resp.Account.Lastname;
                newAccount.LanguageCode = resp.Account.LanguageCode;
                // The notification settings object is stored as a JSON string in the local record.
                newAccount.NotificationTypesSetupAsJson = JsonConvert.SerializeObject(resp.Account.NotificationTypesSetup);
                newAccount.LoginType = loginType;
                // The UI language switches to the account's language as part of a successful
                // sign-in, before the account is saved.
                StringResources.Instance.LanguageCode = resp.Account.LanguageCode;

                MineNolication.Database.Account = newAccount;
            }

            return resp.ResponseStatus;
        }

        /// <summary>
        /// Signs in with the current email and password fields. If login fails, its status is
        /// returned. If it succeeds, the result is GetAccountData's status, so a valid token can
        /// still end in failure when fetching the account fails.
        /// </summary>
        public async Task<ResponseContract> Authentication()
        {
            ResponseContract responseStatus = new ResponseContract();

            MobileDeviceInformation deviceInformation = GetMobileInformation();

            AccessTokenResponse resp = await HCSAdminBiz.Login(email, password);

            responseStatus = resp.ResponseStatus;
            if (ResponseContractHelper.ResponseIsSuccess(responseStatus))
            {
                responseStatus = await GetAccountData(resp.AccessToken.Token, LoginType.Jalvabex);
            }

            return responseStatus;
        }

        MobileDeviceInformation GetMobileInformation()
        {
            MobileDeviceInformation mobileInfo = new MobileDeviceInformation();

            // Maps the running platform to a fixed label; any platform not listed here is reported
            // as "Unknown".
            switch (Xamarin.Forms.Device.OS)
            {
                case TargetPlatform.iOS:
                    mobileInfo.SO = "iOS";
                    break;
                case TargetPlatform.Android:
                    mobileInfo.SO = "Android";
                    break;
                case TargetPlatform.Windows:
                    mobileInfo.SO = "Windows";
                    break;
                case TargetPlatform.WinPhone:
                    mobileInfo.SO = "WinPhone";
                    break;
                default:
                    mobileInfo.SO = "Unknown";
                    break;
            }

            IHardware info = DeviceInfo.Hardware;

            // Produces text such as "Manufacturer: X. Model: Y. OS Version: Z " with a trailing
            // space, built from the hardware info.
            mobileInfo.Information = string.Format("Manufacturer: {0}. Model: {1}. OS Version: {2} ", info.Manufacturer, info.Model, info.OperatingSystem);
            // The app version comes from the platform implementation of IUtils registered with
            // DependencyService.
            mobileInfo.AppVersion = DependencyService.Get<IUtils>().GetAppVersion();

            return mobileInfo;
        }

        /// <summary>
        /// Sends the registration fields, including deviceLanguageCode, to the service and returns
        /// only its status; it neither signs in nor saves anything locally.
        /// </summary>
        public async Task<ResponseContract> StoreAccount()
        {
            Account account = new Account();
            account.Firstname = firstname;
            account.Lastname = lastname;
            account.EMail = email;
            account.Password = password;
            account.LanguageCode = deviceLanguageCode;          

            BasicAccountResponse response = await HCSAdminBiz.StoreAccount(account);

            return response.ResponseStatus;
        }

        /// <summary>
        /// These two fields carry state from InitSocialLogin to CompleteSocialLogin; a failed init
        /// leaves the earlier values in place.
        /// </summary>
        string socialLoginToken;
        LoginType theLoginType;

        public async Task<string> InitSocialLogin(int loginType)
        {
            // The integer code maps 2 to Facebook and 3 to GooglePlus; any other value becomes
            // LoginType.Unknown and is still sent to the service.
            if (loginType == 2)
            {
                theLoginType = LoginType.Facebook;
            }
            else if (loginType == 3)
            {
                theLoginType = LoginType.GooglePlus;
            }
            else
            {
                theLoginType = LoginType.Unknown;
            }

            InitLoginResponse resp = await HCSAdminBiz.InitSocialLogin(theLoginType);

            if (ResponseContractHelper.ResponseIsSuccess(resp.ResponseStatus))
            {
                socialLoginToken = resp.Token;

                // On success the caller gets the provider URL to open, and the operation token is
                // kept for the completion step; on failure the empty string is returned instead.
                return resp.Url;
            }

            return "";
        }

        public async Task<Boolean> CompleteSocialLogin(string responseUrl)
        {
            ResponseContract responseStatus = new ResponseContract();

            CompleteSocialLoginRequestData reqData = new CompleteSocialLoginRequestData();
            // With this flag set, the request allows the service to create an account for a social
            // identity it does not know yet.
            reqData.CreateNonExistingAccount = true;
            reqData.LoginType = theLoginType;
            reqData.OperationToken = socialLoginToken;
            reqData.ResponseUrl = responseUrl;

            AccessTokenResponse resp = await HCSAdminBiz.CompleteSocialLogin(reqData);

            responseStatus = resp.ResponseStatus;
            if (ResponseContractHelper.ResponseIsSuccess(responseStatus))
            {
                // The same login type chosen in InitSocialLogin is saved with the local account.
                responseStatus = await GetAccountData(resp.AccessToken.Token, theLoginType);
            }

            // Unlike Authentication, this method reduces the outcome to a bool, so callers cannot
            // tell a login error from a failed account fetch.
            return ResponseContractHelper.ResponseIsSuccess(responseStatus);
        }

        public async Task<int> RequestNewPasswordAndSendEmail()
        {
            // Uses the bound Email property directly; this method does not call
            // ValidateEmailAddress first.
            BasicNotificationResponse resp = await HCSAdminBiz.SendForgottenPasswordEmail(Email);

            int ret;

            // Result codes: 1 means success, 0 means a business error reported by the service, and
            // -1 means any other failure.
            if (ResponseContractHelper.ResponseIsSuccess(resp.ResponseStatus))
            {
                ret = 1;
            }
            else if (ResponseContractHelper.ResponseIsBusinessError(resp.ResponseStatus))
            {
                ret = 0;
            }
            else
            {
                ret = -1;
            }

            return ret;
        }
    }
}
