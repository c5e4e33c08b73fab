/*
 * Advanced-settings view with one action: copying programming for the device behind the endpoint.
 * The constructor builds a heading, a centred button and a help label. Clicking the button asks
 * for confirmation, awaits SendCopyProgrammingCommandWithResponse and shows a success or failure
 * message. That method creates the command service client on first use from the stored account
 * access token and shows a loading dialog. It then sends custom command 4 with a one-byte
 * parameter and returns whether the response counts as success. The view stores no parameter
 * values.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Acr.UserDialogs;
using Jalvabex.Mobile.Helpers;
using System.Collections.Generic;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Controls;

namespace Jalvabex.Mobile.Core.Pages
{
	public class AdvancedSettingsSMY4210View : AdvancedSettingsBaseView
	{
		public AdvancedSettingsSMY4210View(EndpointTypeHelperBaseClass theEndpointHelper)
			: base(theEndpointHelper)
		{
			var butCopy = new SolidButtonDefault
			{
				Text = StringResources.Instance.DevicesPage.CopyProgramming,
				WidthRequest = 250,
				HorizontalOptions = LayoutOptions.Center
			};
			butCopy.Clicked += async (sender, e) =>
				{
					// Nothing is sent unless the user confirms the prompt.
					if (await UserDialogsHelper.ConfirmDialog("", StringResources.Instance.DevicesPage.CopyProgrammingPrompt, "", ""))
					{
						if (await SendCopyProgrammingCommandWithResponse())
						{
							await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.CopyProgrammingOk, "");
						}
						else
						{
							await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.CopyProgrammingNotOk, "");
						}
					}
					return;
				};

			HeaderForGenericListView lblSeparator = new HeaderForGenericListView(StringResources.Instance.DevicesPage.Programming);

			#region Copy Programming Stack

			var copyProgrammingStack = new StackLayout
			{
				Padding = new Thickness(0,20,0,0),
				Spacing = 0,
				HorizontalOptions = LayoutOptions.Center,
				Children = {
					butCopy
				}
			};
			#endregion

			#region Help for Copy Programming Stack

			SolidLabelMedium lblHelpForCopyProgramming = new SolidLabelMedium
			{
				Text = StringResources.Instance.DevicesPage.CopyProgrammingAdvice
			};
			var helpForCopyProgrammingStack = new StackLayout
			{
				Padding = new Thickness(20,20,20,20),
				Spacing = 0,
				HorizontalOptions = LayoutOptions.Center,
				Children = {
					lblHelpForCopyProgramming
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
					   lblSeparator,
					   copyProgrammingStack,
					   helpForCopyProgrammingStack
					}
			};

			Content = mainStack;
		}

		public override bool RequiresInitialValidation()
		{
			return false;
		}

		/// <summary>
		/// Left empty because this view has no editable values to write into the endpoint.
		/// </summary>
		public override void UpdateParameterValuesAndCommandToSend(Foundation.Services.Endpoint storingEndpoint)
		{
		}

		public async Task<Boolean> SendCopyProgrammingCommandWithResponse()
		{
			// The client is created lazily and reused by later clicks, so every send uses the
			// access token read on the first one.
			if (HCCommBiz == null)
			{
				HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
			}
			Boolean ToRetVal = false;
			IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
			WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
			// The finally block hides the loading dialog even when the conversion or the send
			// throws. The exception still propagates to the click handler.
			try
			{
				WaitingDlg.Show();

				// The parameter is the endpoint address minus one, so address 3 is sent as byte 2.
				// An address of 0, or one above 256, makes Convert.ToByte throw an
				// OverflowException.
				Byte secNo = Convert.ToByte(Convert.ToInt16(TheEndpointHelper.EndpointAddress)-1);
				Byte[] parameters = new Byte[1];
				parameters[0] = (Byte)secNo;

				// The single parameter byte is Base64-encoded before it is passed to
				// SendCustomCommand.
				ToRetVal = ResponseContractHelper.CommandResponseIsSuccess(await HCCommBiz.SendCustomCommand(TheEndpointHelper.EndpointID, 4, Convert.ToBase64String(parameters)));
			}
			finally
			{
				WaitingDlg.Hide();
			}
			return ToRetVal;
		}
	}
}
