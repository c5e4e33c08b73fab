/*
 * Lets the user edit one endpoint: its name, its groups, an optional automatic firmware update
 * switch and advanced settings supplied by the model. The constructor hands the endpoint to the
 * model, builds and binds the controls, and adds two segmented buttons that swap the basic and
 * advanced panels, but only when the advanced view can be shown. While the page is active,
 * Initialize clears the database's SV_CanRunGetDataPacket flag and listens for a close message;
 * DeInitialize undoes both. On confirm, PageBeingClosedByConfirm checks the model and then
 * EditEndpoint runs three cloud steps in order, offering a retry on failure.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Behaviors;
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Controls;
using System.Threading.Tasks;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageEndpointPage : ManageEndpointXaml
    {
		/// <summary>
		/// Shared by both segmented buttons and created only when the advanced view is displayable,
		/// as are the two buttons themselves.
		/// </summary>
		private Command<Button> SegmentedClickedCommand;
		// Controls of this page
		SolidSegmentedButton btnBasicInformation;
		SolidSegmentedButton btnAdvanceSettings;
		AdvancedSettingsBaseView lyAdvancedCfgFromModel;
		SolidSwitch swAutomaticFirmwareUpdate;

		/// <summary>
		/// Set once the advanced view is built and cleared after the first switch to the advanced
		/// tab, even when validation fails, so later taps switch without validating again.
		/// </summary>
		bool DoAdvancedInitialValidation;

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

		/// <summary>
		/// The endpoint is assigned to the model first; the groups, the capabilities and the
		/// advanced view are all read from the model afterwards.
		/// </summary>
		public ManageEndpointPage(Endpoint theEndpoint, bool showAutomFirmUpdate)
        {
            InitializeComponent();
			toolBar.SetToolbarTitle(StringResources.Instance.Common.Device);
			toolBar.SetBinding(ToolbarView.IsConfirmButtonVisibleFromModelProperty, "IsConfirmButtonVisible");

			this.Model.TheEndpoint = theEndpoint;
			this.Model.LoadGroupsOfEndpoint();

			Model.EndpointNameText = theEndpoint.Description;
			Model.ErrorMessageText = "";
			Model.IsVisibleAutomaticFirmwareUpdate = showAutomFirmUpdate;

			// Process if device automatic firmware update needs to be displayed
			if (Model.IsVisibleAutomaticFirmwareUpdate)
			{
				// Looks up the stored device by DeviceID to seed the switch with its saved
				// auto-update value.
				DeviceDBItem DbItem = MineNolication.Database.DevicesOfCurrentHome.Find(dev => dev.DeviceID == theEndpoint.DeviceID);

				Model.IsVisibleAutomaticFirmwareUpdate = true;
				Model.AutomaticFirmwareUpdate = DbItem.AutomaticFirmwareUpdate;
			}

			#region Creacion del control para nombre del endpoint
			// Labels of controls
			lblEnterEndpointName.Text = StringResources.Instance.DevicesPage.DeviceNamePromt;
			lblEnterEndpointName.TextColor = MineNolication.GrayColorForLabels;
			txtEndpointName.Placeholder = StringResources.Instance.DevicesPage.DeviceName;

			// Data bindings
			this.txtEndpointName.SetBinding(Entry.TextProperty, "EndpointNameText");
			lyTopBasic.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 0, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0);
			#endregion

			#region Creacion del control para asosicar a un grupo
			// Redefined ListView
			lyForList.Children.Insert(0, new Views.HeaderForGenericListView(StringResources.Instance.Common.Groups));
			#endregion

			// A minimum length of 1 makes an empty name invalid; the result flows into the model's
			// IsEndpointNameValid through the binding below.
			MinimumLengthValidatorBehavior BehaviorForName = new MinimumLengthValidatorBehavior(1);
			this.txtEndpointName.Behaviors.Add(BehaviorForName);
			BehaviorForName.BindingContext = Model;

			BehaviorForName.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsEndpointNameValid");

			// Binds the ListView of Groups
			lvGroups.ItemsSource = this.Model.lvGroups;
			// Sizes the list to show every row without scrolling, e.g. 3 groups at RowHeight 44
			// give 3 × 44 + 10 = 142.
			lvGroups.HeightRequest = (Model.lvGroups.Count * lvGroups.RowHeight) + 10;
			// Selection acts as a tap toggle: clearing SelectedItem raises ItemSelected again with
			// null, which the null check ignores, and it lets the same row be tapped repeatedly.
			lvGroups.ItemSelected += delegate {
				var item = (CheckboxItemCellViewModel)lvGroups.SelectedItem;
                lvGroups.SelectedItem = null;

                if (item != null) {
					item.IsChecked = !item.IsChecked;
					Model.ProcessSelectedItemGroups(item);
				}
			};

            if (theEndpoint.EndpointType == Jalvabex.Foundation.Services.EndpointType.Camera)
            {
                lblGroupsNoMandatoryForEndpoint.Text = StringResources.Instance.DevicesPage.GroupsNoMandatoryForCamera;
            }
            else
            {
                lblGroupsNoMandatoryForEndpoint.Text = StringResources.Instance.DevicesPage.GroupsNoMandatoryForEndpoint;
            }

            // If endpoint has extra basic settings
            if ((Model.EndpointHelper.Capabilities & (long)Capabilities.BasicExtraFadeRate) > 0)
				lyMainForEndpoint.Children.Insert(1, new ExtraBasicSettingsFadeRateView(Model.EndpointHelper, Model));
			// Both extra views are inserted at index 1, so when both capabilities are set the auto
			// power-off view ends up above the fade rate view.
			if ((Model.EndpointHelper.Capabilities & (long)Capabilities.AutoPowerOffExtraBasic) > 0)
				lyMainForEndpoint.Children.Insert(1, new ExtraBasicSettingsAutoPowerOffView(Model.EndpointHelper, Model));

			// Seeds validity from the initial name, so an endpoint with an empty description
			// starts out invalid.
			Model.IsEndpointNameValid = Model.EndpointNameText.Length > 0;

			#region Creacion del control para advanced (auto update)
			if (Model.IsVisibleAutomaticFirmwareUpdate)
			{
				// OnSwitchClicked copies the switch state into the model on each click.
				swAutomaticFirmwareUpdate = new SolidSwitch(2, 48, 50, StringResources.Instance.DevicesPage.AutomaticFirmwareUpdate, SolidSwitch.TextOrientation.atLeft, OnSwitchClicked);
				swAutomaticFirmwareUpdate.IsChecked = Model.AutomaticFirmwareUpdate;


				lyAdvancedInformationContainer.Children.Add(new SeparatorLine());
				lyAdvancedInformationContainer.Children.Add(swAutomaticFirmwareUpdate);
			}

			// May return null, or a view that reports it cannot be displayed; either case leaves
			// the page without segmented buttons.
			lyAdvancedCfgFromModel = Model.GetAdvancedSettingsView();

			if (lyAdvancedCfgFromModel != null && lyAdvancedCfgFromModel.ViewCanBeDisplayed)
			{
				lyAdvancedInformationContainer.Children.Add(lyAdvancedCfgFromModel);
			}


			// Fill the advanced settings with a separator if not required and if a last "normal" control is available
			if (lyAdvancedCfgFromModel == null && Model.IsVisibleAutomaticFirmwareUpdate)
				lyAdvancedInformationContainer.Children.Add(new SeparatorLine());
			#endregion

			DoAdvancedInitialValidation = true;

			#region Creacion de los botones para segment
			if (lyAdvancedCfgFromModel!=null && lyAdvancedCfgFromModel.ViewCanBeDisplayed)
			{
				var SegmentedButtonWidth = 0;

				// Button width depends on the screen class: 130 for small, 140 for medium, 160
				// otherwise.
				if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.small)
					SegmentedButtonWidth = 130;
				else if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.medium)
					SegmentedButtonWidth = 140;
				else
					SegmentedButtonWidth = 160;

				SegmentedClickedCommand = new Command<Button>(OnSelectionButtonClicked);
				btnBasicInformation = new SolidSegmentedButton();
				btnAdvanceSettings = new SolidSegmentedButton();
				btnBasicInformation.Initialize(SegmentedButtonWidth, StringResources.Instance.Common.BasicInformation, SegmentedClickedCommand);
				btnAdvanceSettings.Initialize(SegmentedButtonWidth, StringResources.Instance.DevicesPage.AdvancedSettings, SegmentedClickedCommand);

				lyTop.Children.Add(btnBasicInformation);
				lyTop.Children.Add(btnAdvanceSettings);

				// Starts on the basic panel; with this sender the handler does no asynchronous
				// work.
				this.OnSelectionButtonClicked(this.btnBasicInformation);
			}
			else
			{
				// If no cfg will display, that upper toolbar should not be displayed
				this.lyMainContentContainer.Children.Remove(this.lyTop);
			}
			#endregion						

            return;
        }
        protected override void Initialize()
        {
            base.Initialize();
            BindEventsToToolbar(toolBar);

			// Cleared while this page is active and set back to true in DeInitialize.
			MineNolication.Database.SV_CanRunGetDataPacket = false;


			// Other configuration pages can close this one by sending this message; the close is
			// marshalled onto the main thread.
			MessagingCenter.Subscribe<ManageDeviceConfigurationBaseClass>(this, "CloseCallingPage", (sender) => {
				Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => {
					await this.CloseThisPage();
				});
			});
		}
        protected override void DeInitialize()
        {
            UnBindEventsToToolbar(toolBar);

			// Matches the subscription made in Initialize so this page stops receiving the message
			// after it is torn down.
			MessagingCenter.Unsubscribe<ManageDeviceConfigurationBaseClass>(this, "CloseCallingPage");

			MineNolication.Database.SV_CanRunGetDataPacket = true;

			base.DeInitialize();
        }
		private void OnSwitchClicked(object sender, EventArgs e)
		{
			if(swAutomaticFirmwareUpdate.IsChecked)
				Model.AutomaticFirmwareUpdate = true;
			else
				Model.AutomaticFirmwareUpdate = false;
		}
		/// <summary>
		/// The basic button always switches panels. The advanced button first runs the advanced
		/// view's initial validation once under a loading dialog; the finally block hides the
		/// dialog even if validation throws, and a false result shows an error and keeps the basic
		/// panel.
		/// </summary>
		private async void OnSelectionButtonClicked(Button sender)
		{
			if (sender == this.btnBasicInformation) 
			{
				btnBasicInformation.ChangeToOnStatus();
				btnAdvanceSettings.ChangeToOffStatus();
				this.lyAdvancedInformation.IsVisible = false;
				this.lyBasicInfo.IsVisible = true;
			}
			else	 if (sender==this.btnAdvanceSettings)
			{
				bool ChangePage = true;

				// Process initial validation only once
				if (DoAdvancedInitialValidation)
				{
					if (lyAdvancedCfgFromModel != null && lyAdvancedCfgFromModel.RequiresInitialValidation())
					{

						var WaitingDlg = UserDialogs.Instance.Loading(cancelText: null);
						WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
						WaitingDlg.Show();

						try
						{
							ChangePage = await lyAdvancedCfgFromModel.DoInitialValidation();
						}
						finally
						{
							WaitingDlg.Hide();
						}

						if (!ChangePage)
						{
							await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.ErrorOcurredConfiguringTheDevice, "");
						}
					}

					DoAdvancedInitialValidation = false;
				}


				if (ChangePage)
				{
					btnBasicInformation.ChangeToOffStatus();
					btnAdvanceSettings.ChangeToOnStatus();
					this.lyBasicInfo.IsVisible = false;
					this.lyAdvancedInformation.IsVisible = true;
				}
			}

		}
		/// <summary>
		/// Editing the endpoint, then the hidden PowerMeter endpoint, then reloading from the cloud
		/// each run only if the previous step succeeded. Success sends NewDeviceWasAdded and allows
		/// closing; failure asks the user to retry and calls this method again, and declining
		/// leaves CanClosePage as it was.
		/// </summary>
		async Task EditEndpoint()
		{
			bool wasOk = false;

			var WaitingDlg = UserDialogs.Instance.Loading(cancelText: null);
			WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
			WaitingDlg.Show();

			try
			{
				wasOk = await this.Model.EditEndpoint();

				if (wasOk) {
					wasOk = await this.Model.EditHidddenEndpointOfDevice(EndpointType.PowerMeter);

					if(wasOk)
						wasOk = await this.Model.ReloadDevicesAndEndpointsFromCloud();
				}

			}
			finally
			{
				WaitingDlg.Hide();
			}



			if (wasOk)
			{
				MessagingCenter.Send(this, "NewDeviceWasAdded");
				CanClosePage = true;
			}
			else
			{
				// Indicate to the user that something went wrong
				if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
				{
					// Try again editing the device
					await EditEndpoint();
				}
			}
		}
		/// <summary>
		/// When the model rejects the changes the page stays open and switches to the basic panel;
		/// the guard matches the constructor, since the segmented buttons exist only when the
		/// advanced view is displayable.
		/// </summary>
		protected override async Task PageBeingClosedByConfirm()
		{
			if (Model.CanStoreEndpointChanges()) 
			{
				await EditEndpoint();
			}
			else
			{
				this.CanClosePage = false;

				if (lyAdvancedCfgFromModel != null && lyAdvancedCfgFromModel.ViewCanBeDisplayed)
				{
					OnSelectionButtonClicked(this.btnBasicInformation);
				}
			}
		}
	}
}
