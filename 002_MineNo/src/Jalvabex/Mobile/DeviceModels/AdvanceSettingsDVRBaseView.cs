/*
 * Builds the advanced-settings panel for a DVR: a centered two-by-two grid of username and
 * password labels and entries, prefilled from the Device given to the constructor. Edits reach the
 * device only when the Device overload of UpdateParameterValuesAndCommandToSend runs. That
 * overload runs base processing first and then copies both entry texts onto the device it
 * receives. The view reports that it needs no initial validation and hides automatic firmware
 * update.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;
using Device = Jalvabex.Foundation.Services.Device;

namespace Jalvabex.Mobile.DeviceModels
{
	public class AdvanceSettingsDVRBaseView : AdvancedSettingsBaseView {
		/// <summary>
		/// Holds the device passed to the constructor, which reads it only to prefill the two
		/// entries.
		/// </summary>
		Device Device;
		EntryDefault txtUsername, txtPassword;

		public AdvanceSettingsDVRBaseView(Device device){
			Device = device;
			var lblUsername = new SolidLabelMedium { Text = StringResources.Instance.DevicesPage.InsertDVRUsername, TextColor = MineNolication.GrayColorForLabels };
			txtUsername = new EntryDefault { IsEnabled = true, WidthRequest=150, Text = Device.Username };
			var lblPassword = new SolidLabelMedium { Text = StringResources.Instance.DevicesPage.InsertDVRPassword, TextColor = MineNolication.GrayColorForLabels };
			txtPassword = new EntryDefault { IsEnabled = true, WidthRequest = 150, Text = Device.Password  };
			// Grid children are added as view, column, row: labels sit in column 0 and entries in
			// column 1, with username in row 0 and password in row 1.
			var theLayout = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto},
					new RowDefinition { Height = GridLength.Auto},
				},
				ColumnDefinitions = 
				{
					new ColumnDefinition { Width = GridLength.Auto},
					new ColumnDefinition { Width = GridLength.Auto},
				},
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				RowSpacing = 20,
				ColumnSpacing = 20,
				Children = {
					{ lblUsername, 0, 0 },
					{ txtUsername, 1, 0 },
					{ lblPassword, 0, 1 },
					{ txtPassword, 1, 1 },
				}
			};
			Content = theLayout;			
		}

        public override bool ShowAutomaticFirmwareUpdate{
            get{ return false; }
        }

		public override bool RequiresInitialValidation()
		{
			return false;
		}


		public override void UpdateParameterValuesAndCommandToSend(Endpoint storingEndpoint)
		{
			//each endpoint type should fill it's own command and parameter values if required
		}


		#region Overrides

		public override void UpdateParameterValuesAndCommandToSend(Device storingDevice)
		{
			// Base processing runs first, so the two assignments below win over anything base
			// writes to Username or Password.
			base.UpdateParameterValuesAndCommandToSend(storingDevice);
			// Entry texts are copied as they stand, with no trimming or emptiness check.
			storingDevice.Username = txtUsername.Text;
			storingDevice.Password = txtPassword.Text;
		}

		#endregion
	}


}
