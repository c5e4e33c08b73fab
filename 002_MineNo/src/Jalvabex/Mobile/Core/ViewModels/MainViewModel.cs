using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Forms;

using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Appns;

using Jalvabex.Foundation.Services;

using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Core.Interfaces;

namespace Jalvabex.Mobile.Core.ViewModels
{
	/// <summary>
	/// Drives the main pages. Three polling loops started by SetInitialData feed the database and
	/// these lists. All loops stop on the same cancellation token.
	/// </summary>
	public class MainViewModel : SolidBaseViewModel
    {
		private bool _homesWereChanged;
		private bool _groupsWereChanged;
		private bool _devicesWereChanged;
		private bool _endpointsWereChanged;
		private bool _scenesWereChanged;
		private bool _notificationsWereChanged;
		private long _selectedHomeID;
		private long _selectedGroupID;
		private string _groupDescription;
		private bool _lvEndpointsItemsWasModified;
		private bool _lvScenesItemsWasModified;

		//This property is used to update the list of homes when they were changed in other device
		public bool HomesWereChanged 
		{ 
			get { return _homesWereChanged; }
			set
			{ 
				if (_homesWereChanged != value) 
				{
					_homesWereChanged = value;
					OnPropertyChanged("HomesWereChanged");
				}
			} 
		} 
		//This property is used to update the list of groups when they were changed in other device 
		public bool GroupsWereChanged 
		{ 
			get { return _groupsWereChanged; }
			set
			{ 
				if (_groupsWereChanged != value) 
				{
					_groupsWereChanged = value;
					OnPropertyChanged("GroupsWereChanged");
				}
			} 
		} 
		//This property is used to update the list of endpoints when the devices where they belong has been changed			
		public bool DevicesWereChanged 
		{ 
			get { return _devicesWereChanged; }
			set
			{ 
				if (_devicesWereChanged != value) 
				{
					_devicesWereChanged = value;
					OnPropertyChanged("DevicesWereChanged");
				}
			} 
		} 
		//This property is used to update the list of endpoints when they were changed in other device
		public bool EndpointsWereChanged 
		{ 
			get { return _endpointsWereChanged; }
			set
			{ 
				if (_endpointsWereChanged != value) 
				{
					_endpointsWereChanged = value;
					OnPropertyChanged("EndpointsWereChanged");
				}
			} 
		} 
		//This property is used to update the list of scenes when they were changed in other device					
		public bool ScenesWereChanged 
		{ 
			get { return _scenesWereChanged; }
			set
			{ 
				if (_scenesWereChanged != value) 
				{
					_scenesWereChanged = value;
					OnPropertyChanged("ScenesWereChanged");
				}
			} 
		} 
		//This property is used to update the number of notifications when they were changed in other device
		public bool NotificationsWereChanged 
		{ 
			get { return _notificationsWereChanged; }
			set
			{ 
				if (_notificationsWereChanged != value) 
				{
					_notificationsWereChanged = value;
					OnPropertyChanged("NotificationsWereChanged");
				}
			} 
		} 

		/// <summary>
		/// Missing key means the pop-up is shown. The value lives in
		/// Application.Current.Properties, so it is shared by every instance of this view model.
		/// </summary>
		public bool ShowPopUpNotification
		{
			// The cast assumes the stored value is a bool, which only this setter writes.
			get { return !Application.Current.Properties.ContainsKey(PopUpNotificationViewed) || (bool)Application.Current.Properties[PopUpNotificationViewed]; }
			set
			{
				if (ShowPopUpNotification != value)
				{
					Application.Current.Properties[PopUpNotificationViewed] = value;
					OnPropertyChanged("ShowPopUpNotification");
				}
			}
		}

		//The currnet HomeID that is selected
		public long SelectedHomeID
        {
            get
            {
                return _selectedHomeID;
            }

            private set
            {
                if (_selectedHomeID != value)
                {
                    _selectedHomeID = value;
                    OnPropertyChanged("SelectedHomeID");
                }                
            }
        }

		//The currnet GroupID that is selected
		public long SelectedGroupID
		{
			get
			{
                return _selectedGroupID;
            }

            private set
            {
                if (_selectedGroupID != value)
                {
                    _selectedGroupID = value;
                    OnPropertyChanged("SelectedGroupID");
                }                
			}
		}

		//The currnet GroupDescription that is selected
		public string SelectedGroupDescription
		{
			get
			{
                return _groupDescription;
            }
            private set
            {
                if (string.Equals(_groupDescription, value, StringComparison.Ordinal))
                    return;
                
				_groupDescription = value;
                OnPropertyChanged("SelectedGroupDescription");
			}
		}

		private const string PopUpNotificationViewed = "PopUpNotificationViewed";
		/// <summary>
		/// Message name used with MessagingCenter. Subscribers must use the same string.
		/// </summary>
		public string ListOfEntitiesWasUpdated
		{
			get { return "ListOfEntitiesWasUpdated"; }
		}

		/// <summary>
		/// The lock is static, so all instances share it. The list is created lazily on first read
		/// under that lock.
		/// </summary>
		private static object LockerForListOfHomes = new object ();
		private ObservableCollection<TextWithAnyDetailCellViewModel> plvHomes;
		public ObservableCollection<TextWithAnyDetailCellViewModel> lvHomes
		{ 
			get
			{
				lock (LockerForListOfHomes)
				{
					if (plvHomes == null)
						plvHomes = new ObservableCollection<TextWithAnyDetailCellViewModel>();
				}
				return plvHomes;
			}
			private set
			{
				// Compares through the getter, which creates an empty list when the field is null.
				if (Object.Equals (lvHomes, value))
					return;

				lock (LockerForListOfHomes) {
					plvHomes = value;
				}
                OnPropertyChanged("lvHomes");
			}
		}

		private static object LockerForListOfGroups = new object ();
		private ObservableCollection<TextWithAnyDetailCellViewModel> plvGroups;
		public ObservableCollection<TextWithAnyDetailCellViewModel> lvGroups
		{ 
			get
			{
				lock (LockerForListOfGroups)
				{
					if (plvGroups == null)
						plvGroups = new ObservableCollection<TextWithAnyDetailCellViewModel>();
				}
				return plvGroups;
			}
			private set
			{
				if (Object.Equals (lvGroups, value))
					return;

				lock (LockerForListOfGroups) {
					plvGroups = value;
				}
                OnPropertyChanged("lvGroups");
			}
		}


		/// <summary>
		/// State Variable for the data bindings that are used by the EndpointsListPage
		/// It is a bool and toggles all the time that the state of each endpoint change
		/// </summary>
		public bool lvEndpointsItemsWasModified
		{
			get { return _lvEndpointsItemsWasModified; }
			private set
			{
				if (_lvEndpointsItemsWasModified == value)
					return;
				_lvEndpointsItemsWasModified = value;
                OnPropertyChanged("lvEndpointsItemsWasModified");
			}
		}

		private static object LockerForListOfEndpoints = new object ();
		/// <summary>
		/// List of endpoints that is shown in the list view of the endpoints page
		/// </summary>
		private List<EndpointCellViewModel> plvEndpointsItems;
		/// <summary>
		/// Every loop that reads or writes this list takes LockerForListOfEndpoints, because UDP
		/// updates and data-packet refreshes arrive from different threads. Keep new accesses
		/// inside that lock.
		/// </summary>
		public List<EndpointCellViewModel> lvEndpointsItems
		{ 
			get
			{
				lock (LockerForListOfEndpoints)
				{
					if (plvEndpointsItems == null)
						plvEndpointsItems = new List<EndpointCellViewModel>();
				}
				return plvEndpointsItems;
			}
			private set
			{
				if (Object.Equals (lvEndpointsItems, value))
					return;
                lock (LockerForListOfEndpoints)
				{
					plvEndpointsItems = value;
				}
                OnPropertyChanged("lvEndpointsItems");
			}
		}

		/// <summary>
		/// State Variable for the data bindings that are used by the ScenesListPage
		/// It is a bool and toggles all the time that the state of each scene change
		/// </summary>
		public bool lvScenesItemsWasModified
		{
			get { return _lvScenesItemsWasModified; }
			private set
			{
				if (_lvScenesItemsWasModified == value)
					return;
				_lvScenesItemsWasModified = value;
                OnPropertyChanged("lvScenesItemsWasModified");
			}
		}

		/// <summary>
		/// Items are never removed. Stale scenes stay with FlaggedForDeletion set, and only
		/// lvScenesItemsCopy filters them out.
		/// </summary>
		private List<SceneCellViewModel> plvScenesItems;

		/// <summary>
		/// Returns a copy of the scene items that are not flagged for deletion
		/// </summary>
		public List<SceneCellViewModel> lvScenesItemsCopy()
		{
			// Throws if plvScenesItems is null. The constructor always assigns it.
			return new List<SceneCellViewModel>(plvScenesItems.FindAll((SceneCellViewModel s) => !s.FlaggedForDeletion));
		}
         
	    public bool IsBtnSelectHomeIsVisible
		{
            set 
            {
                if (isBtnSelectHomeIsVisible == value)
                    return;

				SetProperty (ref isBtnSelectHomeIsVisible, value, "IsBtnSelectHomeIsVisible");
            }
			get
            {
                return isBtnSelectHomeIsVisible;
            }
		}

        public string EntryCodeCurrentHomeText
        {
            get
            {
                return entryCodeCurrentHomeText;
            }
            set
            {
                if (System.String.Equals(entryCodeCurrentHomeText, value))
                    return;

                SetProperty(ref entryCodeCurrentHomeText, value, "EntryCodeCurrentHomeText");
            }
        }

		private CancellationTokenSource DataPacketCancellationToken;
		private MobilePacketSerials SerialsAux;
        private AccountPacketSerials SerialsAccountAux;

		private IConnectivity ConnectivityInt = null;

		private HomeCloudServiceBusiness HCSBizDP;
        private HomeCloudServiceBusiness HCSBizADP;

		private bool UpdateIPAddressesOnUDPServer;
		private bool isBtnSelectHomeIsVisible;

		private bool DataPacketHomeWithChanges;
		private bool DataPacketGroupsWithChanges;
		private bool DataPacketDevicesWithChanges;
		private bool DataPacketEndpointsWithChanges;
		private bool DataPacketEndpointValuesWithChanges;
		private bool DataPacketScenesWithChanges;
		private bool DataPacketNotificationsWithChanges;

		private bool AccountDataPacketAccountWithChanges;
		private bool AccountDataPacketHomesWithChanges;
		private bool AccountDataPacketNotificationsWithChanges;
		private bool GetAccountDataPacketResult;

        //To store information related with the access control system 
        private string entryCodeCurrentHomeText;
        private string EntryCodeForCurrentHome;


		//Constructor
		public MainViewModel()
        {
            SerialsAux = new MobilePacketSerials();
            SerialsAccountAux = new AccountPacketSerials();

            // Selected IDs of -1 mean nothing is selected yet. The first real selection always
            // differs, so its change notification always fires.
            UpdateIPAddressesOnUDPServer = false;

            //Start to refresh database to produce a new dataPacket invoke
            SelectedHomeID = -1L;
            SelectedGroupID = -1L;
            SelectedGroupDescription = "";
            GetAccountDataPacketResult = false;

            // Keeps the polling loops idle until something else sets this flag.
            MineNolication.Database.SV_CanRunGetDataPacket = false;
            // Routes UDP status updates into this instance's endpoint list. A later instance
            // replaces this command.
            UDPManager_Server.Instance.UpdateEndpointStatusOnListCommand = new Command<UDPManager_Server.UpdateStatusInfo>((IDandValues) => UpdateValuesFromUDP(IDandValues));

            plvScenesItems = new List<SceneCellViewModel>();

			// Requires Database.Account to be non-null here. The two HCS objects keep the token
			// read now, so a later token change is not seen by them.
			HCSBizDP = new HomeCloudServiceBusiness(MineNolication.Database.Account.AccessToken);
            HCSBizADP = new HomeCloudServiceBusiness(MineNolication.Database.Account.AccessToken);
        }

        /// <summary>
        /// Executes the StoreMobileDeviceInformation method of the HomeCloudServiceBusiness
        /// </summary>
        public void StoreMobileDeviceInformation()
        {
            // Fire-and-forget: the caller does not wait, and a failure surfaces only inside the
            // task.
            Task.Run (() =>
                      {
                          HCSBiz.StoreMobileDeviceInformation().Wait();
                      });
        }

		/// <summary>
		/// This function is called only when the application is initialized and the information is retrieved from the database
		/// </summary>
		public void SetInitialData()
		{
		    // Cleared before polling starts, so a stale authorization failure from a previous
		    // session does not trigger the logout path.
		    InvalidTokenLogoutRequired = false;

			SetValuesToMainEntitiesForInitialLoad();
            //It updates the from database with the IP registered for each device
            UDPManager_Server.Instance.UpdateListOfDevicesFromDatabase();
            UpdateIPAddressesOnUDPServer = false;

            // One token source for all three loops, so cancelling it stops them together. The
            // methods are async void, so each Task.Run returns as soon as the first await is
            // reached.
            DataPacketCancellationToken = new CancellationTokenSource();
			Task.Run(() =>
					DoCallDataPacket(DataPacketCancellationToken.Token)
			);
            Task.Run(() =>
                    DoCallAccountDataPacket(DataPacketCancellationToken.Token)
            );
            Task.Run(() =>
					CheckForConnectivityChanges(DataPacketCancellationToken.Token)
			);
		}

		/// <summary>
		/// Sets the information to the ObservableCollections used for the main pages of the application
		/// </summary>
		public void SetValuesToMainEntitiesForInitialLoad()
		{
            // SelectedHomeID must be set before the refreshes, which mark the selected home and
            // filter by the selected group.
            SelectedHomeID = MineNolication.Database.CurrentHome.HomeID;
            RefreshHomesOfCurrentAccount();
            RefreshGroupsOfCurrentHome();
            RefreshEndpointsOfCurrentHome();
            RefreshScenesOfCurrentHome();

			HomesWereChanged = true;
			GroupsWereChanged = true;
			EndpointsWereChanged = true;
			ScenesWereChanged = true;

            ProcessEntryCodeForHome();
        }

        /// <summary>
        /// Takes care of the configuration of the entry code value
        /// </summary>
        private void ProcessEntryCodeForHome()
        {
            // Without access control management, the entry code text is left unchanged.
            if (Jalvabex.Mobile.Appns.ProjectSettings.Instance.HasAccessControlManagement)
            {
                EntryCodeForCurrentHome = MineNolication.Database.AccessControlDPInfo.EntryCodeForCurrentHome;

                if (!String.IsNullOrWhiteSpace(EntryCodeForCurrentHome))
                {
                    EntryCodeCurrentHomeText = StringResources.Instance.Common.EntryCode + ": " + EntryCodeForCurrentHome;
                }
                else
                {
                    EntryCodeCurrentHomeText = "";
                }
            }
        }

		/// <summary>
		/// Gets from the backend the list of timezones and updates the database table.
		/// </summary>
		public async Task<bool> ReloadTimeZones()
		{
			var hcsResponse = await HCSBiz.EnumTimeZonesForLanguageCode(StringResources.Instance.LanguageCode);
			bool isSuccess = ResponseContractHelper.ResponseIsSuccess(hcsResponse.ResponseStatus);
			if (isSuccess)
			{
				var tzList = new List<TimeZoneDBItem>();
				foreach (var tz in hcsResponse.TimeZones)
				{
					tzList.Add(new TimeZoneDBItem { TimeZoneID = tz.TimeZoneID, Description = tz.Description, IsDefault = tz.IsDefault });
				}
				MineNolication.Database.TimeZones = tzList;
			}
			return isSuccess;
		}

		/// <summary>
		/// Gets the status of the RemindToAssess flag
		/// </summary>
		public async Task<bool> GetRemindToAssess()
        {
			var response = await HCSBiz.GetRemindToAssess(MineNolication.Database.Account.AccessToken);
			var isSuccess = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
			// Success alone is not enough: the result is true only when the call succeeds and the
			// flag is set.
			if (isSuccess)
                isSuccess = response.RemindToAssess;
			return isSuccess;
        }

        /// <summary>
		/// Set the status of the RemindToAssess flag
        /// </summary>
		public async Task<bool> UpdateRemindToAssess()
        {
			var response = await HCSBiz.UpdateRemindToAssess(MineNolication.Database.Account.AccessToken);
			var isSuccess = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
			if (isSuccess)
				isSuccess = response.RemindToAssess;
            return isSuccess;
        }

		/// <summary>
		/// Gets the status of the ShowUpdates flag
		/// </summary>
		public async Task<bool> GetShowUpdatesPopUp()
		{
			var response = await HCSBiz.GetShowUpdatesPopUp(MineNolication.Database.Account.AccessToken);
			var isSuccess = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
			if (isSuccess)
				isSuccess = response.ShowUpdatesPopUp;
			return isSuccess;
		}

		/// <summary>
		/// Set the status of the ShowUpdates flag
		/// </summary>
		public async Task<bool> UpdateShowUpdatesPopUp()
		{
			var response = await HCSBiz.UpdateShowUpdatesPopUp(MineNolication.Database.Account.AccessToken);
			var isSuccess = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
			if (isSuccess)
				isSuccess = response.ShowUpdatesPopUp;
			return isSuccess;
		}

        /// <summary>
        /// Execute whater stuffs need to be done when a new home has been selected
        /// </summary>
        /// <param name="homeID">Container ID of the new selected Container</param>
        private void SetSelectedHomeAfterChange(long homeID)
        {
            // Same ID returns early, so the list and the database are left unchanged.
            // SelectedHomeWasChanged still refreshes every list afterwards.
            if (SelectedHomeID == homeID)
                return;

            SelectedHomeID = homeID;

            //Mark the correct home as Selected
            foreach (TextWithAnyDetailCellViewModel item in lvHomes)
            {
                item.IsSelected = (item.ID == homeID);
            }

            // Only writes the database when the ID differs from the stored current home. Polling
            // calls this with that same ID.
            if (homeID != MineNolication.Database.CurrentHome.HomeID)
                MineNolication.Database.SetNewCurrentHomeFromHomeID(homeID);
        }

        /// <summary>
        /// Called if a new Home was selected by the user
        /// </summary>
        public void SelectedHomeWasChanged(long homeID)
        {
            // Groups must be refreshed before endpoints and scenes, because those two filter by
            // the SelectedGroupID that the group refresh picks.
            this.SetSelectedHomeAfterChange(homeID);

            //Update the lists of the page considering the new Home
            RefreshGroupsOfCurrentHome();
            RefreshEndpointsOfCurrentHome();
            RefreshScenesOfCurrentHome();

			HomesWereChanged = true;
			GroupsWereChanged = true;
			EndpointsWereChanged = true;
			ScenesWereChanged = true;
            NotificationsWereChanged = false;

            //Change the value of a variable to update on the next DataPacket call
            UpdateIPAddressesOnUDPServer = true;

            ProcessEntryCodeForHome();

            MessagingCenter.Send<MainViewModel>(this, ListOfEntitiesWasUpdated);
        }

        /// <summary>
        /// Called if a new Group is selected by the user
        /// </summary>
        public void SelectedGroupWasChanged(long groupID)
        {
            if (SelectedGroupID == groupID)
                return;

            // Set before the refreshes below, because they keep only endpoints and scenes that
            // belong to SelectedGroupID.
            SelectedGroupID = groupID;

            //Mark the correct group as Selected
            foreach (TextWithAnyDetailCellViewModel item in lvGroups)
            {
                item.IsSelected = false;
                if (item.ID == groupID)
                {
                    SelectedGroupDescription = item.Text;
                    item.IsSelected = true;
                }
            }

            //Update the lists of the page considering the new Group
            RefreshEndpointsOfCurrentHome();
            RefreshScenesOfCurrentHome();

			HomesWereChanged = false;
			GroupsWereChanged = true;
			EndpointsWereChanged = true;
			ScenesWereChanged = true;
            NotificationsWereChanged = false;

            MineNolication.Database.UpdateSelectedGroupForCurrentHome(groupID);

            MessagingCenter.Send<MainViewModel>(this, ListOfEntitiesWasUpdated);

            //Change the a variable to update on the next DataPacket call
            UpdateIPAddressesOnUDPServer = true;
        }

        /// <summary>
        /// Looks for the correct endpoint on the page and to tell it to update its values with the latest values
        /// </summary>
        void UpdateValuesFromUDP(UDPManager_Server.UpdateStatusInfo idAndvalues)
        {
            // UDP updates are ignored while polling is disabled. Only the first endpoint with a
            // matching ID is updated.
            if (MineNolication.Database.SV_CanRunGetDataPacket)
            {
				lock (LockerForListOfEndpoints)
				{
				foreach (EndpointCellViewModel endp in lvEndpointsItems)
				{
					if (endp.EndpointID == idAndvalues.EndpointID)
					{
                        endp.UpdateEndpointValues(idAndvalues.IsACK, idAndvalues.EndpointValues, idAndvalues.LocalIPAddress, true);
                        break;
					}
                }
				}
            }
        }

        /// <summary>
        /// Checks if something has change on the network connectivity 
        /// </summary>
        private async void CheckForConnectivityChanges(CancellationToken cancellationToken)
        {
            //Starts listening for changes in device network configurations
            var CurrentIPAddresses = new List<string>();

			if (this.ConnectivityInt == null)
				this.ConnectivityInt = DependencyService.Get<IConnectivity>();

            // The counter starts at 1 and fires at 10, so the addresses are read every 9 × 2 s =
            // 18 s. The first read happens 18 s after start.
            int CiclesToWait = 1;

			while (!cancellationToken.IsCancellationRequested)
			{
				await Task.Delay(2000);

				CiclesToWait += 1;
				if (CiclesToWait == 10)
				{
					CiclesToWait = 1;

					bool IPAddressesChanged = false;
					List<string> IPAddresses = this.ConnectivityInt.GetIPAddresses();

					//We need to compare the CurrentIPAddresses VS the IPAddresses to see if they are different
					if (CurrentIPAddresses.Count != IPAddresses.Count)
					{
						IPAddressesChanged = true;
					}
					else
					{
						foreach (var ip in CurrentIPAddresses)
						{
							// Equal counts plus every old address present in the new list counts
							// as unchanged.
							if (IPAddresses.FindIndex((string s) => s == ip) < 0)
							{
								IPAddressesChanged = true;
								break;
							}
						}
					}

					//We need to save the new IPAddress values 
					if (IPAddressesChanged)
					{
						// With an empty list, the change only seeds the baseline and is not
						// reported. This is why the first reading after start never triggers a UDP
						// update.
						if (CurrentIPAddresses.Count == 0)
							IPAddressesChanged = false;
						else
							CurrentIPAddresses.Clear();

						CurrentIPAddresses.AddRange(IPAddresses);
					}

					//Only assign to let it TRUE
					if (!this.UpdateIPAddressesOnUDPServer)
						this.UpdateIPAddressesOnUDPServer = IPAddressesChanged;
				}
			}
        }

        /// <summary>
        /// Starts a long term polling process to update the account related information.
        /// </summary>
        private async void DoCallAccountDataPacket(CancellationToken cancellationToken)
        {
            // Same cadence as the connectivity check: one account packet every 18 s while polling
            // is enabled.
            int CiclesToWait = 1;
            while (!cancellationToken.IsCancellationRequested)
            {
                await Task.Delay(2000);

                CiclesToWait += 1;
                if (CiclesToWait == 10)
                {
                    CiclesToWait = 1;

                    if (MineNolication.Database.SV_CanRunGetDataPacket)
                    {
                        // The result is kept in a field because DoCallDataPacket reads it on its
                        // own 1 s cycle to choose between the logout path and the update path.
                        this.GetAccountDataPacketResult = await GetAccountDataPacket();

                        if (this.GetAccountDataPacketResult && AccountDataPacketHomesWithChanges)
                        {
                            RefreshHomesOfCurrentAccount();
                        }

                        // Created lazily because this view model does not build HCSAdminBiz in its
                        // constructor.
                        if (this.HCSAdminBiz == null)
                            this.HCSAdminBiz = new HomeCloudServiceAdminBusiness();

                        //Store the current deviceTokenInformation because it wasn't sent to the backend
                        if (!string.IsNullOrWhiteSpace ( MineNolication.Database.SV_DeviceTokenInformation.DeviceToken))
                        {
                            var response = await this.HCSAdminBiz.StoreAccountDeviceToken (MineNolication.Database.Account.AccessToken, MineNolication.Database.SV_DeviceTokenInformation);

                            bool IsSuccess = ResponseContractHelper.ResponseIsSuccess(response);
                            if (IsSuccess)
                            {
                                // Emptying the stored token marks it as sent, so it is not sent
                                // again on the next cycle.
                                MineNolication.Database.SV_DeviceTokenInformation.DeviceToken = "";
                            }
                        }

						//Process the deviceTokens that need to be unregistered
						bool ClearUnregisters = true;
						List<DeviceTokenDBItem> DeviceTokens = MineNolication.Database.GetDeviceTokensToUnregister();
						if (DeviceTokens != null && DeviceTokens.Count > 0)
						{
							foreach (var dt in DeviceTokens)
                            {
                                var response = await this.HCSAdminBiz.RemoveAccountDeviceToken (MineNolication.Database.Account.AccessToken, dt.DeviceToken);
                                bool IsSuccess = ResponseContractHelper.ResponseIsSuccess(response);
                                if (!IsSuccess)
								{
									ClearUnregisters = false;
									break;
								}
							}
						}
						//Update the database with the UnRegisters were done
						if (ClearUnregisters)
						{
							MineNolication.Database.ClearDeviceTokensToUnregister();
						}

                    }
                }
            }
        }

        /// <summary>
        /// Starts a long term polling process to update all the information.
        /// </summary>
        private async void DoCallDataPacket(CancellationToken cancellationToken)
        {
			// Holds the result of GetDataPacket, or true when homes were just added from settings.
			// The update block below runs only when it or the account packet result is true.
			bool currentHomeStatusIsOwner = false;

	        while (!cancellationToken.IsCancellationRequested)
		    {
		        bool SendUpdateMessage = false;

		        // One pass per second, plus an extra second after an update message is sent.
		        await Task.Delay(1000);

                if (MineNolication.Database.SV_CanRunGetDataPacket)
		        {
			        currentHomeStatusIsOwner = await GetDataPacket();
		        }
		        else
		        {
			        // Runs once per logout: the flag is cleared here, and the selection goes back
			        // to -1 so the next login's selection always raises notifications.
			        if (MineNolication.Database.SV_LogoutWasExecuted)
			        {
				        MineNolication.Database.SV_LogoutWasExecuted = false;

				        //Update UDPServer list and clear status on the lists because the user has logged out
				        UDPManager_Server.Instance.UpdateListOfDevicesFromDatabase();
				        SelectedHomeID = -1L;
				        SelectedGroupID = -1L;
						SelectedGroupDescription = "";
			        }

			        currentHomeStatusIsOwner = false;
		        }

                if (MineNolication.Database.SV_NewHomesAddedFromSettings)
                {
                    MineNolication.Database.SV_NewHomesAddedFromSettings = false;
					// When the data packet already reports home changes, the block below handles
					// it through SelectedHomeWasChanged, so the homes are not refreshed twice.
					if (!DataPacketHomeWithChanges)
					{
						RefreshHomesOfCurrentAccount();
						HomesWereChanged = true;
						SendUpdateMessage = true;
					}
					// Forces the update path below on this pass, unless a logout for an invalid
					// token is pending.
					if (!currentHomeStatusIsOwner && !InvalidTokenLogoutRequired)
						currentHomeStatusIsOwner = true;
                }

				// Only while polling is enabled. The flag survives until then, so changes made
				// while logged out are applied after login.
				if (MineNolication.Database.SV_CanRunGetDataPacket && UpdateIPAddressesOnUDPServer)
				{
					UDPManager_Server.Instance.UpdateListOfDevicesFromDatabase();
					UpdateIPAddressesOnUDPServer = false;
				}

				// While the token is invalid and the account packet failed, the update message is
				// sent on every 1 s pass until a subscriber acts on it.
				if (!GetAccountDataPacketResult && InvalidTokenLogoutRequired)
				{
					MessagingCenter.Send<MainViewModel>(this, ListOfEntitiesWasUpdated);
				}
                else
				if (currentHomeStatusIsOwner || GetAccountDataPacketResult)
				{
					if (AccountDataPacketHomesWithChanges)
					{
						HomesWereChanged = true;
						SendUpdateMessage = true;
					}

					if (DataPacketHomeWithChanges)
					{
						// A home change reselects the current home, which refreshes groups,
						// endpoints and scenes and already sends the update message.
						SelectedHomeWasChanged(MineNolication.Database.CurrentHome.HomeID);
						HomesWereChanged = true;
						SendUpdateMessage = true;
					}
					if (DataPacketGroupsWithChanges)
					{
						RefreshGroupsOfCurrentHome();
						GroupsWereChanged = true;
						SendUpdateMessage = true;
					}
					if (DataPacketDevicesWithChanges)
					{
						// Updates only firmware and online state on the endpoint cells, so the
						// list is not rebuilt and no update message is needed.
						RefreshDevicesOfCurrentHome();
					}
					if (DataPacketEndpointsWithChanges)
					{
						RefreshEndpointsOfCurrentHome();
						EndpointsWereChanged = true;
						SendUpdateMessage = true;
					}
					if (DataPacketEndpointValuesWithChanges)
					{
						// Values are pushed into existing cells, with no list rebuild and no
						// message.
						RefreshEndpointValuesOfCurrentHome();
					}
					if (DataPacketScenesWithChanges)
					{
						RefreshScenesOfCurrentHome();
						ScenesWereChanged = true;
						SendUpdateMessage = true;
					}
					if (DataPacketNotificationsWithChanges || AccountDataPacketNotificationsWithChanges)
					{
						NotificationsWereChanged = true;

						// Cleared here because the account packet sets its flag only every 18 s.
						// Without the reset, the notification change would be reported on every
						// pass in between.
						DataPacketNotificationsWithChanges = false;
						AccountDataPacketNotificationsWithChanges = false;

						SendUpdateMessage = true;
					}

					if (SendUpdateMessage)
					{
						MessagingCenter.Send<MainViewModel>(this, ListOfEntitiesWasUpdated);
						await Task.Delay(1000);
					}
				}
			}
		}

        /// <summary>
        /// Makes the GetDataPacket and stores the info in the database
        /// </summary>
        public async Task<bool> GetDataPacket()
        {
            // Resets every change flag first. On a failed or skipped request the caller therefore
            // sees no changes from a previous pass.
            try
            {
				DataPacketHomeWithChanges = false;
				DataPacketGroupsWithChanges = false;
				DataPacketDevicesWithChanges = false;
				DataPacketEndpointsWithChanges = false;
				DataPacketEndpointValuesWithChanges = false;
				DataPacketScenesWithChanges = false;
				DataPacketNotificationsWithChanges = false;
				bool DataPacketMacrosWithChanges = false;

                bool ret = false;

				var CurrentHome = MineNolication.Database.CurrentHome;

                // A current home ID of 0 or less skips the request and returns false.
                if (CurrentHome.HomeID > 0)
                {
					SerialsAux = MineNolication.Database.MobilePacketSerialsForCurrentHome;

                    var hcsResponse = await HCSBizDP.GetDataPacket(CurrentHome.HomeID, 10000, SerialsAux);

                    if (ResponseContractHelper.ResponseIsSuccess(hcsResponse.ResponseStatus))
                    {
                        // Null-conditional: a response without access control info compares as
                        // null. It overwrites a stored code with null, which clears the entry code
                        // text.
                        if (hcsResponse?.AccessControlInfo?.EntryCode != this.EntryCodeForCurrentHome)
                        {
                            AccessControlDPInfoDBItem dbAccessControlDPInfo = new AccessControlDPInfoDBItem();
                            dbAccessControlDPInfo.HomeID = CurrentHome.HomeID;
                            dbAccessControlDPInfo.EntryCodeForCurrentHome = hcsResponse.AccessControlInfo?.EntryCode;
                            MineNolication.Database.AccessControlDPInfo = dbAccessControlDPInfo;

                            ProcessEntryCodeForHome();
                        }

						// A non-zero serial means that part changed. Its new serial is copied into
						// SerialsAux, which is saved below only when some part changed.
						if (hcsResponse.NewSerials.Home != 0)
						{
							DataPacketHomeWithChanges = true;
							if (hcsResponse.Home != null) {
								// Same ID updates the stored home fields. A different ID replaces
								// the current home with the returned one.
								if (hcsResponse.Home.HomeID == CurrentHome.HomeID) {
									var homeDbItem = new HomeDBItem ();
									homeDbItem.HomeID = hcsResponse.Home.HomeID;
									homeDbItem.Description = hcsResponse.Home.Description;
									homeDbItem.IsDefault = hcsResponse.Home.IsDefault;
									homeDbItem.IsOnline = hcsResponse.Home.IsOnline;
									homeDbItem.IsOwner = hcsResponse.Home.IsOwner;
									homeDbItem.RemoteAccessKey = hcsResponse.Home.RemoteAccessKey;
									MineNolication.Database.UpdateCurrentHomeFields (homeDbItem);
								} else {
									var homeDbItem = new HomeDBItem ();
									homeDbItem.HomeID = hcsResponse.Home.HomeID;
									homeDbItem.Description = hcsResponse.Home.Description;
									homeDbItem.IsDefault = hcsResponse.Home.IsDefault;
									homeDbItem.IsOnline = hcsResponse.Home.IsOnline;
									homeDbItem.IsOwner = hcsResponse.Home.IsOwner;
									homeDbItem.RemoteAccessKey = hcsResponse.Home.RemoteAccessKey;
									MineNolication.Database.CurrentHome = homeDbItem;
								}
							}
							SerialsAux.Home = hcsResponse.NewSerials.Home;
						}
						if (hcsResponse.NewSerials.Groups != 0)
						{
							DataPacketGroupsWithChanges = true;
							SerialsAux.Groups = hcsResponse.NewSerials.Groups;
							if (hcsResponse.Groups != null) {
								bool SelectedGroupWasFound = false;
								List <GroupDBItem > newItems = new List < GroupDBItem >  ();
								foreach (var item in hcsResponse.Groups) {
									var dbItem = new GroupDBItem ();
									dbItem.GroupID = item.GroupID;
									dbItem.HomeID = CurrentHome.HomeID;
									dbItem.Description = item.Description;
									dbItem.IsSelected = (SelectedGroupID == dbItem.GroupID);
									if (dbItem.IsSelected)
										SelectedGroupWasFound = true;
									newItems.Add (dbItem);
								}
								//We must verify if the new CurrentHome has the Groups marked as IsSelected.
								//If nothing is selected, the Database won't call RemoveAllGroupsAndAddNewListFromCurrentHome method
								MineNolication.Database.GroupsOfCurrentHome = newItems;
								if (!SelectedGroupWasFound)
								{
									if (MineNolication.Database.GroupsOfCurrentHome.Count > 0)
									{
										this.SelectedGroupID = 0L;
										SelectedGroupWasChanged(MineNolication.Database.GroupsOfCurrentHome[0].GroupID);
                                    }
                                    else
									{
										this.SelectedGroupID = 0L;
										MineNolication.Database.UpdateSelectedGroupForCurrentHome(0L);
                                    }
								}
							}
						}
						if (hcsResponse.NewSerials.Devices != 0)
						{
							DataPacketDevicesWithChanges = true;
							SerialsAux.Devices = hcsResponse.NewSerials.Devices;
							if (hcsResponse.Devices != null) {
								List <DeviceDBItem > newItems = new List < DeviceDBItem >  ();
								foreach (var item in hcsResponse.Devices) {
									newItems.Add (EntityDevicesHelper.DeviceToDeviceDBItem (item, MineNolication.Database.CurrentHome.HomeID));
								}
								// A changed serial with no device list clears the devices instead
								// of keeping the old ones.
								MineNolication.Database.SetDevicesForHome (CurrentHome.HomeID, newItems);
							} else {
								MineNolication.Database.DevicesOfCurrentHome = null;
							}
						}
						if (hcsResponse.NewSerials.Endpoints != 0)
						{
							DataPacketEndpointsWithChanges = true;
							SerialsAux.Endpoints = hcsResponse.NewSerials.Endpoints;
                            if (hcsResponse.Endpoints != null)
							{
								List <DataPacketEndpointDBItem > newItemsDataPacket = new List <DataPacketEndpointDBItem >();
								List <EndpointDBItem > newItems = new List < EndpointDBItem >  ();
                                foreach (var item in hcsResponse.Endpoints)
                                {
                                    newItems.Add(EntityEndpointsHelper.EndpointToEndpointDBItem(item, CurrentHome.HomeID));
                                    // The powerMeter endpoints are excluded by the backend so it is also excluded from converting
                                    if (item.EndpointType != EndpointType.PowerMeter && item.EndpointType != EndpointType.EndpointManager)
                                    {
                                        newItemsDataPacket.Add(EntityEndpointsHelper.EndpointToDataPacketEndpointDBItem(item, CurrentHome.HomeID));
                                    }
								}
								MineNolication.Database.EndpointsOfCurrentHome = newItems;
								MineNolication.Database.DataPacketEndpointsOfCurrentHome = newItemsDataPacket;
							} 
							else
							{
								MineNolication.Database.EndpointsOfCurrentHome = null;
								MineNolication.Database.DataPacketEndpointsOfCurrentHome = null;
                            }
						}

						//We need to force this validation because in some cases there are no endpoints associated with Devices in DB and the backend doesn't create new serial, so they are not update
						if (MineNolication.Database.DevicesOfCurrentHome.Count > 0 && MineNolication.Database.EndpointsOfCurrentHome.Count == 0 && hcsResponse.NewSerials.Endpoints == 0)
						{
							DataPacketEndpointsWithChanges = true;
							SerialsAux.Endpoints = 0;
						}

						// Skipped when the new serial equals the one already stored, so the same
						// values are not applied twice.
						if (hcsResponse.NewSerials.EndpointValues != 0 && hcsResponse.NewSerials.EndpointValues != MineNolication.Database.MobilePacketSerialsForCurrentHome.EndpointValues)
						{
							DataPacketEndpointValuesWithChanges = true;

							//We set here, because we don't want to lose this info in the moment we set all the endpoints for the current home when the SerialsAux variable is stored
							MineNolication.Database.MobilePacketSerialsForCurrentHome.EndpointValues = hcsResponse.NewSerials.EndpointValues;
                            if (hcsResponse.EndpointValues != null)
                            {
                                MineNolication.Database.EndpointValuesOfCurrentHome = hcsResponse.EndpointValues;
                            }
						}

						if (hcsResponse.NewSerials.Scenes != 0)
						{
							DataPacketScenesWithChanges = true;
							SerialsAux.Scenes = hcsResponse.NewSerials.Scenes;
							if (hcsResponse.Scenes != null) {
								List <SceneDBItem > newItems = new List < SceneDBItem >  ();
								foreach (var item in hcsResponse.Scenes) {
									newItems.Add (EntityScenesHelper.SceneToSceneDBItem (item, CurrentHome.HomeID));
								}
								MineNolication.Database.ScenesOfCurrentHome = newItems;
							} else {
								MineNolication.Database.ScenesOfCurrentHome = null;
							}
						}
						// Assigned on every response, unlike the other flags, so a 0 serial clears
						// it.
						DataPacketNotificationsWithChanges = hcsResponse.NewSerials.Notifications != 0;
						if (DataPacketNotificationsWithChanges)
						{
							SerialsAux.Notifications = hcsResponse.NewSerials.Notifications;
						}
						if (hcsResponse.NewSerials.Macros != 0)
						{
							DataPacketMacrosWithChanges = true;
							SerialsAux.Macros = hcsResponse.NewSerials.Macros;
						}

						//If any serial was updated
						if (DataPacketHomeWithChanges || DataPacketGroupsWithChanges || DataPacketDevicesWithChanges || DataPacketEndpointsWithChanges || DataPacketScenesWithChanges ||
							DataPacketNotificationsWithChanges || DataPacketMacrosWithChanges)
						{
	                        MineNolication.Database.MobilePacketSerialsForCurrentHome = SerialsAux;

						}

						// Device or endpoint changes can move addresses, so the UDP server list is
						// reloaded on the next pass.
						if (DataPacketDevicesWithChanges || DataPacketEndpointsWithChanges)
						{
							//We need to update list od addresses for UDPServer if something has changed on the devices or endpoints associated.
							UpdateIPAddressesOnUDPServer = true;
                        }
					}
					ret = ResponseContractHelper.ResponseIsSuccess(hcsResponse.ResponseStatus);
				}

				return ret;
            }
            catch (Exception ex)
            {
                return ex.Message == "";
            }
        }

        /// <summary>
        /// Makes the GetAccountDataPacket and stores the info in the database
        /// </summary>
        public async Task<bool> GetAccountDataPacket()
        {
            try
            {
                AccountDataPacketAccountWithChanges = false;
                AccountDataPacketHomesWithChanges = false;
                AccountDataPacketNotificationsWithChanges = false;
                bool ret = false;

                // With no access token, nothing is requested, the result is false and
                // InvalidTokenLogoutRequired keeps its value.
                if (!String.IsNullOrWhiteSpace (MineNolication.Database.Account.AccessToken))
                {
                    SerialsAccountAux = MineNolication.Database.AccountPacketSerialsForAccount;

                    var hcsResponse = await HCSBizADP.GetAccountDataPacket(10000, SerialsAccountAux);

                    if (ResponseContractHelper.ResponseIsSuccess(hcsResponse.ResponseStatus))
                    {
                        if (hcsResponse.NewSerials.Account != 0)
                        {
                            AccountDataPacketAccountWithChanges = true;
                            SerialsAccountAux.Account = hcsResponse.NewSerials.Account;
                        }

                        if (hcsResponse.NewSerials.Homes != 0)
                        {
                            AccountDataPacketHomesWithChanges = true;
                            SerialsAccountAux.Homes = hcsResponse.NewSerials.Homes;
                            List<HomeDBItem> newItems = null;
                            if (hcsResponse.Homes != null)
                            {
                                newItems = new List<HomeDBItem>();
                                foreach (var item in hcsResponse.Homes)
                                {
                                    // Only homes with Virtual set are stored. A changed serial
                                    // with no home list stores null.
                                    if (item.Virtual)
                                    {
                                        newItems.Add(EntityHomesHelper.HomeItemToHomeDb(item));
                                    }
                                }
                            }
                            MineNolication.Database.Homes = newItems;
                        }

                        AccountDataPacketNotificationsWithChanges = hcsResponse.NewSerials.Notifications != 0;
                        if (AccountDataPacketNotificationsWithChanges)
                        {
                            SerialsAccountAux.Notifications = hcsResponse.NewSerials.Notifications;
                        }

                        //I could have a last couple of bits in this variable, indicates that a specific push notification provider has to be configured again on the server (Google Mobile Messages Services or Apple APN)
                        var shouldRegisterProviderAgain = hcsResponse.NewSerials.PushProvidersExpired != 0;
                        if (shouldRegisterProviderAgain)
                        {
                            SerialsAccountAux.PushProvidersExpired = hcsResponse.NewSerials.PushProvidersExpired;
                            // Unregister and register run on the main thread in that order, so the
                            // push registration is made again.
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                PushNotification.Plugin.CrossPushNotification.Current.Unregister();
                                PushNotification.Plugin.CrossPushNotification.Current.Register();
                            });
                        }

                        // The serials are stored only when something changed, so a response with
                        // no changes leaves the database untouched.
                        if (AccountDataPacketAccountWithChanges || AccountDataPacketHomesWithChanges || AccountDataPacketNotificationsWithChanges ||
                            shouldRegisterProviderAgain)
                        {
                            MineNolication.Database.AccountPacketSerialsForAccount = SerialsAccountAux;
                        }
                    }
                    ret = ResponseContractHelper.ResponseIsSuccess(hcsResponse.ResponseStatus);
                    // Set only after a request, so it reflects the latest account packet.
                    // DoCallDataPacket reads it together with the packet result.
                    InvalidTokenLogoutRequired = ResponseContractHelper.ResponseIsAuthorizationError(hcsResponse.ResponseStatus);
                }
                return ret;
            }
            catch (Exception ex)
            {
                return ex.Message == "";
            }
        }

        /// <summary>
        /// Updates the status of the page components based on the information retreived by the dataPacket
        /// </summary>
        private void RefreshHomesOfCurrentAccount()
        {
            lvHomes.Clear();
            var aHomes = MineNolication.Database.Homes;
            foreach (var homeDB in aHomes)
            {
                var hI = new TextWithAnyDetailCellViewModel
	            {
		            ID = homeDB.HomeID,
	                Text = homeDB.Description,
		            IsSelected = homeDB.HomeID == SelectedHomeID,
                    Detail = homeDB.IsOwner? "" : StringResources.Instance.Common.Guest
	            };
                lvHomes.Add(hI);
            }
            // The home selector is shown only when there are at least two homes. For example, 1
            // home hides it.
            IsBtnSelectHomeIsVisible = lvHomes.Count > 1;

			//Solve something weird.
			// We need to verify if both conditions are the same.
			// Both, core and BusinessLayer have their own sets of entities (cache)
			// Very weird situation
			var isOff = !true;
			// Two states reset the selection: no homes with current home 0, or homes present with
			// a current home set but nothing selected. The first clears the selection. The second
			// selects the stored current home.
			if (MineNolication.Database.Homes.Count == 0 && MineNolication.Database.CurrentHome.HomeID == 0L)
				isOff = true;
			if (MineNolication.Database.Homes.Count > 0 && MineNolication.Database.CurrentHome.HomeID > 0L && SelectedHomeID == 0L)
				isOff = true;
			if (isOff)
			{
				IsBtnSelectHomeIsVisible = false;
				if (SelectedHomeID == 0L && MineNolication.Database.CurrentHome.HomeID > 0L)
					SetSelectedHomeAfterChange(MineNolication.Database.CurrentHome.HomeID);
				else
					SelectedHomeID = 0;
			    RefreshGroupsOfCurrentHome();
				RefreshEndpointsOfCurrentHome();
				RefreshScenesOfCurrentHome();

				HomesWereChanged = true;
				GroupsWereChanged = true;
				EndpointsWereChanged = true;
				ScenesWereChanged = true;
				NotificationsWereChanged = false;

                //Change the value of a variable to update on the next DataPacket call
                UpdateIPAddressesOnUDPServer = true;
			}
        }

        /// <summary>
        /// Updates the status of the page components based on the information retreived by the dataPacket
        /// </summary>
        void RefreshGroupsOfCurrentHome()
        {
			// Selection is cleared first, so a refresh with no groups leaves SelectedGroupID at 0
			// and the description empty.
			lvGroups.Clear ();
			SelectedGroupDescription = "";
            SelectedGroupID = 0L;
			var aGroups = MineNolication.Database.GroupsOfCurrentHome;
			if (aGroups.Count > 0)
			{
				bool CurrentSelectedWasFound = false;
				foreach (var gr in aGroups)
                {
					var gi = new TextWithAnyDetailCellViewModel
	                    {
		                    ID = gr.GroupID,
	                        Text = gr.Description
					    };
					if (gr.IsSelected)
					{
						SelectedGroupDescription = gr.Description;
						SelectedGroupID = gr.GroupID;
						gi.IsSelected = true;
						CurrentSelectedWasFound = true;
					}
					lvGroups.Add (gi);
				}
				//Somehow it couldn't find an non-deleted selected group, we need to re-execute the change method over a valid group se we don't lose track of data
				if (!CurrentSelectedWasFound)
				{
					if (lvGroups.Count > 0)
					{
						SelectedGroupDescription = lvGroups [0].Text;
						SelectedGroupID = lvGroups [0].ID;
						lvGroups [0].IsSelected = true;
						MineNolication.Database.UpdateSelectedGroupForCurrentHome (lvGroups[0].ID);
					}
				}
			}
        }

		/// <summary>
		/// Updates data related with the device
		/// </summary>
		void RefreshDevicesOfCurrentHome()
		{
			lock (LockerForListOfEndpoints)
			{
			foreach (var endpM in lvEndpointsItems)
			{
				// Endpoints whose device is not in the database keep their current state.
				var deviceItem = MineNolication.Database.DevicesOfCurrentHome.Find((DeviceDBItem d) => d.DeviceID == endpM.DeviceID);
				if (deviceItem != null)
				{
					endpM.UpdateNewFirmwareAvailableValue(deviceItem.NewFirmwareAvailable);
					endpM.SetEndpointToOnlineOffline(deviceItem.IsOnline);
				}
            }
			}
		}

		/// <summary>
		/// Updates the status of the page components based on the information retreived by the dataPacket
		/// </summary>
		void RefreshEndpointsOfCurrentHome()
		{
			// Reset to false first and then set to true when any endpoint is added. The property
			// raises a change only on a real change, so this pair still notifies the page after a
			// previous true.
			lvEndpointsItemsWasModified = false;
			var aEndpoints = MineNolication.Database.DataPacketEndpointsOfCurrentHome;
			lock (LockerForListOfEndpoints)
			{
			// The list is rebuilt from scratch, so the lookup below finds only items added earlier
			// in this pass. A repeated EndpointID in the database is added once.
			lvEndpointsItems.Clear ();
			foreach (var endpDB in aEndpoints)
            {
				// Only endpoints that belong to the selected group are listed. Endpoints without
				// groups are never shown.
				if (endpDB.Groups != null && endpDB.Groups.Find((Group gr) => gr.GroupID == SelectedGroupID) != null)
				{
					//We need to get the DeviceItem associated with the current endpoint to get the IsOnline property.
                    bool newFirmwareAvailable = false;
                    // Online by default when the device is not found.
                    bool isOnline = true;
					var device =  MineNolication.Database.DevicesOfCurrentHome.Find((DeviceDBItem d) => d.DeviceID == endpDB.DeviceID);
					if (device != null)
					{
						if (device.NewFirmwareAvailable)
                        {
                            newFirmwareAvailable = true;
						}

						isOnline = device.IsOnline;
                        // Devices of model FENSANIA4500 always show as online, whatever the device
                        // reports. This call throws if DeviceModel is null.
                        if (device.DeviceModel.Equals("FENSANIA4500"))
						{
							isOnline = true;
						}
					}

					var currentHome = MineNolication.Database.CurrentHome;
					bool AddAuxEndp = false;
					EndpointCellViewModel et = lvEndpointsItems.Find((EndpointCellViewModel ei) => ei.EndpointID == endpDB.EndpointID);
					if (et == null)
					{
						et = new EndpointCellViewModel(endpDB, newFirmwareAvailable, isOnline, currentHome.IsOwner);
						AddAuxEndp = true;
						lvEndpointsItemsWasModified = true;
					}

					//Solves the problem if the user clicks on an endpoint while we are in the middle of a UDP command call
					et.IsSelected = false;

					//We need to compare the content to see if anything has changed
					et.Description = endpDB.Description;
					et.MessagesBackup = et.Messages;
					et.DeviceImageName =  Utilities.MainPageHelper.GetDeviceIconName(endpDB.EndpointType); 

					// New cells without an EndpointTypeHelper are never added to the list.
					if (AddAuxEndp && et.EndpointTypeHelper != null)
					{
						lvEndpointsItems.Add(et);
					}
				}
            }
			}
		}

		/// <summary>
		/// Updates the status of the page components based on the information retreived by the dataPacket
		/// </summary>
		public void RefreshEndpointValuesOfCurrentHome()
		{
			var AllEndpointValues = MineNolication.Database.EndpointValuesOfCurrentHome;
			if (AllEndpointValues != null && AllEndpointValues.Count > 0)
			{
				lock (LockerForListOfEndpoints)
				{
				foreach (var endp in lvEndpointsItems)
				{
					var endpDB = AllEndpointValues.Find((EndpointValues edb) => edb.EndpointID == endp.EndpointID);
                    if (endpDB != null)
					{
						//Everything is updated from the Values collection, the variables are no longer useful
						endp.UpdateEndpointValues(true, endpDB.Values, "", false);
                    }
                }                 
				}
			}
        }

        /// <summary>
        /// Updates the status of the page components based on the information retreived by the dataPacket
        /// </summary>
        void RefreshScenesOfCurrentHome()
        {
            lvScenesItemsWasModified = false;
            var aScenes = MineNolication.Database.ScenesOfCurrentHome;

			// Mark and sweep: every cell is flagged here, and the loop below unflags the ones
			// still in the selected group.
			foreach (SceneCellViewModel sceneM in plvScenesItems)
            {
				//If the scene item exist in the newest dataPacket, will set this value to false
				sceneM.FlaggedForDeletion = true;
            }

            //Will Add or Update the scene items
            bool someScenesWereIncluded = false;
            foreach (var sceneDB in aScenes)
            {
                if (sceneDB.Groups != null && sceneDB.Groups.Find((Group gr) => gr.GroupID == SelectedGroupID) != null)
                {
                    someScenesWereIncluded = true;
					bool AddAuxScene = false;
					SceneCellViewModel sceneM = plvScenesItems.Find((SceneCellViewModel si) => si.SceneID == sceneDB.SceneID);
                    if (sceneM == null)
                    {
                        sceneM = new SceneCellViewModel();
                        AddAuxScene = true;
                        lvScenesItemsWasModified = true;
                    }

					sceneM.SceneID = sceneDB.SceneID;
					sceneM.Description = sceneDB.Description;
					sceneM.FlaggedForDeletion = false;
					sceneM.Status = EntityScenesHelper.GetProgrammingDescription(sceneDB.Triggers);

					if (sceneDB.Triggers != null && sceneDB.Triggers.Count > 0)
					{
						sceneM.TriggersCount = sceneDB.Triggers.Count;
						sceneM.TriggersAreEnabled = sceneDB.TriggersAreEnabled;
						if (sceneDB.TriggersAreEnabled)
							sceneM.Messages = StringResources.Instance.ScenesPage.Ready;
						else
							sceneM.Messages = StringResources.Instance.ScenesPage.ProgrammingDisabled;
					}
					else
					{
						sceneM.Messages = sceneM.Messages = StringResources.Instance.ScenesPage.Ready;
						sceneM.TriggersCount = 0;
						sceneM.TriggersAreEnabled = false;
					}

					sceneM.MessagesBackup = sceneM.Messages;
					if (AddAuxScene)
						plvScenesItems.Add(sceneM);
				}
            }
            if (!someScenesWereIncluded)
                lvScenesItemsWasModified = true;

			// Always set, after the reset to false at the start, so every refresh notifies the
			// scenes page even when nothing was added.
			lvScenesItemsWasModified = true;
        }
    }
}
