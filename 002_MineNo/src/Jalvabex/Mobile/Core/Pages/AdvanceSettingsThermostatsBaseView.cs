/*
 * Shows and edits one maintenance-frequency value, in days, for an endpoint. The constructor reads
 * the stored "MaintenanceFreqInDays" parameter through the endpoint helper and uses 15 when it is
 * missing. It then lays out a label and a numeric entry between two separator lines.
 * UpdateParameterValuesAndCommandToSend later reads the entry back, clamps it and writes it into
 * the endpoint's parameters under the same key.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Utilities;

namespace Jalvabex.Mobile.Core.Pages
{
	public class AdvanceSettingsThermostatsBaseView : AdvancedSettingsBaseView
	{
		private EntryDefault txtMaintenanceFreq;
		public AdvanceSettingsThermostatsBaseView(EndpointTypeHelperBaseClass theEndpointHelper) : base(theEndpointHelper)
		{
			#region Maintenance Frequency

			// Int32.MinValue marks a missing parameter. A stored value that really equals
			// Int32.MinValue would also be replaced by 15.
			Int32 valMaintenanceFreq = TheEndpointHelper.GetParameterValueInt("MaintenanceFreqInDays", Int32.MinValue);
			if (valMaintenanceFreq == Int32.MinValue)
			{
				valMaintenanceFreq = Convert.ToInt32("15");
			}

			var lblMaintenanceFreq = new SolidLabelSmall
			{
				Text = StringResources.Instance.DevicesPage.MaintenanceFrequency,
				TextColor = MineNolication.GrayColorForLabels,
				VerticalOptions = LayoutOptions.Center
			};

			this.txtMaintenanceFreq = new EntryDefault
			{
				Text = valMaintenanceFreq.ToString(),
				WidthRequest = 50,
				VerticalOptions = LayoutOptions.Center,
				Keyboard = Keyboard.Numeric
			};

			var MaintenanceFreqStack = new StackLayout
			{
				Spacing = 20,
				Padding = new Thickness(20, 20),
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center,
				Children = {
					lblMaintenanceFreq,
					txtMaintenanceFreq,
				}
			};

			#endregion

			var mainStack = new StackLayout
			{
				Spacing = 0,
				Padding = new Thickness(0),
				VerticalOptions = LayoutOptions.FillAndExpand,
				Children =
				{
					new SeparatorLine(),
					MaintenanceFreqStack,
					new SeparatorLine(),				  
				}
			};

			Content = mainStack;
		}

		public override bool RequiresInitialValidation()
		{
			return false;
		}

		public override void UpdateParameterValuesAndCommandToSend(Foundation.Services.Endpoint storingEndpoint)
		{
			// When the view is flagged as not displayable, the endpoint's parameters are left
			// untouched.
			if (ViewCanBeDisplayed == false)
			{
				return;
			}
			Int32 iRes;
			// Text that does not parse, empty text included, becomes 0. The result is then clamped
			// to 0..730, so "-5" is stored as 0 and "1000" as 730.
			if (!Int32.TryParse(txtMaintenanceFreq.Text, out iRes))
			{
				iRes = 0;
			}
			if (iRes < 0)
				iRes = 0;
			if (iRes > 730)
				iRes = 730;
			GeneralParametersHelper.UpdateParameterValue(ref storingEndpoint.Parameters, "MaintenanceFreqInDays", iRes.ToString());
		}
	}
}
