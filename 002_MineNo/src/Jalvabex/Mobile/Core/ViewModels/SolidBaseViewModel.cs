/*
 * Base view model that keeps the app's shared local database, MineNolication.Database, in step
 * with the cloud. Most Reload and Retrieve methods await one request on HCSBiz and check its
 * status with ResponseContractHelper. Only on success do they convert the returned contracts into
 * database items and replace the matching collection. Most of them read CurrentHome.HomeID and
 * make no request when it is not positive, so a current home must be chosen first. The class also
 * implements INotifyPropertyChanged for binding, exposes an error message whose visibility follows
 * its text, and provides a Logout that clears account state and resets the invalid-token flag.
 */
namespace Jalvabex.Mobile.Core.ViewModels
{
		using System;
		using System.ComponentModel;
		using System.Runtime.CompilerServices;
		using Appns;
		using Business;
		using Foundation.Services;
		using Helpers;
		using Localization;
		using Models;
		using PushNotification.Plugin;
		using Xamarin.Forms;
		using System.Collections.Generic;
		using System.Threading.Tasks;

		public class SolidBaseViewModel : INotifyPropertyChanged 
		{
				protected string errorMessageText;
				protected bool isErrorMessageVisible;
				/// <summary>
				/// Service objects shared with subclasses; SynchronizingHomesViewModel replaces
				/// HCSBiz with its own instance.
				/// </summary>
				protected HomeCloudServiceBusiness HCSBiz;
				protected HomeCloudServiceAdminBusiness HCSAdminBiz;

				/// <summary>
				/// Raises a change notification only when the value actually changes, and Logout
				/// sets it back to false.
				/// </summary>
				public bool InvalidTokenLogoutRequired 
				{
						get { return invalidTokenLogoutRequired; } 
						set 
						{
								if (invalidTokenLogoutRequired == value) {
										return;
								}
								invalidTokenLogoutRequired = value;

								OnPropertyChanged ("InvalidTokenLogoutRequired");
						}
				}


				private bool invalidTokenLogoutRequired;

				/// <summary>
				/// Both service objects are built once here. HCSBiz receives the account access
				/// token as it is at construction, so a later token change is not seen unless a
				/// subclass replaces HCSBiz.
				/// </summary>
				public SolidBaseViewModel() : base() {
						HCSBiz = new HomeCloudServiceBusiness(MineNolication.Database.Account.AccessToken);
						HCSAdminBiz = new HomeCloudServiceAdminBusiness();
				}

				public string ErrorMessageText 
				{
						get {
								return errorMessageText;
						}
						set 
						{
								// Ordinal comparison, so only a real change to the text is stored
								// and notified.
								if (string.Equals (errorMessageText, value, StringComparison.Ordinal)) {
										return;
								}

								SetProperty (ref errorMessageText, value);
								// IsErrorMessageVisible is computed from the text, so its bindings
								// must be told to re-read whenever the text changes.
								OnPropertyChanged ("IsErrorMessageVisible");
						}
				}

				public bool IsErrorMessageVisible 
				{
						get 
						{
								// Visibility comes from the text alone: null, empty or
								// whitespace-only text hides the message, whatever was last
								// assigned through the setter.
								return !string.IsNullOrWhiteSpace (errorMessageText);
						}
						set 
						{
								if (isErrorMessageVisible == value) {
										return;
								}

								SetProperty (ref isErrorMessageVisible, value);
						}
				}

				
		#region INotifyPropertyChanged implementation

				public event PropertyChangedEventHandler PropertyChanged;

				/// <summary>
				/// Stores the value and raises PropertyChanged under the caller's property name,
				/// filled in by CallerMemberName, only when Equals reports a difference. It returns
				/// whether anything changed.
				/// </summary>
				protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
				{
						if (Equals (storage, value))
						{
								return false;
						}

						storage = value;

						OnPropertyChanged(propertyName);

						return true;
				}

				protected virtual void OnPropertyChanged(string propertyName)
				{
						// Copying the delegate to a local first keeps a handler removed between
						// the null check and the call from causing a null reference.
						PropertyChangedEventHandler handler = PropertyChanged;

						if (null != handler)
								handler (this, new PropertyChangedEventArgs (propertyName));
				}

		#endregion

				/// <summary>
				/// Treats a successful GetAccount round trip as a reachability check and discards
				/// the account data itself.
				/// </summary>
				public async Task<bool> IsCloudAvailableByGetAccount()
				{
						ResponseContract responseStatus = (await HCSBiz.GetAccount()).ResponseStatus;
						return ResponseContractHelper.ResponseIsSuccess (responseStatus);
				}


				/// <summary>
				/// Blocking variant; the caller supplies the token that is passed to
				/// GetAccountSync.
				/// </summary>
				public bool IsCloudAvailableByGetAccountSync(string accessToken)
				{
						ResponseContract responseStatus = HCSBiz.GetAccountSync(accessToken).ResponseStatus;
						return ResponseContractHelper.ResponseIsSuccess (responseStatus);
				}


				public void Logout()
				{
						// Push registration is dropped before the local account is logged out.
						CrossPushNotification.Current.Unregister();

						// The flag passed is true for any login type other than
						// LoginType.Jalvabex.
						MineNolication.Database.LogoutAccount(MineNolication.Database.Account.LoginType != LoginType.Jalvabex);
						// Clears SV_CanRunGetDataPacket and sets SV_LogoutWasExecuted on the
						// shared database for other code that reads these flags.
						MineNolication.Database.SV_CanRunGetDataPacket = false;
						MineNolication.Database.SV_LogoutWasExecuted = true;

						// Because the setter only notifies on change, resetting here lets a later
						// invalid-token detection raise the notification again.
						InvalidTokenLogoutRequired = false;

				}


			public async Task<bool> ReloadHomesFromCloud()
			{
				ListOfHomesResponse response = await HCSBiz.EnumHomes();

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if(success)
				{
					// Stays null when response.Homes is null, so a successful response without
					// homes stores null rather than an empty list.
					List<HomeDBItem> homeList = null;
					if (null != response.Homes)
					{
						homeList = new List<HomeDBItem>();
						foreach (Home homeContractObject in response.Homes)
						{
							// Only homes flagged Virtual are kept; every other home in the
							// response is dropped.
							if (homeContractObject.Virtual)
							{
								homeList.Add(EntityHomesHelper.HomeItemToHomeDb(homeContractObject));
							}
						}
					}

					MineNolication.Database.Homes = homeList;
				}

				return success;
			}


			public async Task<bool> ReloadGroupsFromCloud()
			{
				// Without a positive current home id, returns false without a request and leaves
				// the stored groups untouched.
				if (MineNolication.Database.CurrentHome.HomeID <= 0) 
				{
					return false;
				}

				ListOfGroupsResponse response = await HCSBiz.EnumGroups(MineNolication.Database.CurrentHome.HomeID);

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					List<GroupDBItem> groupList = null;
					if (null != response.Groups)
					{
						// Keeps the user's selection across the reload by using the stored
						// selected group, else the first stored group, else a new GroupDBItem. For
						// example, stored groups 5 and 7 with 7 selected and a response of 5, 7, 9
						// mark only 7. If none was selected, 5 is marked.
						GroupDBItem alreadySelectedGroup = MineNolication.Database.GroupsOfCurrentHome.Find(delegate(GroupDBItem g) {
							return g.IsSelected;
						});
						if (null == alreadySelectedGroup)
						{
							if (MineNolication.Database.GroupsOfCurrentHome.Count > 0)
							{
								alreadySelectedGroup = MineNolication.Database.GroupsOfCurrentHome[0];
							}
							else
							{
								alreadySelectedGroup = new GroupDBItem();
							}
						}

						groupList = new List<GroupDBItem>();
						foreach (Group groupContractObject in response.Groups)
						{
							GroupDBItem groupItem = new GroupDBItem();
							groupItem.GroupID = groupContractObject.GroupID;
							groupItem.HomeID = groupContractObject.HomeID;
							groupItem.Description = groupContractObject.Description;
							// A previously selected id that is missing from the response leaves no
							// group selected.
							groupItem.IsSelected = (groupItem.GroupID == alreadySelectedGroup.GroupID);

							groupList.Add(groupItem);
						}
					}

					MineNolication.Database.GroupsOfCurrentHome = groupList;
				}

				return success;
			}


			public async Task<bool> ReloadDevicesFromCloud()
			{
				if (MineNolication.Database.CurrentHome.HomeID <= 0) 
				{
					return false;
				}

				ListOfDevicesResponse response = await HCSBiz.EnumDevices(MineNolication.Database.CurrentHome.HomeID);

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					List<DeviceDBItem> deviceList = null;
					if (null != response.Devices)
					{
						deviceList = new List<DeviceDBItem>();
						foreach (Jalvabex.Foundation.Services.Device deviceContractObject in response.Devices)
						{
							// Each device is tagged with the current home id rather than one read
							// from the contract.
							deviceList.Add(EntityDevicesHelper.DeviceToDeviceDBItem(deviceContractObject, MineNolication.Database.CurrentHome.HomeID));
						}
					}

					MineNolication.Database.DevicesOfCurrentHome = deviceList;
				}

				return success;
			}


			public async Task<bool> RetrieveFirmwareInformationForAllDeviceModels()
			{
				ListOfFirmwareInformationResponse response = await HCSBiz.GetFirmwareInformationForAllModels();

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					// Unlike the other reloads, this list is never null: a success without
					// Firmwares stores an empty list.
					List<FirmwareInformationDBItem> fwInfoList = new List<FirmwareInformationDBItem>();
					if (null != response.Firmwares)
					foreach(FirmwareInformation fwInfoContractObject in response.Firmwares)
					{
						FirmwareInformationDBItem fwInfoItem = new FirmwareInformationDBItem();
						fwInfoItem.DeviceModelID = fwInfoContractObject.DeviceModelID;
						fwInfoItem.DeviceModelDesc = fwInfoContractObject.DeviceModelDesc;
						fwInfoItem.FirmwareFileName = fwInfoContractObject.Filename;
						fwInfoItem.LatestVersion = fwInfoContractObject.LatestVersion;

						fwInfoList.Add(fwInfoItem);
					}

					MineNolication.Database.FirmwareInformation = fwInfoList;
				}

				return success;
			}


			public async Task<bool> ReloadEndpointsFromCloud()
			{
				if (MineNolication.Database.CurrentHome.HomeID <= 0) 
				{
					return false;
				}

				ListOfEndpointsResponse response = await HCSBiz.EnumEndpointsForHome(MineNolication.Database.CurrentHome.HomeID);

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					List<EndpointDBItem> endpointList = null;
					if (null != response.Endpoints)
					{
						endpointList = new List<EndpointDBItem>();
						foreach (Endpoint endpointContractObject in response.Endpoints)
						{
							endpointList.Add(EntityEndpointsHelper.EndpointToEndpointDBItem(endpointContractObject, MineNolication.Database.CurrentHome.HomeID));
						}
					}

					MineNolication.Database.EndpointsOfCurrentHome = endpointList;
				}

				return success;
			}


			public async Task<bool> ReloadDevicesAndEndpointsFromCloud()
			{
				// Endpoints are reloaded only after devices succeed, so a device failure leaves
				// the stored endpoints as they were. The result is true only when both succeed.
				bool success = await ReloadDevicesFromCloud();
				if (success)
				{
					success = await ReloadEndpointsFromCloud();
				}

				return success;
			}


			public async Task<bool> ReloadScenesFromCloud()
			{
				if (MineNolication.Database.CurrentHome.HomeID <= 0) 
				{
					return false;
				}

				ListOfScenesResponse response = await HCSBiz.EnumScenes(MineNolication.Database.CurrentHome.HomeID);

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					List<SceneDBItem> sceneList = null;
					if (null != response.Scenes)
					{
						sceneList = new List<SceneDBItem>();
						foreach (Scene sceneContractObject in response.Scenes)
						{
							// Scenes take their home id from the scene contract itself, whereas
							// devices and endpoints use the current home id.
							sceneList.Add(EntityScenesHelper.SceneToSceneDBItem(sceneContractObject, sceneContractObject.HomeID));
						}
					}

					MineNolication.Database.ScenesOfCurrentHome = sceneList;
				}

				return success;
			}


			public async Task<bool> ReloadGuestAccountsFromCloud()
			{
				if (MineNolication.Database.CurrentHome.HomeID <= 0) 
				{
					return false;
				}

				// The home id check gates the call, but the guest-account request itself takes no
				// home id.
				ListOfGuestAccountsResponse response = await HCSBiz.EnumGuestAccounts();

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success)
				{
					List<GuestAccountDBItem> gaList = null;
					if (null != response.GuestAccounts)
					{
						gaList = new List<GuestAccountDBItem>();
						// IDs are local sequence numbers 1, 2, 3 and so on in response order,
						// reassigned on every reload.
						int gaID = 1;
						foreach (GuestAccount ga in response.GuestAccounts)
						{
							GuestAccountDBItem gaDBItem = new GuestAccountDBItem();
							gaDBItem.ID = gaID;
							gaDBItem.Firstname = ga.FirstName;
							gaDBItem.Lastname = ga.LastName;
							gaDBItem.Email = ga.EMail;
							gaDBItem.HomeIDs = ga.HomeIDs;

							gaList.Add(gaDBItem);

							gaID++;

						}
					}

					MineNolication.Database.GuestAccounts = gaList;
				}

				return success;
			}

			
			public async Task<bool> ReloadNotificationsFromCloud()
			{
				// The list is created if missing and emptied before the request, so after a failed
				// request the stored notifications are empty. No home id check is made here.
				if (null == MineNolication.Database.NotificationsOfCurrentHome)
				{
					MineNolication.Database.NotificationsOfCurrentHome = new List<NotificationDBItem>();
				}
					
				MineNolication.Database.NotificationsOfCurrentHome.Clear();

				ListOfReceivedNotificationsResponse response = await HCSBiz.EnumNotificationsForHome(MineNolication.Database.CurrentHome.HomeID);

				bool success = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
				if (success && null != response.ReceivedNotifications)
				{
					foreach (ReceivedNotification notification in response.ReceivedNotifications)
					{
						NotificationDBItem notificationItem = new NotificationDBItem();
						notificationItem.NotificationID = notification.NotificationID;
						notificationItem.Subject = notification.Subject;
						notificationItem.Body = notification.Body;
						notificationItem.Unread = notification.Unread;
						// Rebuilds a DateTime from separate date and time parts at whole-second
						// precision. It is then stored as text in the "g" (short date, short time)
						// format of the current culture.
						DateTime receivedDateTime = new DateTime(notification.DateTimeCreated.Date.Year, notification.DateTimeCreated.Date.Month, notification.DateTimeCreated.Date.Day, notification.DateTimeCreated.Time.Hour, notification.DateTimeCreated.Time.Minute, notification.DateTimeCreated.Time.Second);
						notificationItem.DateTimeCreated = receivedDateTime.ToString("g");
						notificationItem.NotificationType = notification.NotificationType;

						// AlarmInfo is read only for alarm notifications; other types leave the
						// Alarm_ fields unset.
						if (notification.NotificationType == ReceivedNotificationType.AlarmNotification)
						{
							notificationItem.Alarm_EndpointDesc = notification.AlarmInfo.EndpointDesc;
							notificationItem.Alarm_DeviceDesc = notification.AlarmInfo.DeviceDesc;
							notificationItem.Alarm_TypeDesc = notification.AlarmInfo.AlarmTypeDesc;
							notificationItem.Alarm_SeverityDesc = notification.AlarmInfo.AlarmTypeSeverityDesc;
							DateTime alarmDateTime = new DateTime(notification.AlarmInfo.DateTimeCreated.Date.Year, notification.AlarmInfo.DateTimeCreated.Date.Month, notification.AlarmInfo.DateTimeCreated.Date.Day, notification.AlarmInfo.DateTimeCreated.Time.Hour, notification.AlarmInfo.DateTimeCreated.Time.Minute, notification.AlarmInfo.DateTimeCreated.Time.Second);
							notificationItem.Alarm_DateTimeCreated = alarmDateTime.ToString("g");
						}

						MineNolication.Database.NotificationsOfCurrentHome.Add(notificationItem);
					}
				}

					return success;
				}
		}
}
