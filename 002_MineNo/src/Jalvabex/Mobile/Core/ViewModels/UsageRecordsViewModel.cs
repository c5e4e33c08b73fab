/*
 * Drives the usage-records screen for the current home. On construction it checks the home's
 * endpoints to decide which report options to offer, or shows advice text when the user is a guest
 * or no endpoint qualifies. Lazily built lists of endpoints, door locks, metering periods and
 * periodicities back the pickers; their IsSelected flags, the picker indices and SelectedValue are
 * the shared state that the retrieval methods read. Each retrieval fills one cached
 * UsageParameters object, turns the selection into a date range and query granularity, calls
 * HCSBiz, and returns the HTML of a successful response or an empty string. CreateNotifications
 * builds a separate parameter set and registers a recurring report.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Enums;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.ViewModels
{
	/// <summary>
	/// Holds both the option menu and the selection state for each report flow, so a view must
	/// populate a list (through its getter) before it calls the matching selection or retrieval
	/// method.
	/// </summary>
	public class UsageRecordsViewModel : BaseViewModel
	{
		/// <summary>
		/// Report options in the order the GenerateOption methods add them; empty for non-owners
		/// because the constructor then skips GenerateMenuOptions.
		/// </summary>
		List<CardCellViewModel> plvUsageRecordsTypes;
		/// <summary>
		/// Stays null until lvEndpointsOfHome is first read; the selection, description and
		/// retrieval methods that use it assume that getter has already run.
		/// </summary>
		List<SimpleWithIconBigCellViewModel> plvEndpointsOfHome;

		public List<CardCellViewModel> lvUsageRecordsTypes
		{
			get
			{
				return plvUsageRecordsTypes;
			}
		}

		string adviceText;
		public string AdviceText
		{
			get { return adviceText; }
			set
			{
				if(!String.Equals(adviceText, value))
				{
					SetPropertyChanged(ref adviceText, value, "AdviceText");
					OnPropertyChanged("AdviceText");
				}
			}
		}

		bool adviceTextIsVisible;
		public bool AdviceTextIsVisible
		{
			get { return adviceTextIsVisible; }
			set
			{
				if (adviceTextIsVisible != value)
				{
					SetPropertyChanged(ref adviceTextIsVisible, value, "AdviceTextIsVisible");
					OnPropertyChanged("AdviceTextIsVisible");
				}
			}
		}


		/// <summary>
		/// Options are built only for the home owner; a guest sees just the guest advice text. The
		/// report and button flags start false so the notification form opens with nothing chosen.
		/// </summary>
		public UsageRecordsViewModel()
		{
			plvUsageRecordsTypes = new List<CardCellViewModel>();
			IslyForSendByEmailVisible = false;
			if (MineNolication.Database.CurrentHome.IsOwner)
			{
				GenerateMenuOptions();
			}
			else
			{
				AdviceTextIsVisible = true;
				AdviceText = StringResources.Instance.DevicesPage.AdviceLabelGuestHome;
			}

			ReportByPeriod = false;
			ReportConsumption = false;
			ReportEvery = false;
			ReportOnlyOnce = false;
			ButtonEnabled = false;
		}

		/// <summary>
		/// The option count decides the advice: none means no usable device, so the registered
		/// models are listed instead; one option needs no hint; two or more show the general advice
		/// label.
		/// </summary>
		private void GenerateMenuOptions()
		{
			GenerateOptionForUsageRecordsByEndpointID();
			GenerateOptionForUsageRecordsByPeriod();
			GenerateOptionForUsageRecordsbyMeteringCategory();
			GenerateOptionForSendReportByEmail();
			GenerateOptionForUsageRecordsForDoorlocks();
			if (plvUsageRecordsTypes.Count == 0)
			{
				FindRegisteredDevices();

			}
			else if (plvUsageRecordsTypes.Count == 1)
			{
				AdviceTextIsVisible = false;
			}
			else if (plvUsageRecordsTypes.Count > 1)
			{
				AdviceTextIsVisible = true;
				AdviceText = StringResources.Instance.DevicesPage.AdviceLabel;
			}
		}

		/// <summary>
		/// Builds a bulleted list of the supported device families that the project has registered,
		/// one line per family. Several model codes can share one line, and a family appears once
		/// if any of its codes is present. The leading text ends in two line breaks so the bullets
		/// start after a blank line.
		/// </summary>
		private void FindRegisteredDevices()
		{
			AdviceTextIsVisible = true;
			AdviceText = StringResources.Instance.DevicesPage.AdviceLabelNoDevices + Environment.NewLine + Environment.NewLine;
			// FindIndex returns -1 when no registered model has the code, so "> -1" means at least
			// one match.
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4133") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.ModelDescription_JalvabexSocketOnOff + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4134") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.ModelDescription_JalvabexSwitchOnOff + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4143" || s.ModelCode == "HPA-4153") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.ModelDescription_JalvabexDimmer + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4412" || s.ModelCode == "HPA-4413" || s.ModelCode == "TELROLOR-4413") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.HPA4412 + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4911") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.HPA4911.Replace("TELROLOR ", "") + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "TELROLOR-7001" || s.ModelCode == "TELROLOR-7002" || s.ModelCode == "TELROLOR-7003" || s.ModelCode == "TELROLOR-7012" || s.ModelCode == "TELROLOR-7013" || s.ModelCode == "TELROLOR-7032") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.ModelDescription_TELROLORSmartControl.Replace("TELROLOR ", "") + "." + Environment.NewLine;
			if (ProjectSettings.Instance.RegisteredDeviceModels.FindIndex(s => s.ModelCode == "HPA-4970" || s.ModelCode == "FENSANIA-4970") > -1)
				AdviceText += "     - " + StringResources.Instance.DeviceModels.ModelDescription_JalvabexDoorlocksGateway + "." + Environment.NewLine;
		}


		/// <summary>
		/// A field initializer runs before the constructor body, so this mapping is ready when
		/// GenerateMenuOptions builds the cards. It reads the customer light colour once per view
		/// model.
		/// </summary>
		string colorMapping = "#00FF00=#FFFFFF;#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex;
		/// <summary>
		/// Offered when the home has at least one Appliance, Dimmer or Thermostat endpoint, the
		/// same types that lvEndpointsOfHome lists.
		/// </summary>
		private void GenerateOptionForUsageRecordsByEndpointID()
		{
			if (FindEndpointsOfCurrentHome(endpoint => (endpoint.EndpointType == EndpointType.Appliance || endpoint.EndpointType == EndpointType.Dimmer || endpoint.EndpointType == EndpointType.Thermostat)))
			{
				CardCellViewModel option = new CardCellViewModel
				{
					ID = (int)UsageRecordsType.ByEndpointID,
					Text = StringResources.Instance.DevicesPage.UsageRecordsByEndpointID,
					SvgIconName = "res:Images.Scale.svg", UseSvgIcon = true,
					SvgIconColorMapping = colorMapping
				};
				plvUsageRecordsTypes.Add(option);
			}
		}

		/// <summary>
		/// Offered only when the home has a PowerMeter endpoint.
		/// </summary>
		private void GenerateOptionForUsageRecordsbyMeteringCategory()
		{
			if (FindEndpointsOfCurrentHome(endpoint => endpoint.EndpointType == EndpointType.PowerMeter))
			{
				CardCellViewModel option = new CardCellViewModel
				{
					ID = (int)UsageRecordsType.ByWhatsBeingMetered,
					Text = StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory,
					SvgIconName = "res:Images.World.svg", UseSvgIcon = true,
					SvgIconColorMapping = colorMapping
				};
				plvUsageRecordsTypes.Add(option);
			}
		}

		/// <summary>
		/// Offered when the home has either a switchable endpoint (Appliance, Dimmer, Thermostat)
		/// or a PowerMeter; the second lookup runs only when the first finds nothing.
		/// </summary>
		private void GenerateOptionForUsageRecordsByPeriod()
		{
			if ((FindEndpointsOfCurrentHome(endpoint => (endpoint.EndpointType == EndpointType.Appliance || endpoint.EndpointType == EndpointType.Dimmer || endpoint.EndpointType == EndpointType.Thermostat))) ||
				 (FindEndpointsOfCurrentHome(endpoint => endpoint.EndpointType == EndpointType.PowerMeter)))
			{
				CardCellViewModel option = new CardCellViewModel
				{
					ID = (int)UsageRecordsType.ByPeriod,
					Text = StringResources.Instance.DevicesPage.UsageRecordsByPeriod,
					SvgIconName = "res:Images.Calendar.svg", UseSvgIcon = true,
					SvgIconColorMapping = colorMapping
				};
				plvUsageRecordsTypes.Add(option);
			}
		}

		/// <summary>
		/// Uses the same condition as the by-period option, so both cards are always added or
		/// omitted together.
		/// </summary>
		private void GenerateOptionForSendReportByEmail()
		{
			if ((FindEndpointsOfCurrentHome(endpoint => (endpoint.EndpointType == EndpointType.Appliance || endpoint.EndpointType == EndpointType.Dimmer || endpoint.EndpointType == EndpointType.Thermostat))) ||
				 (FindEndpointsOfCurrentHome(endpoint => endpoint.EndpointType == EndpointType.PowerMeter)))
			{
				CardCellViewModel option = new CardCellViewModel
				{
					ID = (int)UsageRecordsType.SendReportByEmail,
					Text = StringResources.Instance.DevicesPage.UsageRecordsSendReportByEmail,
					SvgIconName = "res:Images.Message.svg",
					UseSvgIcon = true,
					SvgIconColorMapping = colorMapping
				};
				plvUsageRecordsTypes.Add(option);
			}
		}

		/// <summary>
		/// Offered when the home has a DoorLock endpoint; it leads to the lvDoorlocksOfHome list.
		/// </summary>
		private void GenerateOptionForUsageRecordsForDoorlocks()
		{
			if (FindEndpointsOfCurrentHome(endpoint => endpoint.EndpointType == EndpointType.DoorLock))
			{
				CardCellViewModel option = new CardCellViewModel
				{
					ID = (int)UsageRecordsType.ByEndpointIDForDoorlockEvents,
					Text = StringResources.Instance.DevicesPage.UsageRecordsForDoorlocks,
					SvgIconName = "res:Images.Usage.svg", UseSvgIcon = true,
					SvgIconColorMapping = colorMapping
				};
				plvUsageRecordsTypes.Add(option);
			}
		}

		/// <summary>
		/// Returns true as soon as any endpoint of the current home satisfies the predicate; an
		/// empty endpoint list gives false.
		/// </summary>
		public Boolean FindEndpointsOfCurrentHome(Predicate<EndpointDBItem> predicate)
		{
			return MineNolication.Database.EndpointsOfCurrentHome.FindIndex(predicate) > -1;
		}

		List<String> plvMeteringOptions;

		/// <summary>
		/// Fixed entries come first (yesterday, last week, the current year), then every month of
		/// the current year up to the current month, then the twelve months before the current one
		/// with their year. Example: in month 3 this gives months 1 to 3 without a year, then
		/// months 3 to 12 of the previous year and months 1 to 2 of this year with a year.
		/// </summary>
		private void FilllvMeteringOptions()
		{
			plvMeteringOptions = new List<String>();
			plvMeteringOptions.Add(StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_Yesterday);
			plvMeteringOptions.Add(StringResources.Instance.DevicesPage.UsageRecordsbyMeteringCategory_LastWeek);
			plvMeteringOptions.Add(DateTime.Now.Year.ToString());
			// These month entries carry no year, which is why GetFromDate and GetToDate fall back
			// to the current year when the split yields one part.
			for (int i = 1; i <= DateTime.Now.Month; i++)
			{
				plvMeteringOptions.Add(i.ToReadableMonth());
			}
			plvMeteringOptions.AddRange(GetPreviousMonths(12));
			// Selects the first entry whenever the list is rebuilt.
			PickerForMeteringSelectedIndex = 0;
		}

		List<String> _listOfPeriodicity;

		/// <summary>
		/// The picker offers only these three values; CreateNotifications parses the chosen one
		/// with Int32.Parse, so entries must stay numeric strings.
		/// </summary>
		private void FillListOfPeriodicity()
		{
			_listOfPeriodicity = new List<String>();
			_listOfPeriodicity.Add("30");
			_listOfPeriodicity.Add("60");
			_listOfPeriodicity.Add("90");
			PickerForDaysReportsSelectedIndex = 0;
		}

		/// <summary>
		/// i runs from 0 to months-1, so the offsets run from -months to -1: the oldest month comes
		/// first and the current month is left out. Example: with 12, offsets -12 to -1.
		/// </summary>
		private IEnumerable<string> GetPreviousMonths(int months)
		{
			return Enumerable.Range(0, months)
				.Select(i => DateTime.Now.AddMonths(i - months))
				.Select(date => String.Format("{0} {1}", date.Month.ToReadableMonth(), date.Year))
				.ToList();
		}

		/// <summary>
		/// Single selection: each option's flag is recomputed, so the matching ID becomes selected
		/// and every other one is cleared. An unknown ID clears them all.
		/// </summary>
		public void OnlvUsageRecordsTypesSelected(long itemID)
		{
			foreach (var item in plvUsageRecordsTypes)
			{
				item.IsSelected = (item.ID == itemID);
			}
		}

		/// <summary>
		/// Same single-selection rule over the endpoint list, which must already be built by
		/// lvEndpointsOfHome.
		/// </summary>
		public void OnlvEndpointsOfHomeSelected(long endpointID)
		{
			foreach (var item in plvEndpointsOfHome)
			{
				item.IsSelected = (item.ID == endpointID);
			}
		}

		/// <summary>
		/// Null until lvDoorlocksOfHome is read. When the home has more than one lock, entry 0 is a
		/// synthetic "all" item with ID 0.
		/// </summary>
		List<SimpleWithIconBigCellViewModel> plvDoorlocksOfHome;

		public void OnlvDoorlocksOfHomeSelected(long endpointID)
		{
			foreach (var item in plvDoorlocksOfHome)
			{
				item.IsSelected = (item.ID == endpointID);
			}
		}

		/// <summary>
		/// Clears at most one selected item per list, the first one Find returns, and skips lists
		/// that have not been built yet.
		/// </summary>
		public void UnselectEndpointItem()
		{
			if (plvEndpointsOfHome != null)
			{
				var item = plvEndpointsOfHome.Find(ep => ep.IsSelected == true);
				if (item != null)
					item.IsSelected = false;
			}
			if (plvDoorlocksOfHome != null)
			{
				var item = plvDoorlocksOfHome.Find(ep => ep.IsSelected == true);
				if (item != null)
					item.IsSelected = false;
			}
		}

		/// <summary>
		/// Returns the selected endpoint's display text, or an empty string when nothing is
		/// selected.
		/// </summary>
		public String GetDescriptionSelectedEndpointID()
		{
			String EndpointDesc = "";
			var item = plvEndpointsOfHome.Find(ep => ep.IsSelected == true);
			if (item != null)
				EndpointDesc = item.Text;
			return EndpointDesc;
		}

		/// <summary>
		/// Created once and reused by every retrieval. Fields are overwritten rather than reset, so
		/// each caller sets EndpointID and EndpointIDsForDoorlockEvents itself.
		/// </summary>
		Jalvabex.Foundation.Services.UsageParameters UsageParams;

		/// <summary>
		/// Later calls keep the first object, so language, screen size and customer colour are
		/// captured only on first use.
		/// </summary>
		private void InitUsageParams()
		{
			if (UsageParams == null)
				UsageParams = new Jalvabex.Foundation.Services.UsageParameters
				{
					// The server will use language code to structure usage hitories
					LanguageCode = Utils.IsSpanish() ? "ES" : MineNolication.Database.Account.LanguageCode,

					// ScreenWidth and ScreenHeight are used to determine the size of the resulting usage records html data
					// We use 30 pts less for the margins of the screen and 200 pts are used by writting something like:
					// resultHistoryWrapper.Height = screenHeight - 200;
					ScreenWidth = Convert.ToInt32(MobileDeviceHelper.Instance.ScreenWidthSize) - 30,
					ScreenHeight = Convert.ToInt32(MobileDeviceHelper.Instance.ScreenHeightSize) - 200,

					// The server will use this customer color
					CustomerColorAsHex = ResourceDictionaryHelper.Instance.CustomerColorAsHex,

					DateFrom = new DateDT(),
					DateTo = new DateDT(),
					TimeTo = new TimeDT()
				};
		}

		/// <summary>
		/// Returns the HTML for the selected endpoint between the two dates, or an empty string
		/// when nothing is selected or the call fails.
		/// </summary>
		public async Task<String> RetrieveUsageRecordsForSelectedEndpointID(DateTime dateFrom, DateTime dateTo)
		{
			String Result = "";
			var item = plvEndpointsOfHome.Find(ep => ep.IsSelected == true);
			if (item != null)
			{
				InitUsageParams();
				// Cleared so door-lock IDs left by an earlier door-lock query don't go along with
				// this endpoint request.
				UsageParams.EndpointIDsForDoorlockEvents = null;
				UsageParams.EndpointID = item.ID;	// The endpointID is required for obtaining the usage records of normal endpoints (not doorlocks)
				UsageParams.DateFrom.Year = dateFrom.Year;
				UsageParams.DateFrom.Month = dateFrom.Month;
				UsageParams.DateFrom.Day = dateFrom.Day;
				// CompareTo returns 1 when dateTo is later than now. A future end date is cut back
				// to one minute past now with hours and minutes kept; otherwise the end is
				// midnight of dateTo. Example: dateTo tomorrow at 10:15 now gives today, hour 10,
				// minute 16.
				if (dateTo.CompareTo(DateTime.Now) == 1)
				{
					dateTo = DateTime.Now.AddMinutes(1);
					UsageParams.DateTo.Year = dateTo.Year;
					UsageParams.DateTo.Month = dateTo.Month;
					UsageParams.DateTo.Day = dateTo.Day;
					UsageParams.TimeTo.Hour = dateTo.Hour;
					UsageParams.TimeTo.Minute = dateTo.Minute;
					UsageParams.TimeTo.Second = 0;
					UsageParams.TimeTo.Millisecond = 0;
				}
				else
				{
					UsageParams.DateTo.Year = dateTo.Year;
					UsageParams.DateTo.Month = dateTo.Month;
					UsageParams.DateTo.Day = dateTo.Day;
					UsageParams.TimeTo.Hour = 0;
					UsageParams.TimeTo.Minute = 0;
					UsageParams.TimeTo.Second = 0;
					UsageParams.TimeTo.Millisecond = 0;
				}
				// An empty address asks for the records in the response rather than a download by
				// email.
				UsageParams.EmailAddressForDownload = "";
				var response = await HCSBiz.GetEndpointUsageRecords(UsageParams);
				// On a failed status Result stays empty, so callers cannot tell a failure from an
				// empty report.
				if (ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus))
				{
					Result = response.UsageRecordsHtmlData;
				}
			}
			return Result;
		}

		/// <summary>
		/// Queries every endpoint of the home; the two date arguments are not used, and the range
		/// comes from the metering picker instead.
		/// </summary>
		public async Task<String> RetrieveUsageRecordsForAllEndpoints(DateTime dateFrom, DateTime dateTo)
		{
			String Result = "";
			InitUsageParams();
			UsageParams.EndpointIDsForDoorlockEvents = null;
			UsageParams.EndpointID = 0;	// The endpointID is required for obtaining the usage records of normal endpoints (not doorlocks)
			// HomeID identifies the target because EndpointID is zero here.
			UsageParams.HomeID = MineNolication.Database.CurrentHome.HomeID;
			// Both bounds start at today's midnight, so yesterday and last week end at the start
			// of today.
			var dateFrom1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			var dateTo1 = dateFrom1;
			switch (PickerForMeteringSelectedIndex)
			{
				// Example: yesterday gives one day in hourly steps; last week gives seven days in
				// daily steps.
				case (int)MeteringPickerValueType.Yesterday:
					dateFrom1 = dateFrom1.AddDays(-1);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Hourly;
					break;
				case (int)MeteringPickerValueType.LastWeek:
					dateFrom1 = dateFrom1.AddDays(-7);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Daily;
					break;
				// Runs from January 1 to midnight after today, so today's consumption is included,
				// in monthly steps.
				case (int)MeteringPickerValueType.ThisYear:
					dateFrom1 = new DateTime(dateFrom1.Year, 1, 1, 0, 0, 0);
					var dateToTemp1 = DateTime.Now.AddDays(1);
					dateTo1 = new DateTime(dateToTemp1.Year, dateToTemp1.Month, dateToTemp1.Day, 0, 0, 0);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Monthly;
					break;
				// The month entries of the picker; the range is the calendar month named by
				// SelectedValue. If SelectedValue is blank, both bounds stay today's midnight and
				// MeteringQueryType keeps its earlier value.
				default:
					if (!string.IsNullOrWhiteSpace(SelectedValue))
					{
						dateFrom1 = GetFromDate();
						dateTo1 = GetToDate();
						UsageParams.MeteringQueryType = (int)UsageQueryType.Daily;
					}
					break;
			}
			// Only the date parts are sent; the time-of-day fields of UsageParams are not set in
			// this method.
			UsageParams.DateFrom.Year = dateFrom1.Year;
			UsageParams.DateFrom.Month = dateFrom1.Month;
			UsageParams.DateFrom.Day = dateFrom1.Day;
			UsageParams.DateTo.Year = dateTo1.Year;
			UsageParams.DateTo.Month = dateTo1.Month;
			UsageParams.DateTo.Day = dateTo1.Day;
			UsageParams.EmailAddressForDownload = "";
			var response = await HCSBiz.GetAllEndpointsUsageRecords(UsageParams);
			if (ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus))
			{
				Result = response.UsageRecordsHtmlData;
			}
			return Result;
		}

		/// <summary>
		/// Same range logic as RetrieveUsageRecordsForAllEndpoints, but the request goes to
		/// GetMeteringValuesForHome.
		/// </summary>
		public async Task<String> RetrievePowerMeteringRecordsForCurrentHome()
		{
			String Result = "";
			InitUsageParams();
			UsageParams.EndpointIDsForDoorlockEvents = null;
			UsageParams.EndpointID = 0; // The endpointID is required for obtaining the usage records of normal endpoints (not doorlocks)
			UsageParams.HomeID = MineNolication.Database.CurrentHome.HomeID;
			var dateFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			var dateTo = dateFrom;
			switch (PickerForMeteringSelectedIndex)
			{
				case (int)MeteringPickerValueType.Yesterday:
					dateFrom = dateFrom.AddDays(-1);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Hourly;
					break;
				case (int)MeteringPickerValueType.LastWeek:
					dateFrom = dateFrom.AddDays(-7);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Daily;
					break;
				case (int)MeteringPickerValueType.ThisYear:
					dateFrom = new DateTime(dateFrom.Year, 1, 1, 0, 0, 0);
					var dateToTemp1 = DateTime.Now.AddDays(1);
					dateTo = new DateTime(dateToTemp1.Year, dateToTemp1.Month, dateToTemp1.Day, 0, 0, 0);
					UsageParams.MeteringQueryType = (int)UsageQueryType.Monthly;
					break;
				default:
					if (!string.IsNullOrWhiteSpace(SelectedValue))
					{
						dateFrom = GetFromDate();
						dateTo = GetToDate();
						UsageParams.MeteringQueryType = (int)UsageQueryType.Daily;
					}
					break;
			}
			UsageParams.DateFrom.Year = dateFrom.Year;
			UsageParams.DateFrom.Month = dateFrom.Month;
			UsageParams.DateFrom.Day = dateFrom.Day;
			UsageParams.DateTo.Year = dateTo.Year;
			UsageParams.DateTo.Month = dateTo.Month;
			UsageParams.DateTo.Day = dateTo.Day;
			UsageParams.EmailAddressForDownload = "";
			var response = await HCSBiz.GetMeteringValuesForHome(UsageParams);
			if (ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus))
			{
				Result = response.UsageRecordsHtmlData;
			}
			return Result;
		}

		/// <summary>
		/// Parses "&lt;month&gt;" or "&lt;month&gt; &lt;year&gt;" into the first day of that month
		/// at midnight; a missing year means the current year.
		/// </summary>
		private DateTime GetFromDate()
		{
			string[] parts = SelectedValue.Split(' ');
			// Int32.Parse throws if the second part is not a number.
			return new DateTime(parts.Count() > 1 ? Int32.Parse(parts[1]) : DateTime.Now.Year, GetMonthIndex(parts[0].ToLower()), 1, 0, 0, 0);
		}

		/// <summary>
		/// Returns the first day of the month after the selected one, so the range covers the whole
		/// month. December rolls over: month 12 of year Y gives January 1 of Y+1.
		/// </summary>
		private DateTime GetToDate()
		{
			string[] parts = SelectedValue.Split(' ');
			var monthIndex = GetMonthIndex(parts[0].ToLower());
			if (monthIndex == 12)
			{
				return new DateTime(parts.Count() > 1 ? Int32.Parse(parts[1]) + 1 : DateTime.Now.Year + 1, 1, 1, 0, 0, 0);
			}
			return new DateTime(parts.Count() > 1 ? Int32.Parse(parts[1]) : DateTime.Now.Year, monthIndex + 1, 1, 0, 0, 0);
		}

		/// <summary>
		/// Looks the name up in the month names of the app's language culture and returns 1 to 12.
		/// A name with no match gives 0, which the DateTime constructors above reject.
		/// </summary>
		private int GetMonthIndex(string month)
		{
			var monthNames = LanguageHelper.ToRealCultureInfo(StringResources.Instance.LanguageCode).DateTimeFormat.MonthNames;
			// The compare ignores case, so lowering the input earlier does not affect the match.
			return Array.FindIndex(monthNames, m => string.Equals(m, month, StringComparison.CurrentCultureIgnoreCase)) + 1;
		}

		/// <summary>
		/// Returns door-lock entry and exit events for the selected lock, or for all locks when the
		/// "all" item with ID 0 is selected.
		/// </summary>
		public async Task<String> RetrieveEntryExitEventsForSelectedEndpointID(DateTime dateFrom, DateTime dateTo)
		{
			String Result = "";
			var item = plvDoorlocksOfHome.Find(ep => ep.IsSelected == true);
			if (item != null)
			{
				InitUsageParams();
				// EndpointID is zeroed because door-lock requests identify locks through the ID
				// list instead.
				UsageParams.EndpointID = 0;
				UsageParams.EndpointIDsForDoorlockEvents = new List<long>();
				// ID 0 is the synthetic "all" item; only real locks (ID > 0) are added, so the
				// list holds each lock once. Example: locks 5 and 9 with "all" selected give [5,
				// 9].
				if (item.ID == 0)
				{
					foreach (var itemEp in plvDoorlocksOfHome)
					{
						if (itemEp.ID > 0)
							UsageParams.EndpointIDsForDoorlockEvents.Add(itemEp.ID);
					}
				}
				else
				{
					UsageParams.EndpointIDsForDoorlockEvents.Add(item.ID);
				}
				// Unlike the endpoint query, the end date is not clamped here, and the TimeTo
				// values left by an earlier call remain in the object.
				UsageParams.DateFrom.Year = dateFrom.Year;
				UsageParams.DateFrom.Month = dateFrom.Month;
				UsageParams.DateFrom.Day = dateFrom.Day;
				UsageParams.DateTo.Year = dateTo.Year;
				UsageParams.DateTo.Month = dateTo.Month;
				UsageParams.DateTo.Day = dateTo.Day;
				UsageParams.EmailAddressForDownload = "";
				var response = await HCSBiz.GetEndpointUsageRecords(UsageParams);
				if (ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus))
				{
					Result = response.UsageRecordsHtmlData;
				}
			}
			return Result;
		}

		/// <summary>
		/// Same lock selection and date handling as the events query, but asks the server to email
		/// the report to the given address. Returns false when no lock is selected or the call
		/// fails.
		/// </summary>
		public async Task<Boolean> CreateEndpointUsageRecordsNotification(DateTime dateFrom, DateTime dateTo, String emailAddressForDownload)
		{
			Boolean Result = false;
			var item = plvDoorlocksOfHome.Find(ep => ep.IsSelected == true);
			if (item != null)
			{
				InitUsageParams();
				UsageParams.EndpointID = 0;
				UsageParams.EndpointIDsForDoorlockEvents = new List<long>();
				if (item.ID == 0)
				{
					foreach (var itemEp in plvDoorlocksOfHome)
					{
						if (itemEp.ID > 0)
							UsageParams.EndpointIDsForDoorlockEvents.Add(itemEp.ID);
					}
				}
				else
				{
					UsageParams.EndpointIDsForDoorlockEvents.Add(item.ID);
				}
				UsageParams.DateFrom.Year = dateFrom.Year;
				UsageParams.DateFrom.Month = dateFrom.Month;
				UsageParams.DateFrom.Day = dateFrom.Day;
				UsageParams.DateTo.Year = dateTo.Year;
				UsageParams.DateTo.Month = dateTo.Month;
				UsageParams.DateTo.Day = dateTo.Day;
				UsageParams.EmailAddressForDownload = emailAddressForDownload;
				var response = await HCSBiz.CreateEndpointUsageRecordsNotification(UsageParams);
				Result = ResponseContractHelper.ResponseIsSuccess(response);
			}
			return Result;
		}

		/// <summary>
		/// Registers a recurring consumption report using the metering-reports picker, the
		/// report-type flags and the chosen periodicity. Success means the server returned a setup
		/// ID above zero.
		/// </summary>
		public async Task<Boolean> CreateNotifications()
		{
			UsageParameters parameters = GetValuesFormParameters();
			AccountNotificationTypesSetup ant = new AccountNotificationTypesSetup();
			int x = 0;

			parameters.EndpointID = 0;
			parameters.HomeID = MineNolication.Database.CurrentHome.HomeID;

			// Checked in order, so ReportConsumption wins when both flags are set. With neither
			// set the notification type stays 0.
			if (ReportByPeriod)
				x = (int)(NotificationTypeList.ElectricityConsumptionByPeriod);
			if (ReportConsumption)
				x = (int)(NotificationTypeList.ElectricityConsumption);

			ant.AccountID = MineNolication.Database.Account.ID;
			// An empty periodicity is stored back as "-1" through the property, which raises a
			// change notification. Any other text must parse as an integer or Int32.Parse throws.
			if (string.IsNullOrEmpty(EverySelectedValue))
			{
				EverySelectedValue = "-1";
			}
			ant.EmailPeriodicity = Int32.Parse(EverySelectedValue);
			// DateDT takes day, month, year in that order here, the reverse of the year-month-day
			// order used elsewhere.
			ant.LastEmailSendedDate = new DateDT(DateTime.Now.Date.Day, DateTime.Now.Date.Month, DateTime.Now.Date.Year);
			ant.NotificationTypeID = x;
			ant.ReportDateFrom = parameters.DateFrom;
			ant.ReportDateTo = parameters.DateTo;
			ant.ReportEndPointID = parameters.EndpointID;
			ant.ReportMeteringQueryType = parameters.MeteringQueryType;
			ant.SendEmail = true;
			ant.SendPushNotification = true;
			var response = await HCSBiz.CreateAccountNotificationType(ant);

			return response.AccountNotificationTypeSetupId > 0;
		}

		/// <summary>
		/// Builds a fresh UsageParameters, leaving the cached UsageParams untouched. The range
		/// logic mirrors the retrieval methods but reads PickerForMeteringReportsSelectedIndex,
		/// while month entries still come from the shared SelectedValue.
		/// </summary>
		private UsageParameters GetValuesFormParameters()
		{
			UsageParameters parameters = new UsageParameters()
			{
				DateFrom = new DateDT(),
				DateTo = new DateDT()
			};

			var dateFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			var dateTo = dateFrom;
			switch (PickerForMeteringReportsSelectedIndex)
			{
				case (int)MeteringPickerValueType.Yesterday:
					dateFrom = dateFrom.AddDays(-1);
					parameters.MeteringQueryType = (int)UsageQueryType.Hourly;
					break;
				case (int)MeteringPickerValueType.LastWeek:
					dateFrom = dateFrom.AddDays(-7);
					parameters.MeteringQueryType = (int)UsageQueryType.Daily;
					break;
				case (int)MeteringPickerValueType.ThisYear:
					dateFrom = new DateTime(dateFrom.Year, 1, 1, 0, 0, 0);
					var dateToTemp1 = DateTime.Now.AddDays(1);
					dateTo = new DateTime(dateToTemp1.Year, dateToTemp1.Month, dateToTemp1.Day, 0, 0, 0);
					parameters.MeteringQueryType = (int)UsageQueryType.Monthly;
					break;
				default:
					// With a blank SelectedValue the range stays today to today and
					// MeteringQueryType keeps its default.
					if (!string.IsNullOrWhiteSpace(SelectedValue))
					{
						dateFrom = GetFromDate();
						dateTo = GetToDate();
						parameters.MeteringQueryType = (int)UsageQueryType.Daily;
					}
					break;
			}
			parameters.DateFrom.Year = dateFrom.Year;
			parameters.DateFrom.Month = dateFrom.Month;
			parameters.DateFrom.Day = dateFrom.Day;
			parameters.DateTo.Year = dateTo.Year;
			parameters.DateTo.Month = dateTo.Month;
			parameters.DateTo.Day = dateTo.Day;
			return parameters;
		}

		/// <summary>
		/// Built on first read from the home's Appliance, Dimmer and Thermostat endpoints and
		/// cached afterwards, so endpoints added later appear only in a new view model.
		/// </summary>
		public List<SimpleWithIconBigCellViewModel> lvEndpointsOfHome
		{
			get
			{
				if (plvEndpointsOfHome == null)
				{
					plvEndpointsOfHome = new List<SimpleWithIconBigCellViewModel>();
					foreach (var endpoint in MineNolication.Database.EndpointsOfCurrentHome)
					{
						if (endpoint.EndpointType == EndpointType.Appliance || endpoint.EndpointType == EndpointType.Dimmer || endpoint.EndpointType == EndpointType.Thermostat)
						{
							var item = new SimpleWithIconBigCellViewModel
							{
								ID = endpoint.EndpointID,
								Text = endpoint.Description,
								IconName = MainPageHelper.GetDeviceIconName(endpoint.EndpointType),
								IconColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=#FFFFFF",
								IconWidth = 50,
								IconHeight = 50
							};
							plvEndpointsOfHome.Add(item);
						}
					}
				}
				return plvEndpointsOfHome;
			}
		}

		/// <summary>
		/// Built on first read from the home's door locks. With two or more locks an "all" item
		/// with ID 0 is put first. With exactly one lock that lock is preselected, since the list
		/// then holds only it. With none the list stays empty.
		/// </summary>
		public List<SimpleWithIconBigCellViewModel> lvDoorlocksOfHome
		{
			get
			{
				if (plvDoorlocksOfHome == null)
				{
					plvDoorlocksOfHome = new List<SimpleWithIconBigCellViewModel>();
					foreach (var endpoint in MineNolication.Database.EndpointsOfCurrentHome)
					{
						if (endpoint.EndpointType == EndpointType.DoorLock)
						{
							var item = new SimpleWithIconBigCellViewModel
							{
								ID = endpoint.EndpointID,
								Text = endpoint.Description,
								IconName = MainPageHelper.GetDeviceIconName(endpoint.EndpointType),
								IconColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=#FFFFFF",
								IconWidth = 50,
								IconHeight = 50
							};
							plvDoorlocksOfHome.Add(item);
						}
					}
					if (plvDoorlocksOfHome.Count > 1)
					{
						var itemAll = new SimpleWithIconBigCellViewModel
						{
							ID = 0,
							Text = StringResources.Instance.DevicesPage.AllDoorlocks,
							IconName = MainPageHelper.GetDeviceIconName(Jalvabex.Foundation.Services.EndpointType.DoorLock),
							IconColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=#FFFFFF",
							IconWidth = 50,
							IconHeight = 50
						};
						plvDoorlocksOfHome.Insert(0, itemAll);
					}
					if (plvDoorlocksOfHome.Count == 1)
						plvDoorlocksOfHome[0].IsSelected = true;
				}
				return plvDoorlocksOfHome;
			}
		}

		/// <summary>
		/// Starts false from the constructor; its backing field is declared further down.
		/// </summary>
		public bool IslyForSendByEmailVisible
		{
			get { return islyForSendByEmailVisible; }
			set
			{
				if (islyForSendByEmailVisible != value)
				{
					SetPropertyChanged(ref islyForSendByEmailVisible, value, "IslyForSendByEmailVisible");
					OnPropertyChanged("IslyForSendByEmailVisible");
				}
			}
		}

		/// <summary>
		/// Index into lvMeteringOptions, used by RetrieveUsageRecordsForAllEndpoints and
		/// RetrievePowerMeteringRecordsForCurrentHome to pick the date range.
		/// </summary>
		int pickerForMeteringSelectedIndex;
		public int PickerForMeteringSelectedIndex
		{
			get { return pickerForMeteringSelectedIndex; }
			set
			{
				if (pickerForMeteringSelectedIndex != value)
				{
					pickerForMeteringSelectedIndex = value;
					OnPropertyChanged("PickerForMeteringSelectedIndex");
				}
			}
		}

		/// <summary>
		/// Separate index for the notification form, read only by GetValuesFormParameters.
		/// </summary>
		int pickerForMeteringReportsSelectedIndex;
		public int PickerForMeteringReportsSelectedIndex
		{
			get { return pickerForMeteringReportsSelectedIndex; }
			set
			{
				if (pickerForMeteringReportsSelectedIndex != value)
				{
					pickerForMeteringReportsSelectedIndex = value;
					OnPropertyChanged("PickerForMeteringReportsSelectedIndex");
				}
			}
		}

		/// <summary>
		/// Index into ListOfPeriodicity; FillListOfPeriodicity resets it to 0.
		/// </summary>
		int pickerForDaysReportsSelectedIndex;
		public int PickerForDaysReportsSelectedIndex
		{
			get { return pickerForDaysReportsSelectedIndex; }
			set
			{
				if (pickerForDaysReportsSelectedIndex != value)
				{
					pickerForDaysReportsSelectedIndex = value;
					OnPropertyChanged("PickerForDaysReportsSelectedIndex");
				}
			}
		}

		/// <summary>
		/// The first read fills the list and sets PickerForMeteringSelectedIndex to 0.
		/// </summary>
		public List<String> lvMeteringOptions
		{
			get
			{
				if (plvMeteringOptions == null)
					FilllvMeteringOptions();
				return plvMeteringOptions;
			}
		}

		/// <summary>
		/// Filled on first read; the first read also sets PickerForDaysReportsSelectedIndex to 0.
		/// </summary>
		public List<String> ListOfPeriodicity
		{
			get
			{
				if (_listOfPeriodicity == null)
				{
					FillListOfPeriodicity();
				}
				return _listOfPeriodicity;
			}
		}

		string _selectedValue;
		bool islyForSendByEmailVisible;

		/// <summary>
		/// Text of the selected month entry, parsed by GetFromDate and GetToDate whenever the
		/// metering index falls through to the default branch. The change check is ordinal, so a
		/// value that differs only in case still raises a change notification.
		/// </summary>
		public string SelectedValue
		{
			get
			{
				return _selectedValue;
			}
			set
			{
				if (!string.Equals(_selectedValue, value, StringComparison.Ordinal))
				{
					_selectedValue = value;
					OnPropertyChanged("SelectedValue");
				}
			}
		}

		/// <summary>
		/// Periodicity text parsed by CreateNotifications; empty is treated as -1 there.
		/// </summary>
		string _everySelectedValue;
		public string EverySelectedValue
		{
			get
			{
				return _everySelectedValue;
			}
			set
			{
				if (!string.Equals(_everySelectedValue, value, StringComparison.Ordinal))
				{
					_everySelectedValue = value;
					OnPropertyChanged("EverySelectedValue");
				}
			}
		}

		/// <summary>
		/// Selects the by-period notification type in CreateNotifications unless ReportConsumption
		/// is also set.
		/// </summary>
		private bool reportByPeriod;
		public bool ReportByPeriod
		{
			get
			{
				return reportByPeriod;
			}
			set
			{
				if (reportByPeriod != value)
				{
					reportByPeriod = value;
					OnPropertyChanged("ReportByPeriod");
				}
			}
		}

		private bool reportConsumption;
		public bool ReportConsumption
		{
			get
			{
				return reportConsumption;
			}
			set
			{
				if (reportConsumption != value)
				{
					reportConsumption = value;
					OnPropertyChanged("ReportConsumption");
				}
			}
		}

		private bool reportOnlyOnce;
		public bool ReportOnlyOnce
		{
			get
			{
				return reportOnlyOnce;
			}
			set
			{
				if (reportOnlyOnce != value)
				{
					reportOnlyOnce = value;
					OnPropertyChanged("ReportOnlyOnce");
				}
			}
		}

		private bool reportEvery;
		public bool ReportEvery
		{
			get
			{
				return reportEvery;
			}
			set
			{
				if (reportEvery != value)
				{
					reportEvery = value;
					OnPropertyChanged("ReportEvery");
				}
			}
		}

		/// <summary>
		/// Starts false from the constructor.
		/// </summary>
		private bool buttonEnabled;
		public bool ButtonEnabled
		{
			get
			{
				return buttonEnabled
					;
			}
			set
			{
				if (buttonEnabled
					!= value)
				{
					buttonEnabled
					= value;
					OnPropertyChanged("ButtonEnabled");
				}
			}
		}
	}
}
