/*
 * Code-behind for the usage-records page: a small state machine keyed by SelectedOption that swaps
 * between an option list, an endpoint list, a results view and a reports-by-email form. Picking a
 * record type or an endpoint calls ShowContentViewForSelectedOption, which sets which layout is
 * visible and starts one of the Show* loaders. Each loader asks the Model for an HTML string and
 * renders it in the Browser web view, or shows the no-data label instead. Date and metering
 * pickers re-run the loader for the current option. The back and cancel paths step back through
 * the same states before letting the page close.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
	public partial class UsageRecordsOptionsPage : UsageRecordsOptionsPageXaml
	{
		/// <summary>
		/// One source object is reused; each loader replaces its Html and then reassigns it to
		/// Browser.Source so the web view renders the new content.
		/// </summary>
		private HtmlWebViewSource HtmlSource;
		/// <summary>
		/// 0 means the option list is showing (set on back navigation); 1 to 7 match the cases in
		/// ShowContentViewForSelectedOption. The picker handlers and ProcessBackButton read it to
		/// decide what to reload or where to go back to.
		/// </summary>
		private int SelectedOption;

		// Controles Notificação Usos Anteriores
		private SolidSwitch swByPeriod;
		/// <summary>
		/// These switches feed the Model flags that the reports-by-email form (option 7) submits.
		/// </summary>
		private SolidSwitch swConsumption;
		private SolidSwitch swOnlyOnce;
		private SolidSwitch swDaysPeriod;

		/// <summary>
		/// Styles run before the list handlers are wired, and the date pickers are set up before
		/// any option is opened, so the loaders read valid picker dates.
		/// </summary>
		public UsageRecordsOptionsPage()
		{
			InitializeComponent();

			HtmlSource = new HtmlWebViewSource();

			SetToolbarAndFooter();

			SetControlsInitialStyles();

			// Handlers are attached once here and are not detached in DeInitialize, unlike the
			// date handlers.
			OnRecordsTypesItemSelected();
			OnEndPointsItemSelected();
			OnBrowserNavigate();

			SetDatePickersProperties();

			//Controles de uso anterior
			swByPeriod = new SolidSwitch(SolidSwitch.SolidSwitchSize.normal, 48, 35, StringResources.Instance.UsageRecordsPage.UsageRecordsByPeriodLabel, SolidSwitch.TextOrientation.atLeft, ToggledByPeriod);
			stackByPeriod.Children.Add(swByPeriod);

			swConsumption = new SolidSwitch(SolidSwitch.SolidSwitchSize.normal, 48, 35, StringResources.Instance.UsageRecordsPage.UsageConsumptionLabel, SolidSwitch.TextOrientation.atLeft, ToggledConsumption);
			stackConsumption.Children.Add(swConsumption);

			swOnlyOnce = new SolidSwitch(SolidSwitch.SolidSwitchSize.normal, 48, 35, StringResources.Instance.UsageRecordsPage.OnlyOnceLabel, SolidSwitch.TextOrientation.atLeft, ToggledOnlyOnce);
			stackOnlyOnce.Children.Add(swOnlyOnce);

			swDaysPeriod = new SolidSwitch(SolidSwitch.SolidSwitchSize.normal, 48, 35, StringResources.Instance.UsageRecordsPage.DaysPeriodLabel, SolidSwitch.TextOrientation.atLeft, ToggledEvery);
			stackDaysPeriod.Children.Add(swDaysPeriod);

			// With a single record type the option list is skipped and that type opens straight
			// away.
			if (Model.lvUsageRecordsTypes.Count == 1)
				ShowContentViewForSelectedOption(Model.lvUsageRecordsTypes[0].ID, Model.lvUsageRecordsTypes[0].ID);
		}

		/// <summary>
		/// Sets the toolbar title and footer text shown while the option list is visible;
		/// ProcessBackButton restores the same footer.
		/// </summary>
		private void SetToolbarAndFooter()
		{
			toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecords);

			InfoView.SetText(StringResources.Instance.DevicesPage.UsageRecordsFooterText);
		}

		private void SetDatePickersProperties()
		{
			// The start date may go back one year and cannot pass today, and it defaults to today.
			PickerForStartDate.MinimumDate = DateTime.Now.AddYears(-1);
			PickerForStartDate.MaximumDate = DateTime.Now;
			PickerForStartDate.Date = DateTime.Now;
			// The handler is attached after Date is assigned, so the initial value does not
			// trigger a load.
			PickerForStartDate.DateSelected += OnPickerForStartDateSelected;
			// Both pickers use the same two-digit-year format, with month first only for English.
			PickerForStartDate.Format = Utils.IsEnglish() ? "MM/dd/yy" : "dd/MM/yy";

			// The end picker starts with the start date as its minimum. The two DateSelected
			// handlers keep start <= end by raising the end minimum or lowering the start maximum.
			PickerForDate.MinimumDate = PickerForStartDate.Date;
			PickerForDate.MaximumDate = DateTime.Now;
			PickerForDate.Date = PickerForStartDate.Date;
			PickerForDate.DateSelected += OnPickerForDateSelected;
			PickerForDate.Format = PickerForStartDate.Format;
		}

		/// <summary>
		/// Applies sizes, texts and colors that depend on runtime helpers, such as screen size,
		/// customer colors and localized strings.
		/// </summary>
		private void SetControlsInitialStyles()
		{
			lyAdvice.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 10, MobileDeviceHelper.Instance.PaddingHorizontalValue, 10);

			// The list grows 100 units per record type, so three types give a height of 300.
			lvUsageRecordsTypes.HeightRequest = 100 * Model.lvUsageRecordsTypes.Count;

			lyMainForLabelsEndpoint.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 10, MobileDeviceHelper.Instance.PaddingHorizontalValue, 10);
			lblTitleEndpoint.Text = StringResources.Instance.DevicesPage.SelectDeviceForUsageRecords;

			lvEndpoints.Header = new SeparatorLine(MineNolication.SelectedListViewBackgroundColor);
			vbBottomEndpoint.Color = MineNolication.SelectedListViewBackgroundColor;

			lblSendByEmail.Text = StringResources.Instance.DevicesPage.SendByEmail;
			// Builds a semicolon-separated list of four color=replacement pairs that maps the
			// icon's red, green, black and blue to the customer palette; the red and blue targets
			// get the transparency suffix appended.
			imgSendByEmail.ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency +
				";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex +
				";#000000=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex + ";#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;

			AIndicator.Color = ResourceDictionaryHelper.Instance.CustomerColor;
			lblNoDataFound.Text = StringResources.Instance.DevicesPage.UsageRecordsNoDataFound;
			// The web view fills the screen minus a 20-unit horizontal and a 150-unit vertical
			// margin.
			Browser.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - 20;
			Browser.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 150;
			lblSelectDate.Text = StringResources.Instance.DevicesPage.UsageRecords_SelectTheDate;
		}

		private void OnEndPointsItemSelected()
		{
			lvEndpoints.ItemSelected += (sender, e) =>
			{
				// Clearing the selection at once lets the same row be tapped again. Clearing it
				// raises ItemSelected again with no selection, which the null check ignores.
				var selectedEndPoint = (SimpleWithIconBigCellViewModel)lvEndpoints.SelectedItem;
				lvEndpoints.SelectedItem = null;

				if (selectedEndPoint != null)
				{
					lblDeviceName.Text = selectedEndPoint.Text;
					// The bound list decides the route: home endpoints open option 2, door locks
					// open option 5. The Model call records which endpoint the loader will query.
					if (lvEndpoints.ItemsSource == Model.lvEndpointsOfHome)
					{

						Model.OnlvEndpointsOfHomeSelected(selectedEndPoint.ID);
						ShowContentViewForSelectedOption(2, selectedEndPoint.ID);

					}
					else if (lvEndpoints.ItemsSource == Model.lvDoorlocksOfHome)
					{

						Model.OnlvDoorlocksOfHomeSelected(selectedEndPoint.ID);
						ShowContentViewForSelectedOption(5, selectedEndPoint.ID);
					}
				}
			};
		}

		private void OnRecordsTypesItemSelected()
		{
			lvUsageRecordsTypes.ItemSelected += (sender, e) =>
			{
				// The same clear-and-null-check pattern as the endpoint list applies here.
				var selectedUsageRecordsType = (CardCellViewModel)lvUsageRecordsTypes.SelectedItem;
				lvUsageRecordsTypes.SelectedItem = null;

				if (selectedUsageRecordsType != null)
				{
					Model.OnlvUsageRecordsTypesSelected(selectedUsageRecordsType.ID);
					// The record type's ID is used as the option number, so IDs must match the
					// switch cases.
					ShowContentViewForSelectedOption(selectedUsageRecordsType.ID, 0);
				}
			};
		}

		private void OnBrowserNavigate()
		{
			// Once the web view finishes loading, the spinner is hidden and the browser is shown.
			// The loaders do the same right after assigning the source.
			Browser.Navigated += (sender, e) =>
			{
				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;
				Browser.IsVisible = true;
			};
		}

		private async void OnSendByEmailClicked(object sender, EventArgs e)
		{
			// The prompt is pre-filled with the account email only when it contains an '@';
			// otherwise it starts empty.
			var prompt = new PromptConfig
			{
				Message = StringResources.Instance.DevicesPage.SendByEmailInstructions,
				Placeholder = StringResources.Instance.Common.Email,
				Text = MineNolication.Database.Account.Email.IndexOf("@") > -1 ? MineNolication.Database.Account.Email:""
			};

			var result = await UserDialogs.Instance.PromptAsync(prompt);
			if (result.Ok)
			{
				var ShowToast = false;

				// The finally block hides the loading dialog even if the Model call throws.
				IProgressDialog WaitingDlg = UserDialogs.Instance.Loading(null);
				WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
				WaitingDlg.Show();
				try
				{
					// The end date is moved forward one day so the whole last day is included. For
					// example, start 3rd and end 5th request from the 3rd up to the 6th.
					var ret = await Model.CreateEndpointUsageRecordsNotification(PickerForStartDate.Date, PickerForDate.Date.AddDays(1), result.Text);
					if (ret)
					{

						ShowToast = true;
					}
					else
					{

						// On failure the user may retry, which restarts the handler from the email
						// prompt; the current loading dialog is still hidden by the finally block.
						var toRetry = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, "");
						if (toRetry)
							OnSendByEmailClicked(sender, e);
					}
				}
				finally { WaitingDlg.Hide(); }

				// The toast comes after the loading dialog is hidden, so the two are never shown
				// together.
				if (ShowToast)
					UserDialogs.Instance.Toast(StringResources.Instance.DevicesPage.RequestedInformationWasSent,TimeSpan.FromSeconds(2));		
			}
		}

		/// <summary>
		/// Only options 2 and 5 depend on the dates. For any other option, the end picker's minimum
		/// is updated and nothing reloads.
		/// </summary>
		private async void OnPickerForStartDateSelected(object sender, DateChangedEventArgs e)
		{
			PickerForDate.MinimumDate = PickerForStartDate.Date;
			switch (SelectedOption)
			{
				case 2:
					await ShowUsageRecordsForSelectedEndpointID(false);
					break;

				case 5:
					await ShowEntryExitEventsForSelectedEndpointID(false);
					break;
			}
		}

		private async void OnPickerForDateSelected(object sender, DateChangedEventArgs e)
		{
			// Lowering the start picker's maximum keeps the start from passing the chosen end
			// date.
			PickerForStartDate.MaximumDate = PickerForDate.Date;
			switch (SelectedOption)
			{
				case 2:
					await ShowUsageRecordsForSelectedEndpointID(false);
					break;

				case 5:
					await ShowEntryExitEventsForSelectedEndpointID(false);
					break;
			}
		}

		/// <summary>
		/// Options 3 and 6 share this picker. Its items were added from lvMeteringOptions in the
		/// same order, so the selected index maps straight back to the Model value.
		/// </summary>
		private async void OnPickerForMeteringChanged(object sender, EventArgs e)
		{
			if (SelectedOption == 3)
			{
				int selectedIndex = ((Picker)sender).SelectedIndex;
				Model.SelectedValue = Model.lvMeteringOptions[selectedIndex];

				await ShowMeteringForCurrentHome(false);
			}

			if (SelectedOption == 6)
			{
				int selectedIndex = ((Picker)sender).SelectedIndex;
				Model.SelectedValue = Model.lvMeteringOptions[selectedIndex];

				await ShowUsageRecordsForAllEndpoints(false);
			}
		}

		/// <summary>
		/// On the reports form this only stores the choice; nothing is sent until the submit button
		/// runs CreateNotification.
		/// </summary>
		private void OnPickerForMeteringReportsChanged(object sender, EventArgs e)
		{
			int selectedIndex = ((Picker)sender).SelectedIndex;
			Model.SelectedValue = Model.lvMeteringOptions[selectedIndex];
		}

		/// <summary>
		/// The index maps into ListOfPeriodicity, so that list must follow the same order as the
		/// "30" and "90" items added in LoadPickerDaysForReports.
		/// </summary>
		private void OnPickerForDaysReportsChanged(object sender, EventArgs e)
		{
			int selectedIndex = ((Picker)sender).SelectedIndex;
			Model.EverySelectedValue = Model.ListOfPeriodicity[selectedIndex];
		}

		private async void CreateNotification(object sender, EventArgs e)
		{
			// The Model builds the notifications from the flags and values set by the report
			// switches and pickers. A failure only shows a toast, and success shows nothing.
			var ok = await Model.CreateNotifications();

			if (!ok)
			{
				UserDialogs.Instance.Toast("Invalid Operation", null);
			}
		}

		/// <summary>
		/// Every loader follows the same steps: hide old results and the no-data label, show the
		/// spinner, fetch HTML, then show either the page or the no-data label. Null or
		/// whitespace-only HTML counts as no data.
		/// </summary>
		public async Task ShowMeteringForCurrentHome(bool setDefaultValues)
		{
			lblNoDataFound.IsVisible = false;
			Browser.IsVisible = false;

			AIndicator.IsRunning = true;
			AIndicator.IsVisible = true;

			if (setDefaultValues)
			{
				// On a fresh entry the first metering option is selected in both the Model and the
				// picker.
				Model.PickerForMeteringSelectedIndex = 0;
				PickerForMetering.SelectedIndex = Model.PickerForMeteringSelectedIndex;
			}

			var html = await Model.RetrievePowerMeteringRecordsForCurrentHome();
			if (!string.IsNullOrWhiteSpace(html))
			{
				HtmlSource.Html = html;
				Browser.Source = HtmlSource;

				Browser.IsVisible = true;

				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;
			}
			else
			{
				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;

				lblNoDataFound.IsVisible = true;
			}
		}

		/// <summary>
		/// Fetches one day starting at the chosen start date. For example, the 10th requests from
		/// the 10th up to the 11th.
		/// </summary>
		public async Task ShowUsageRecordsForSelectedEndpointID(bool setDefaultValues)
		{
			// This view uses a single date, so the end picker stays hidden.
			PickerForDate.IsVisible = false;
			lblNoDataFound.IsVisible = false;
			Browser.IsVisible = false;

			AIndicator.IsRunning = true;
			AIndicator.IsVisible = true;

			if (setDefaultValues)
			{
				// Opening the view fresh resets the date to today.
				PickerForStartDate.Date = DateTime.Now;
			}

			var html = await Model.RetrieveUsageRecordsForSelectedEndpointID(PickerForStartDate.Date, PickerForStartDate.Date.AddDays(1));
			if (!string.IsNullOrWhiteSpace(html))
			{
				HtmlSource.Html = html;
				Browser.Source = HtmlSource;

				Browser.IsVisible = true;

				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;
			}
			else
			{
				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;

				lblNoDataFound.IsVisible = true;
			}
		}

		/// <summary>
		/// Same one-day window as the single-endpoint loader, but for every endpoint; option 6
		/// reaches it from the metering picker.
		/// </summary>
		public async Task ShowUsageRecordsForAllEndpoints(bool setDefaultValues)
		{
			PickerForDate.IsVisible = false;
			lblNoDataFound.IsVisible = false;
			Browser.IsVisible = false;

			AIndicator.IsRunning = true;
			AIndicator.IsVisible = true;

			if (setDefaultValues)
			{
				PickerForStartDate.Date = DateTime.Now;
			}

			var html = await Model.RetrieveUsageRecordsForAllEndpoints(PickerForStartDate.Date, PickerForStartDate.Date.AddDays(1));
			if (!string.IsNullOrWhiteSpace(html))
			{
				HtmlSource.Html = html;
				Browser.Source = HtmlSource;

				Browser.IsVisible = true;

				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;
			}
			else
			{
				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;

				lblNoDataFound.IsVisible = true;
			}
		}

		/// <summary>
		/// The only loader that uses both pickers. The range runs from the start date to the day
		/// after the end date, so the end date is included.
		/// </summary>
		public async Task ShowEntryExitEventsForSelectedEndpointID(bool setDefaultValues)
		{
			PickerForMetering.IsVisible = false;
			PickerForDate.IsVisible = true;
			PickerForStartDate.IsVisible = true;
			lblNoDataFound.IsVisible = false;
			Browser.IsVisible = false;

			AIndicator.IsRunning = true;
			AIndicator.IsVisible = true;

			if (setDefaultValues)
			{
				// Both dates are reset to today, which gives a one-day range on first display.
				PickerForStartDate.Date = DateTime.Now;
				PickerForDate.Date = DateTime.Now;
			}

			var html = await Model.RetrieveEntryExitEventsForSelectedEndpointID(PickerForStartDate.Date, PickerForDate.Date.AddDays(1));
			if (!string.IsNullOrWhiteSpace(html))
			{
				HtmlSource.Html = html;
				Browser.Source = HtmlSource;

				Browser.IsVisible = true;

				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;

				// Send-by-email is offered only when there is data to send, and it is hidden again
				// when a reload finds none.
				Model.IslyForSendByEmailVisible = true;
			}
			else
			{
				AIndicator.IsRunning = false;
				AIndicator.IsVisible = false;

				lblNoDataFound.IsVisible = true;
				Model.IslyForSendByEmailVisible = false;
			}
		}

		/* option = CloudContracts.UsageRecordsType
		 * 
		 */
		public void ShowContentViewForSelectedOption(long option, long param)
		{
			// The option is stored before branching so that the picker and back handlers see it.
			// Nested calls for single-item lists overwrite it with the deeper option.
			SelectedOption = Convert.ToInt32(option);
			switch (option)
			{

				case 1: //EndpointUsageRecordsForGivenPeriod:

					toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecords);

					// The endpoint list's ItemsSource is set here and in case 4; its ItemSelected
					// handler compares against it to choose the route.
					lvEndpoints.ItemsSource = Model.lvEndpointsOfHome;
					// With a single endpoint the list is skipped and its result view opens
					// directly.
					if (Model.lvEndpointsOfHome.Count == 1)
					{
						Model.lvEndpointsOfHome[0].IsSelected = true;
						ShowContentViewForSelectedOption(2, 2);
					}
					else
					{
						// The three main layouts are switched so that only the endpoint list is
						// showing.
						lySelectUsageRecordsOptionView.IsVisible = false;
						lyShowUsageRecordsForEndpointIDView.IsVisible = false;
						lyUsageRecordsByEndpointIDView.IsVisible = true;

						Model.IslyForSendByEmailVisible = false;
					}
					break;

				case 2: //EndpointUsageRecordsForSelectedEndpointID:
					Model.IslyForSendByEmailVisible = false;

					toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecords);

					PickerForMetering.IsVisible = false;
					PickerForDate.IsVisible = false;
					PickerForStartDate.IsVisible = true;
					lySelectUsageRecordsOptionView.IsVisible = false;
					lyUsageRecordsByEndpointIDView.IsVisible = false;
					lyShowUsageRecordsForEndpointIDView.IsVisible = true;
					lblSelectDate.Text = StringResources.Instance.DevicesPage.UsageRecords_SelectTheDate;
					// The loader is not awaited, so this method returns while the HTML is still
					// loading.
					ShowUsageRecordsForSelectedEndpointID(true);
					break;

				case 3: //UsageRecordsMeteringCurrentHome:
				case 6: //UsageRecordsForAllEndpoints:
					Model.IslyForSendByEmailVisible = false;

					toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.Metering);

					PickerForMetering.IsVisible = true;
					PickerForStartDate.IsVisible = false;
					PickerForDate.IsVisible = false;

					// Items are added only once, which keeps the picker's indexes in line with
					// lvMeteringOptions.
					if (PickerForMetering.Items.Count == 0)
					{
						foreach (var meteringOption in Model.lvMeteringOptions)
						{
							PickerForMetering.Items.Add(meteringOption);
						}
					}
					lblSelectDate.Text = StringResources.Instance.DevicesPage.UsageRecords_SelectThePeriod;
					lySelectUsageRecordsOptionView.IsVisible = false;
					lyUsageRecordsByEndpointIDView.IsVisible = false;
					lyShowUsageRecordsForEndpointIDView.IsVisible = true;

					// The footer changes to the metering text; ProcessBackButton restores the
					// default footer on every back step.
					InfoView.SetText(StringResources.Instance.DevicesPage.UsageRecordsMeteringFooterText);
					if (option == 6)
						ShowUsageRecordsForAllEndpoints(true);
					else
						ShowMeteringForCurrentHome(true);
					break;



				// Door locks follow the same rule as case 1: a single lock goes straight to its
				// events, otherwise the lock list is shown.
				case 4: //DoorlocksUsageRecordsForGivenPeriod:
					if (Model.lvDoorlocksOfHome.Count == 1)
					{
						Model.lvDoorlocksOfHome[0].IsSelected = true;
						ShowContentViewForSelectedOption(5, 5);
					}
					else
					{
						toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecordsForDoorlocks);

						lvEndpoints.ItemsSource = Model.lvDoorlocksOfHome;
						lySelectUsageRecordsOptionView.IsVisible = false;
						lyShowUsageRecordsForEndpointIDView.IsVisible = false;
						lyUsageRecordsByEndpointIDView.IsVisible = true;
					}
					break;

				case 5: //DoorlocksUsageRecordsForSelectedEndpointID:
					toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecordsForDoorlocks);

					lySelectUsageRecordsOptionView.IsVisible = false;
					lyUsageRecordsByEndpointIDView.IsVisible = false;
					lyShowUsageRecordsForEndpointIDView.IsVisible = true;
					lblSelectDate.Text = StringResources.Instance.DevicesPage.UsageRecords_SelectTheDate;
					ShowEntryExitEventsForSelectedEndpointID(true);
					break;

				// Option 7 shows the reports-by-email form instead of the three main layouts.
				case 7:
					SetVisibilityForReports();

					toolBar.SetToolbarTitle(StringResources.Instance.UsageRecordsPage.ReportsByEmailTitle);

					LoadPickerMeteringForReports();
					LoadPickerDaysForReports();
					SetLabelsTexts();
					break;
			}
		}


	
		/// <summary>
		/// Sets the localized labels and the submit button text of the reports form.
		/// </summary>
		private void SetLabelsTexts()
		{
			lblSelectInformationType.Text = StringResources.Instance.UsageRecordsPage.SelectInformationTypeLabel;
			lblSelectPeriod.Text = StringResources.Instance.UsageRecordsPage.SelectPeriodLabel;
			lblPeriodicity.Text = StringResources.Instance.UsageRecordsPage.PeriodicityLabel;
			btnSubmit.Text = StringResources.Instance.UsageRecordsPage.SaveAndSendButtonText;
		}

		private void LoadPickerMeteringForReports()
		{
			if (PickerForMeteringReports.Items.Count == 0)
			{
				foreach (var meteringOption in Model.lvMeteringOptions)
				{
					PickerForMeteringReports.Items.Add(meteringOption);
				}
			}
		}

		private void LoadPickerDaysForReports()
		{
			// Each string's position must match ListOfPeriodicity, because the days handler maps
			// by index.
			PickerForDaysReports.Items.Add("30");
			PickerForDaysReports.Items.Add("90");
		}

		/// <summary>
		/// Hides all three main layouts and the send-by-email section, then shows the reports form.
		/// </summary>
		private void SetVisibilityForReports()
		{
			Model.IslyForSendByEmailVisible = false;

			lySelectUsageRecordsOptionView.IsVisible = false;
			lyUsageRecordsByEndpointIDView.IsVisible = false;
			lyShowUsageRecordsForEndpointIDView.IsVisible = false;
			lyEmailForReports.IsVisible = true;
		}


		/// <summary>
		/// Toolbar events are bound when the page initializes and unbound in DeInitialize.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			BindEventsToToolbar(toolBar);
		}

		protected override void DeInitialize()
		{
			UnBindEventsToToolbar(toolBar);
			// The date handlers attached in SetDatePickersProperties are removed before the base
			// teardown.
			PickerForStartDate.DateSelected -= OnPickerForStartDateSelected;
			PickerForDate.DateSelected -= OnPickerForDateSelected;
			base.DeInitialize();
		}

		/// <summary>
		/// Returns true when back was handled by moving one step back inside the page, and false
		/// when the page may close; CanClosePage is set to match. For example, option 2 with three
		/// endpoints goes back to option 1 and the endpoint list, while option 2 with one endpoint
		/// closes.
		/// </summary>
		private bool ProcessBackButton()
		{
			var ret = false;

			// These resets run on every back press, including the one that closes the page.
			Model.UnselectEndpointItem();

			InfoView.SetText(StringResources.Instance.DevicesPage.UsageRecordsFooterText);

			switch (SelectedOption)
			{
				case 1:
				case 3://UsageRecordsMeteringCurrentHome:
				case 4://DoorlocksUsageRecordsForGivenPeriod:
				case 6://UsageRecordsForAllEndpoints:
					// With a single record type there is no option list to return to, so the page
					// closes.
					if (Model.lvUsageRecordsTypes.Count == 1)
					{
						CanClosePage = true;
						ret = false;
					}
					else
					{

						toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecords);

						// Returning to 0 makes the date and metering handlers ignore further
						// changes.
						SelectedOption = 0;
						lyShowUsageRecordsForEndpointIDView.IsVisible = false;
						lyUsageRecordsByEndpointIDView.IsVisible = false;
						lySelectUsageRecordsOptionView.IsVisible = true;
						CanClosePage = false;
						ret = true;
					}
					break;
				case 2: //EndpointUsageRecordsForSelectedEndpointID:
					if (Model.lvEndpointsOfHome.Count == 1)
					{
						CanClosePage = true;
						ret = false;
					}
					else
					{
						SelectedOption = 1;
						CanClosePage = false;
						ret = true;
						lySelectUsageRecordsOptionView.IsVisible = false;
						lyShowUsageRecordsForEndpointIDView.IsVisible = false;
						lyUsageRecordsByEndpointIDView.IsVisible = true;

						toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecords);
					}

	
					break;

				case 5://DoorlocksUsageRecordsForSelectedEndpointID:
					if (Model.lvDoorlocksOfHome.Count == 1)
					{
						CanClosePage = true;
						ret = false;
					}
					else
					{
						SelectedOption = 4;
						CanClosePage = false;
						ret = true;
						lySelectUsageRecordsOptionView.IsVisible = false;
						lyShowUsageRecordsForEndpointIDView.IsVisible = false;
						lyUsageRecordsByEndpointIDView.IsVisible = true;

						toolBar.SetToolbarTitle(StringResources.Instance.DevicesPage.UsageRecordsForDoorlocks);

					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// A toolbar cancel uses the same back logic and closes through the base page only when no
		/// inner step was taken.
		/// </summary>
		protected override async Task PageBeingClosedByCancel()
		{
			if (!ProcessBackButton())
				await base.PageBeingClosedByCancel();
		}

		/// <summary>
		/// The hardware back button is consumed when ProcessBackButton moved back a step; otherwise
		/// the default back behavior runs.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			if (ProcessBackButton())
				return true;

			return base.OnBackButtonPressed();
		}

		/// <summary>
		/// The submit button is enabled while at least one of the by-period and consumption
		/// switches is on.
		/// </summary>
		public void ToggledByPeriod(object sender, EventArgs e)
		{
			Model.ReportByPeriod = swByPeriod.IsChecked;
			if (Model.ReportByPeriod || Model.ReportConsumption)
				Model.ButtonEnabled = true;
			else
				Model.ButtonEnabled = false;
		}

		public void ToggledConsumption(object sender, EventArgs e)
		{
			Model.ReportConsumption = swConsumption.IsChecked;
			if (Model.ReportByPeriod || Model.ReportConsumption)
				Model.ButtonEnabled = true;
			else
				Model.ButtonEnabled = false;
		}

		/// <summary>
		/// The only-once switch sets ReportOnlyOnce and ReportEvery as opposites, and the days
		/// picker is enabled only for repeating reports.
		/// </summary>
		public void ToggledOnlyOnce(object sender, EventArgs e)
		{
			Model.ReportOnlyOnce = swOnlyOnce.IsChecked;
			Model.ReportEvery = !swOnlyOnce.IsChecked;
			PickerForDaysReports.IsEnabled = !swOnlyOnce.IsChecked;
		}

		/// <summary>
		/// This switch sets ReportEvery and the days picker directly; it leaves ReportOnlyOnce and
		/// the only-once switch unchanged.
		/// </summary>
		public void ToggledEvery(object sender, EventArgs e)
		{
			Model.ReportEvery = swDaysPeriod.IsChecked;
			PickerForDaysReports.IsEnabled = swDaysPeriod.IsChecked;
		}
	}
}
