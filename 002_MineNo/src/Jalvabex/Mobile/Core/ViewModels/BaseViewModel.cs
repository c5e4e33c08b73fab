/*
 * Base for page view models: it exposes an error message with derived visibility, the customer
 * colour and a set of Reload...FromCloud methods. Each reload asks the home cloud business layer
 * for one kind of data and checks the response status. On success it replaces the matching list in
 * the shared MineNolication.Database, where other view models read it. Every reload except the
 * homes one depends on the current home and returns false without calling the cloud when its
 * HomeID is zero or less. A failed response leaves the cached list untouched.
 */
using System;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class BaseViewModel : BaseNotify
	{
		//Business layer
		private HomeCloudServiceBusiness pHCSBiz;
		/// <summary>
		/// Created on first access with the access token current at that moment; the same instance
		/// is then reused for the life of the view model.
		/// </summary>
		protected HomeCloudServiceBusiness HCSBiz {
			get {
				if (pHCSBiz == null) {
					pHCSBiz = new HomeCloudServiceBusiness (MineNolication.Database.Account.AccessToken);
				}

				return pHCSBiz;
			}
		}

		//Message to be shown on the Page
		protected string errorMessageText;
		public string ErrorMessageText {
			get {
				return errorMessageText;
			}
			set {
				if (String.Equals (errorMessageText, value, StringComparison.OrdinalIgnoreCase)) {
					return;
				}

				// The setter stores the text and then announces both ErrorMessageText and
				// IsErrorMessageVisible, because visibility is computed from the text.
				this.SetPropertyChanged (ref errorMessageText, value);
				this.SetPropertyChanged ("IsErrorMessageVisible");

				OnPropertyChanged ("IsErrorMessageVisible");
				OnPropertyChanged ("ErrorMessageText");
			}
		}

		protected bool isErrorMessageVisible;
		public bool IsErrorMessageVisible {
            get {
                // Visibility is derived from the text, not from isErrorMessageVisible. A null,
                // empty or whitespace message hides the error, and any other text shows it. The
                // value the setter stores is never read here.
                return !string.IsNullOrWhiteSpace(errorMessageText);
            }

			set {
				if (isErrorMessageVisible == value) {
					return;
				}
				this.SetPropertyChanged (ref isErrorMessageVisible, value);
				OnPropertyChanged ("IsErrorMessageVisible");
			}
		}

		private Color customerColor;
		public Color CustomerColor {
			get {
				return customerColor;
			}
			private set {
				if (Equals (customerColor, value)) {
					return;
				}
				customerColor = value;
				OnPropertyChanged ("CustomerColor");
			}
		}

		public BaseViewModel ()
		{
			// The colour is read once, at construction, from the shared resource dictionary.
			CustomerColor = ResourceDictionaryHelper.Instance.CustomerColor;
		}

		public async Task<bool> ReloadHomesFromCloud()
        {
            ListOfHomesResponse response = await HCSBiz.EnumHomes();
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if (rslt)
            {
                List<HomeDBItem> homes = null;

                // When the response carries no home list, Database.Homes is set to null rather
                // than to an empty list.
                if (response.Homes != null)
                {
                    homes = new List<HomeDBItem>();

                    foreach (var item in response.Homes)
                    {
                        // Only homes flagged Virtual are cached; the others are dropped.
                        if (item.Virtual)
                        {
                            homes.Add(EntityHomesHelper.HomeItemToHomeDb(item));
                        }
                    }
                }

                MineNolication.Database.Homes = homes;
            }

			return rslt;
        }

        public async Task<bool> ReloadGroupsFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID<=0)
            {
                return false;
            }

            ListOfGroupsResponse response = await HCSBiz.EnumGroups(MineNolication.Database.CurrentHome.HomeID);
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if(rslt)
            {
                List<GroupDBItem> Groups = null;

                if (response.Groups != null)
                {
					//adjusts thr Is Selected property
					GroupDBItem aux = MineNolication.Database.GroupsOfCurrentHome.Find(g => g.IsSelected);
					// The previously selected group stays selected. If none was selected, the
					// first cached group stands in, and if the cache is empty a blank GroupDBItem
					// is used.
					if (aux == null)
					{
						if (MineNolication.Database.GroupsOfCurrentHome.Count > 0)
						{
							aux = MineNolication.Database.GroupsOfCurrentHome[0];
						}
						else
						{
							aux = new GroupDBItem();
						}
					}

                    Groups = new List<GroupDBItem>();
                    
                    foreach (var item in response.Groups)
                    {
						GroupDBItem itemDb = new GroupDBItem();

						itemDb.GroupID = item.GroupID;
						itemDb.HomeID = item.HomeID;
						itemDb.Description = item.Description;
						// Example: with the earlier selection on group 7 and a response holding
						// groups 5, 7 and 9, only group 7 ends up selected; if group 7 is absent
						// from the response, none is.
						itemDb.IsSelected = (itemDb.GroupID == aux.GroupID);

                        Groups.Add(itemDb);
                    }
                }

                // A null Groups in the response sets the cache to null.
                MineNolication.Database.GroupsOfCurrentHome = Groups;
            }

			return rslt;
        }

		public async Task<bool> ReloadScenesFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0)
            {
                return false;
            }

            ListOfScenesResponse response = await HCSBiz.EnumScenes(MineNolication.Database.CurrentHome.HomeID);
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if (rslt)
            {
				List<SceneDBItem> scenes = null;

                if (response.Scenes != null)
                {
					scenes = new List<SceneDBItem>();

					foreach (var item in response.Scenes)
					{
						// Each scene is converted with its own HomeID from the response, unlike
						// devices and endpoints, which take the current home's ID.
						scenes.Add(EntityScenesHelper.SceneToSceneDBItem(item, item.HomeID));
					}                   
                }

				MineNolication.Database.ScenesOfCurrentHome = scenes;
            }

			return rslt;
		}

		public async Task<bool> ReloadGuestAccountsFromCloud()
        {
            // The guest-account request itself is not tied to a home, yet this method still
            // returns false when no current home is set.
            if (MineNolication.Database.CurrentHome.HomeID <= 0)
            {
                return false;
            }

            ListOfGuestAccountsResponse response = await HCSBiz.EnumGuestAccounts();
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if (rslt)
            {
				List<GuestAccountDBItem> guestAccounts = null;

                if (response.GuestAccounts != null)
                {
					guestAccounts = new List<GuestAccountDBItem>();

                    // Guest accounts get local IDs numbered from 1 in response order, so three
                    // accounts become 1, 2 and 3. The IDs are regenerated on every reload.
                    int id = 1;

					foreach (var item in response.GuestAccounts)
					{
						GuestAccountDBItem itemDb = new GuestAccountDBItem();
                        itemDb.ID = id;
                        itemDb.Firstname = item.FirstName;
                        itemDb.Lastname = item.LastName;
                        itemDb.Email= item.EMail;
                        itemDb.HomeIDs = item.HomeIDs;

                        guestAccounts.Add(itemDb);

                        id++;
					}                   
                }

				MineNolication.Database.GuestAccounts = guestAccounts;
            }

			return rslt;
        }

		public async Task<bool> ReloadDevicesAndEndpointsFromCloud()
		{
			// Devices are loaded first, and endpoints are requested only if the device reload
			// succeeded. A false result can therefore come from either step. A device success
			// followed by an endpoint failure leaves new devices beside old endpoints.
			bool rslt = await ReloadDevicesFromCloud();

			if (rslt)
			{
				rslt = await ReloadEndpointsFromCloud();
			}

			return rslt;
		}

		public async Task<bool> ReloadEndpointsFromCloud()
        {
            if (MineNolication.Database.CurrentHome.HomeID <= 0)
            {
                return false;
            }

            ListOfEndpointsResponse response = await HCSBiz.EnumEndpointsForHome(MineNolication.Database.CurrentHome.HomeID);
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if (rslt)
            {
				List<EndpointDBItem> endpoints = null;

                if (response.Endpoints != null)
                {
					endpoints = new List<EndpointDBItem>();

					foreach (var item in response.Endpoints)
					{
						// Endpoints are stamped with the current home's ID.
						endpoints.Add(EntityEndpointsHelper.EndpointToEndpointDBItem(item, MineNolication.Database.CurrentHome.HomeID));
					}                   
                }

				MineNolication.Database.EndpointsOfCurrentHome = endpoints;
			}

			return rslt;
		}

		public async Task<bool> ReloadDevicesFromCloud()
		{
            if (MineNolication.Database.CurrentHome.HomeID <= 0)
            {
                return false;
            }

            ListOfDevicesResponse response = await HCSBiz.EnumDevices(MineNolication.Database.CurrentHome.HomeID);
            bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

            if (rslt)
            {
                List<DeviceDBItem> devices = null;

                if (response.Devices != null)
                {
                    devices = new List<DeviceDBItem>();

                    foreach (var item in response.Devices)
                    {
                        devices.Add(EntityDevicesHelper.DeviceToDeviceDBItem(item, MineNolication.Database.CurrentHome.HomeID));
                    }
                }

                MineNolication.Database.DevicesOfCurrentHome = devices;
            }

			return rslt;
		}
	}
}
