/*
 * Backs a password-change screen by holding the current password, the new password and its
 * confirmation, plus one validity flag for each. CanChangePassword turns those flags and a match
 * check between the two new values into one localized ErrorMessageText, and reports success as an
 * empty message. ChangePassword sends the current and new passwords with the stored account access
 * token through HCSAdminBiz and returns the response status. It does not check the flags or call
 * CanChangePassword itself, so validation is a separate call.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Core.ViewModels
{
    public class ChangePasswordViewModel:BaseViewModel
    {
        /// <summary>
        /// Created once in the constructor; ChangePassword is the only member that uses it.
        /// </summary>
        protected HomeCloudServiceAdminBusiness HCSAdminBiz;

        public ChangePasswordViewModel()
        {
            HCSAdminBiz = new HomeCloudServiceAdminBusiness();
        }

        private string currentPassword;
        public string CurrentPassword
        {
            get { return currentPassword; }
            set
            {
                if (string.Equals(currentPassword, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref currentPassword, value);
                OnPropertyChanged();
            }
        }

        private string newPassword;
        public string NewPassword
        {
            get { return newPassword; }
            set
            {
                if (string.Equals(newPassword, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref newPassword, value);
                OnPropertyChanged();
            }
        }

        private string newPasswordConfirmation;
        public string NewPasswordConfirmation
        {
            get { return newPasswordConfirmation; }
            set
            {
                if (string.Equals(newPasswordConfirmation, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref newPasswordConfirmation, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nothing in this class sets the three validity flags. CanChangePassword reads their
        /// backing fields, so a flag left at its default false blocks the change even when the
        /// typed text is fine.
        /// </summary>
        bool iscurrentPasswordValid;
        public bool IscurrentPasswordValid
        {
            get
            {
                return iscurrentPasswordValid;
            }
            set
            {
                if (iscurrentPasswordValid == value)
                {
                    return;
                }

                SetPropertyChanged(ref iscurrentPasswordValid, value);
                OnPropertyChanged();
            }
        }

        bool isNewPasswordValid;
        public bool IsNewPasswordValid
        {
            get
            {
                return isNewPasswordValid;
            }
            set
            {
                if (isNewPasswordValid == value)
                {
                    return;
                }

                SetPropertyChanged(ref isNewPasswordValid, value);
                OnPropertyChanged();
            }
        }

        bool isNewPasswordConfirmationValid;
        public bool IsNewPasswordConfirmationValid
        {
            get
            {
                return isNewPasswordConfirmationValid;
            }
            set
            {
                if (isNewPasswordConfirmationValid == value)
                {
                    return;
                }

                SetPropertyChanged(ref isNewPasswordConfirmationValid, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure picks the message. Each invalid flag
        /// gives the generic InvalidPassword text, and a mismatch is reported only once all three
        /// flags are true. Example: all flags true, new password "abc1" and confirmation "abc2"
        /// give InvalidPasswordAndConfirmation and false. The comparison is case-sensitive, so
        /// "Abc1" against "abc1" also fails.
        /// </summary>
        public bool CanChangePassword()
        {
            if (!iscurrentPasswordValid)
            {
                ErrorMessageText = StringResources.Instance.Common.InvalidPassword;
            }
            else if (!isNewPasswordValid)
            {
                ErrorMessageText = StringResources.Instance.Common.InvalidPassword;
            }
            else if (!isNewPasswordConfirmationValid)
            {
                ErrorMessageText = StringResources.Instance.Common.InvalidPassword;
            }
            else if (newPassword != newPasswordConfirmation)
            {
                ErrorMessageText = StringResources.Instance.Common.InvalidPasswordAndConfirmation;
            }
            else
            {
                ErrorMessageText = "";
            }

            // Success is signalled by the empty message, so every call overwrites whatever message
            // was shown before.
            return (ErrorMessageText == "");

        }

        /// <summary>
        /// Awaits the admin service with the account's access token. A business error is mapped to
        /// WrongCurrentPassword, and other failures leave ErrorMessageText unchanged. The raw
        /// status is returned so the caller can tell the outcome apart.
        /// </summary>
        public async Task<ResponseContract> ChangePassword()
        {
            BasicAccountResponse getResponse = await HCSAdminBiz.ChangePassword(MineNolication.Database.Account.AccessToken, currentPassword, newPassword);
            if (ResponseContractHelper.ResponseIsBusinessError(getResponse.ResponseStatus))
            {
                ErrorMessageText = StringResources.Instance.MyAccount.WrongCurrentPassword;
            }

            return getResponse.ResponseStatus;
        }

    }


}
