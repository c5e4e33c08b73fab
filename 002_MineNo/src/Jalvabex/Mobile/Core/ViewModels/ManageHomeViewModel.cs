/*
 * Validates, creates and edits homes. The page sets the two description-valid flags, the time-zone
 * index and, through SaveLocationInformation, the coordinates. CanSaveHome checks the names, then
 * CreateHomeAndDefaultGroup or EditHome sends the home to the cloud and reloads the home cache.
 * Editing a home whose time zone changed also asks the cloud to reboot every cached device of the
 * current home.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Business;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class ManageHomeViewModel : BaseViewModel
	{
		private bool isHomeDescriptionValid;
		public bool IsHomeDescriptionValid {
			get {
				return isHomeDescriptionValid;
			}
			set {
				if (isHomeDescriptionValid == value) {
					return;
				}
				this.SetPropertyChanged (ref isHomeDescriptionValid, value);
				OnPropertyChanged ("IsHomeDescriptionValid");
			}
		}

		private bool isGroupDescriptionValid;
		public bool IsGroupDescriptionValid {
			get {
				return isGroupDescriptionValid;
			}
			set {
				if (isGroupDescriptionValid == value) {
					return;
				}
				this.SetPropertyChanged (ref isGroupDescriptionValid, value);
				OnPropertyChanged ("IsGroupDescriptionValid");
			}
		}

		//Current Location has changed
		private bool locationHasChanged;
		/// <summary>
		/// Read-only here; it changes only through SaveLocationInformation.
		/// </summary>
		public bool LocationHasChanged  {
            get {
				return locationHasChanged;
			}
		}

        //Stores the home Latitude and Longitude
        private double homeLatitude;
        private double homeLongitude;

		private int selectedIndexForTimeZone;
		public int SelectedIndexForTimeZone {
			get {
				return selectedIndexForTimeZone;
			}
			set {
				if (selectedIndexForTimeZone == value) {
					return;
				}
				this.SetPropertyChanged (ref selectedIndexForTimeZone, value);
				OnPropertyChanged ("SelectedIndexForTimeZone");
			}
		}

		public ManageHomeViewModel() : base()
		{
			locationHasChanged = false;
		}

        /// <summary>
        /// After the home is set it controls if the location must be updated or not
        /// </summary>
        /// <param name="latitude">Latitude.</param>
        /// <param name="longitude">Longitude.</param>
        /// <param name="hasChanged">Whether the location has changed.</param>
        public void SaveLocationInformation(double latitude, double longitude, bool hasChanged)
        {
            // CreateHomeAndDefaultGroup and EditHome read these values later, so this must be
            // called before either of them for the coordinates to be sent.
            homeLatitude = latitude;
            homeLongitude = longitude;
            locationHasChanged = hasChanged;
        }

        public bool CanSaveHome(long homeID, string homeDescription)
		{
			ErrorMessageText = "";

			bool rslt = IsHomeDescriptionValid;

			if (rslt)
			{
                // A HomeID of 0 marks a new home, which is created together with a default group,
                // so the group name must be valid too.
                if (homeID == 0)
                {
                    rslt = IsGroupDescriptionValid;
                }

                if (rslt)
				{
					//verify duplicated home description
					foreach (var item in MineNolication.Database.Homes)
					{
						// Duplicate names are matched ignoring case, and the home being edited is
						// skipped, as for groups.
						if (item.Description.ToLower() == homeDescription.ToLower() && item.HomeID != homeID)
						{
							rslt = false;
							ErrorMessageText = StringResources.Instance.HomesPage.DuplicatedHomeName;
							break;
						}
					}
				}
                else
                {
                    ErrorMessageText = StringResources.Instance.GroupsPage.GroupNameIsMandatory;
                }
			}
			else
			{
				ErrorMessageText = StringResources.Instance.HomesPage.HomeNameIsMandatory;
			}

			return rslt;
		}

		/// <summary>
		/// Gets time zone ID from position in the time zone display list
		/// </summary>
		/// <returns>The time zone I.</returns>
		private int GetTimeZoneIDFromSelectedIndex()
		{
			int timeZoneYD = 0;
			int selectedIndex = 0;

			// The selected index is a position in Database.TimeZones. Index 2 returns the
			// TimeZoneID of the third entry, and an index outside the list returns 0.
			foreach (var item in MineNolication.Database.TimeZones)
			{
				if (selectedIndex == SelectedIndexForTimeZone)
				{
					timeZoneYD = item.TimeZoneID;
					break;
				}
				selectedIndex++;
			}

			return timeZoneYD;
		}

		public async Task<bool> CreateHomeAndDefaultGroup(string homeDescription, string defaultGroupDescription)
		{
			Home home = new Home();

			home.HomeID = 0;
			home.Description = homeDescription;
			home.TimeZoneID = GetTimeZoneIDFromSelectedIndex();

			// Coordinates are sent only when both are non-zero, so a home at latitude 0 or
			// longitude 0 is treated as having no location.
			if (homeLatitude != 0 && homeLongitude != 0)
			{
				if (home.Location == null)
				{
					home.Location = new LocationInformation();
				}

				// ToString uses the current culture, so a decimal comma is replaced to always send
				// a period; for example, "45,5" becomes "45.5".
				home.Location.Latitude = homeLatitude.ToString().Replace(',', '.');
				home.Location.Longitude = homeLongitude.ToString().Replace(',', '.');
			}

			HomeResponse response = await HCSBiz.CreateHomeAndGroups(home, defaultGroupDescription);
			bool rslt = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

			if (rslt)
            {
                rslt = await ReloadHomesFromCloud();
            }

			return rslt;
		}

		public async Task<bool> EditHome(Home home)
		{
			bool Result = false;
			bool RebootDevices = false;

			// The home is fetched from the cloud first, so that fields not set here are sent back
			// unchanged and the old time zone can be compared.
			HomeResponse response = await HCSBiz.GetHome(home.HomeID);
			Result = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);

			if (Result)
			{
				//set the new home data
				int newTzId = GetTimeZoneIDFromSelectedIndex();
				if (newTzId != response.Home.TimeZoneID)
				{
					RebootDevices = true;//if the timezone has changed than reboot the devices
				}

				response.Home.TimeZoneID = newTzId;
				response.Home.Description = home.Description;

				if (homeLatitude != 0 && homeLongitude != 0)
				{
					//update localization only if it has changed
					if (locationHasChanged)
					{
						if (response.Home.Location == null)
						{
							response.Home.Location = new LocationInformation();
						}

						response.Home.Location.Latitude = homeLatitude.ToString().Replace(',', '.');
						response.Home.Location.Longitude = homeLongitude.ToString().Replace(',', '.');
					}
				}
				else if(homeLatitude==0 && homeLatitude == 0 && response.Home.Location!=null)
				{
					response.Home.Location = null;
				}                
            
				HomeResponse responseResult = await HCSBiz.EditHome(response.Home);
				Result = ResponseContractHelper.ResponseIsSuccess(responseResult.ResponseStatus);

				if (Result)
				{
					// The method's result is that of the reload; the reboot requests that follow
					// do not affect it.
					Result = await ReloadHomesFromCloud();

					//Time Zone changed, all devices should be Rebooted
					if (RebootDevices)
					{
						HomeCloudCommandServiceBusiness HCCommandBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);

						// Reboots are sent one device at a time from the cached device list, and
						// their responses are not checked.
						foreach (var device in MineNolication.Database.DevicesOfCurrentHome)
						{
							await HCCommandBiz.RebootDevice(device.DeviceID);
						}
					}
				}
				
			}

			return Result;

		}
	}
}
