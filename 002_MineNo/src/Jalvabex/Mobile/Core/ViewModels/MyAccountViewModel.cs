/*
 * Backs an account screen: it holds the editable name, email and language, validity flags for the
 * two name fields, and the on/off switches for each kind of notification.
 * CanExecuteSaveBasicInformation checks the validity flags and sets the error text.
 * StoreAccountDataToTheCloud then saves in a fixed order: basic data to the cloud if
 * BasicInformationWasChanged is set, then the device-only local notification setting, then the
 * cloud notification setup if NotificationWasChanged is set, stopping as soon as one step fails.
 * The caller sets the two change flags, and nothing in this class clears them. DeleteAccount and
 * Logout both clear the local account and raise the same database flags.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Models;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.ViewModels;

namespace Jalvabex.Mobile.Core.ViewModels
{
    public class MyAccountViewModel : BaseViewModel
    {
		/// <summary>
		/// Creates the admin business object, which only DeleteAccount uses.
		/// </summary>
		public MyAccountViewModel()
		{
			HCSAdminBiz = new HomeCloudServiceAdminBusiness();
		}

		#region Properties

		private string firstname;
		public string Firstname
		{
			get
			{
				return firstname;
			}
			set
			{
				// Assigning the current value again returns here, so bindings get no change events
				// for it.
				if (string.Equals(firstname, value))
				{
					//Property did not change
					return;
				}

				// The field is written through SetPropertyChanged and then OnPropertyChanged is
				// raised for the same name; Email and LanguageCode skip SetPropertyChanged and
				// assign their fields directly.
				SetPropertyChanged(ref firstname, value, nameof (Firstname));
				OnPropertyChanged(nameof(Firstname));
			}
		}

		private string lastname;
		public string Lastname
		{
			get
			{
				return lastname;
			}
			set
			{
				if (string.Equals(lastname, value))
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref lastname, value, nameof(Lastname));
				OnPropertyChanged(nameof(Lastname));
			}
		}

		private string email;
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                if (string.Equals(email, value))
                {
                    //Property did not change
                    return;
                }

                email = value;
                OnPropertyChanged(nameof(Email));
            }
        }


		private string languageCode;
		public string LanguageCode
		{
			get
			{
				return languageCode;
			}
			set
			{
				if (string.Equals(languageCode, value))
				{
					//Property did not change
					return;
				}

                // The equality test above compares the incoming value before it is upper-cased, so
                // setting "de" while "DE" is stored passes that test, stores "DE" again and still
                // raises the change event.
                languageCode = value.ToUpper();
				OnPropertyChanged(nameof(LanguageCode));
			}
		}

		/// <summary>
		/// Both validity flags start true, so a new instance passes CanExecuteSaveBasicInformation
		/// until a caller marks a field invalid.
		/// </summary>
		private bool isFirstnameValid = true;
		public bool IsFirstnameValid
		{
			get
			{
				return isFirstnameValid;
			}
			set
			{
				if (isFirstnameValid == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref isFirstnameValid, value, nameof(IsFirstnameValid));
				OnPropertyChanged(nameof(IsFirstnameValid));
			}
		}

		private bool isLastnameValid = true;
		public bool IsLastnameValid
		{
			get
			{
				return isLastnameValid;
			}
			set
			{
				if (isLastnameValid == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref isLastnameValid, value, nameof(IsLastnameValid));
				OnPropertyChanged(nameof(IsLastnameValid));
			}
		}

		/// <summary>
		/// In StoreAccountDataToTheCloud, each Level1 switch becomes SendPushNotification and each
		/// Level2 switch becomes SendEmail for its notification type.
		/// </summary>
		private bool notification_GuestInviteLevel1 = false;
		public bool Notification_GuestInviteLevel1
		{
			get
			{
				return notification_GuestInviteLevel1;
			}
			set
			{
				if (notification_GuestInviteLevel1 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_GuestInviteLevel1, value, nameof(Notification_GuestInviteLevel1));
				OnPropertyChanged(nameof(Notification_GuestInviteLevel1));
			}
		}

		private bool notification_GuestInviteLevel2 = false;
		public bool Notification_GuestInviteLevel2
		{
			get
			{
				return notification_GuestInviteLevel2;
			}
			set
			{
				if (notification_GuestInviteLevel2 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_GuestInviteLevel2, value, nameof(Notification_GuestInviteLevel2));
				OnPropertyChanged(nameof(Notification_GuestInviteLevel2));
			}
		}

		private bool notification_DeviceAlarmLevel1 = false;
		public bool Notification_DeviceAlarmLevel1
		{
			get
			{
				return notification_DeviceAlarmLevel1;
			}
			set
			{
				if (notification_DeviceAlarmLevel1 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_DeviceAlarmLevel1, value, nameof(Notification_DeviceAlarmLevel1));
				OnPropertyChanged(nameof(Notification_DeviceAlarmLevel1));
			}
		}

		private bool notification_DeviceAlarmLevel2 = false;
		public bool Notification_DeviceAlarmLevel2
		{
			get
			{
				return notification_DeviceAlarmLevel2;
			}
			set
			{
				if (notification_DeviceAlarmLevel2 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_DeviceAlarmLevel2, value, nameof(Notification_DeviceAlarmLevel2));
				OnPropertyChanged(nameof(Notification_DeviceAlarmLevel2));
			}
		}

		private bool notification_MaintenanceLevel1 = false;
		public bool Notification_MaintenanceLevel1
		{
			get
			{
				return notification_MaintenanceLevel1;
			}
			set
			{
				if (notification_MaintenanceLevel1 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_MaintenanceLevel1, value, nameof(Notification_MaintenanceLevel1));
				OnPropertyChanged(nameof(Notification_MaintenanceLevel1));
			}
		}

		private bool notification_MaintenanceLevel2 = false;
		public bool Notification_MaintenanceLevel2
		{
			get
			{
				return notification_MaintenanceLevel2;
			}
			set
			{
				if (notification_MaintenanceLevel2 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_MaintenanceLevel2, value, nameof(Notification_MaintenanceLevel2));
				OnPropertyChanged(nameof(Notification_MaintenanceLevel2));
			}
		}

		private bool notification_WeatherLevel1 = false;
		public bool Notification_WeatherLevel1
		{
			get
			{
				return notification_WeatherLevel1;
			}
			set
			{
				if (notification_WeatherLevel1 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_WeatherLevel1, value, nameof(Notification_WeatherLevel1));
				OnPropertyChanged(nameof(Notification_WeatherLevel1));
			}
		}

		private bool notification_GeofencingLevel1 = false;
		public bool Notification_GeofencingLevel1
		{
			get
			{
				return notification_GeofencingLevel1;
			}
			set
			{
				if (notification_GeofencingLevel1 == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_GeofencingLevel1, value, nameof(Notification_GeofencingLevel1));
				OnPropertyChanged(nameof(Notification_GeofencingLevel1));
			}
		}

		/// <summary>
		/// This switch is never sent to the cloud; it is stored on the device only, under the
		/// ShowLocalNotifications setting key.
		/// </summary>
		private bool notification_local = false;
		public bool Notification_Local
		{
			get
			{
				return notification_local;
			}
			set
			{
				if (notification_local == value)
				{
					//Property did not change
					return;
				}

				SetPropertyChanged(ref notification_local, value, nameof(Notification_Local));
				OnPropertyChanged(nameof(Notification_Local));
			}
		}

		/// <summary>
		/// Used for account deletion, which needs the application token as well as the account's
		/// access token.
		/// </summary>
		protected HomeCloudServiceAdminBusiness HCSAdminBiz;

	   	/// <summary>
	   	/// DeleteAccount and Logout both reset this to false after they clear the local account.
	   	/// </summary>
	   	private bool pInvalidTokenLogoutRequired = false;
		public bool InvalidTokenLogoutRequired
		{
			get
			{
				return pInvalidTokenLogoutRequired;
			}
			set
			{
				if (pInvalidTokenLogoutRequired == value)
				{
					//Property did not change
					return;
				}

				pInvalidTokenLogoutRequired = value;
				OnPropertyChanged(nameof(InvalidTokenLogoutRequired));
			}
		}
        #endregion Properties

        /// <summary>
        /// An absent setting falls back to "", so only a stored "1" gives true;
        /// StoreAccountDataToTheCloud writes exactly "1" or "0".
        /// </summary>
        public bool GetShowLocalNotificationSettingValue()
        {
            string enabledString = MineNolication.Database.GetSettingValue(
                "ShowLocalNotifications", "");

            return (enabledString == "1");
        }

		/// <summary>
		/// First name is checked before last name, so when both are invalid only the first-name
		/// message is shown; the return value is true only when the error text ends up empty.
		/// </summary>
		public bool CanExecuteSaveBasicInformation()
		{
			//Firstname and lastname are optional, can be empty!
			if (!IsFirstnameValid)
			{
				ErrorMessageText = StringResources.Instance.Common.InvalidFirstname;
			}
			else if (!IsLastnameValid)
			{
				ErrorMessageText = StringResources.Instance.Common.InvalidLastname;
			}
			else
			{
				ErrorMessageText = "";
			}

			return (ErrorMessageText == "");
		}

		/// <summary>
		/// Saves the changed values to the cloud
		/// </summary>
		/// <param name="account">Account.</param>
		public async Task<bool> StoreAccountDataToTheCloud(Account account)
		{
			// Starts true so that when no basic data changed, the local setting and notification
			// steps still run.
			bool result = true;

			if (BasicInformationWasChanged)
			{
				//Save basic information first (first- and lastname and language only)
				result = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.EditBasicAccountData(account)).ResponseStatus);
				// The local copy is updated only after the cloud accepts the change, and only
				// Firstname and LanguageCode are passed to it; Lastname is not stored locally
				// here.
				if (result)
				{
					MineNolication.Database.UpdateAccountBasicInformation(account.Firstname, account.LanguageCode);
				}
			}

			//Store device-only local setting
			if (result)
			{
				// The local setting is written after every successful earlier step, even when
				// NotificationWasChanged is false.
				LocalSettingsDBItem item = new LocalSettingsDBItem();
				item.SettingKey = "ShowLocalNotifications";
				item.SettingValue = (Notification_Local ? "1":"0");

				MineNolication.Database.SetSettingValue(item);
			}

			//Save the cloud notification settings
			if (result && NotificationWasChanged)
			{
				// Seven setups are sent. The weather switch drives both WeatherVsHVACSetPoint and
				// SetpointNotReached, and the device alarm push switch also drives DoorlockOpened.
				List <NotificationTypeSetup> notifications = new List<NotificationTypeSetup>();
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.GuestAccountInvitation,
					SendPushNotification = Notification_GuestInviteLevel1,
					SendEmail = Notification_GuestInviteLevel2
				});
				// Email for device alarms needs both the user switch and the project setting; a
				// switch of true with a project setting of false sends false.
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.DeviceAlarms,
					SendPushNotification = Notification_DeviceAlarmLevel1,
					SendEmail = Notification_DeviceAlarmLevel2 && ProjectSettings.Instance.ShouldAllowMailsForDeviceAlarms
				});
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.WeatherVsHVACSetPoint,
					SendPushNotification = Notification_WeatherLevel1,
					SendEmail = false	//No email notifications - there is not option in the UI
				});
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.SetpointNotReached,
					SendPushNotification = Notification_WeatherLevel1,
					SendEmail = false	//No email notifications - there is not option in the UI
				});
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.Geofencing,
					SendPushNotification = Notification_GeofencingLevel1,
					SendEmail = false	//No email notifications - there is not option in the UI
				});
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.Maintenance,
					SendPushNotification = Notification_MaintenanceLevel1,
					SendEmail = Notification_MaintenanceLevel2
				});
				notifications.Add(new NotificationTypeSetup
				{
					NotificationType = NotificationTypes.DoorlockOpened,
					SendPushNotification = Notification_DeviceAlarmLevel1,
                    SendEmail = false
				});

				// The result of this call replaces the earlier true. If the basic data save
				// failed, neither of the later steps ran and false is returned.
				result = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.SaveAccountNotificationSetup(notifications)).ResponseStatus);
			}

			return result;
		}

		/// <summary>
		/// Deletes the account from the cloud, deletes the 
		/// mini db from local and clears the ProjectSettings
		/// </summary>
		/// <returns>True ok, false error</returns>
		public async Task<bool> DeleteAccount()
		{
			// Takes the access token from the locally stored account, so it must be called while
			// an account is logged in.
			var response = await HCSAdminBiz.DeleteAccount(ProjectSettings.Instance.CloudApplicationToken, MineNolication.Database.Account.AccessToken);

			bool result = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
			// Local data is cleared only when the cloud reports success; on failure the device
			// keeps the account and false is returned.
			if (result)
			{
				//User account was deleted from the device and the cloud
				MineNolication.Database.LogoutAccount(true);

				//Let the logout related code run!
				MineNolication.Database.SV_CanRunGetDataPacket = false;
				// These two flags are set the same way in Logout.
				MineNolication.Database.SV_LogoutWasExecuted = true;
				InvalidTokenLogoutRequired = false;
			}
            return result;
        }

		public void Logout()
		{
			//Local logout, classic logout
			PushNotification.Plugin.CrossPushNotification.Current.Unregister();
			MineNolication.Database.LogoutAccount(MineNolication.Database.Account.LoginType != LoginType.Jalvabex );

			//Let the logout related code run!
			MineNolication.Database.SV_CanRunGetDataPacket = false;
			MineNolication.Database.SV_LogoutWasExecuted = true;
			InvalidTokenLogoutRequired = false;
		}

		/// <summary>
		/// The UI sets this and NotificationWasChanged; StoreAccountDataToTheCloud reads them to
		/// decide which cloud calls to make, and this class never clears them.
		/// </summary>
		private bool basicInformationWasChanged = false;
		public bool BasicInformationWasChanged
		{
			get
			{
				return basicInformationWasChanged;
			}
			set
			{
				if (basicInformationWasChanged == value)
				{
					//Property did not change
					return;
				}

				basicInformationWasChanged = value;
				OnPropertyChanged(nameof(BasicInformationWasChanged));
			}
		}

		private bool notificationWasChanged = false;
		public bool NotificationWasChanged
		{
			get
			{
				return notificationWasChanged;
			}
			set
			{
				if (notificationWasChanged == value)
				{
					//Property did not change
					return;
				}

				notificationWasChanged = value;
				OnPropertyChanged(nameof(NotificationWasChanged));
			}
		}
	}
}
