/*
 * Sets an on/off endpoint as part of a scene with a single centred switch. The switch's caption
 * follows its state. InitGUIFromEndpointValues loads the endpoint's current state into the switch.
 * Confirm writes the switch state into the scene view model and goes back.
 */
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Views;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Pages
{
	public partial class ManageSceneEndpointOnOffPage : BaseToolbarContentPage
	{
		private ScenesViewModel pmodel;
		private EndpointTypeOnOffHelper pOnOffHelper;
		private InformationView InfoView;
		private Jalvabex.Mobile.Core.Controls.SolidSwitch swOnOff;

		public ManageSceneEndpointOnOffPage(ScenesViewModel model)
		  : base(StringResources.Instance.Common.Device, true)
		{
			this.InitializeComponent();

			this.BindingContext = this.pmodel = model;
			this.pOnOffHelper = this.pmodel.EndpointHelper as EndpointTypeOnOffHelper;

			RelativeLayout relativeLayout = new RelativeLayout()
			{
				Padding = 0,
				HorizontalOptions = LayoutOptions.Fill
			};

			int widthForLayout = 320;

			// Starts with the Off caption. The real state is only applied in
			// InitGUIFromEndpointValues.
			this.swOnOff = new SolidSwitch(SolidSwitch.SwitchMode.OnOff, 48, 50,
							StringResources.Instance.Common.Off,
							SolidSwitch.TextOrientation.atLeft,
							new EventHandler(this.OnSwitchClicked));
			relativeLayout.Children.Add(this.swOnOff,
							Constraint.RelativeToParent((parent) => {
								// Centres the 320-wide switch. For example, a 400-wide parent
								// gives 200 - 160 = 40.
								return (parent.Width * 0.5) - (widthForLayout * 0.5);
							}),
							Constraint.Constant(30),
							Constraint.Constant(widthForLayout)
				);

			this.InfoView = new InformationView();
			this.InfoView.SetText(StringResources.Instance.ScenesPage.ConfigureEndpointForScene);
			this.SetBottomLayer(this.InfoView, this.InfoView.HeightRequest);
			this.SetContentLayer(relativeLayout, LayoutOptions.FillAndExpand);
		}

		/// <summary>
		/// Keeps the caption in step with the checked state after each tap.
		/// </summary>
		private void OnSwitchClicked(object sender, EventArgs e)
		{
			this.swOnOff.Text = this.swOnOff.IsChecked ?
							   StringResources.Instance.Common.On :
							   StringResources.Instance.Common.Off;
		}


		public void InitGUIFromEndpointValues()
		{
			this.BindToolbarEvents();

			this.pOnOffHelper = this.pmodel.EndpointHelper as EndpointTypeOnOffHelper;
			// Both the checked state and the caption are set here, because changing IsChecked in
			// code may not update the text.
			this.swOnOff.IsChecked = this.pOnOffHelper.IsOn;
			this.swOnOff.Text = this.pOnOffHelper.IsOn ?
										StringResources.Instance.Common.On :
										StringResources.Instance.Common.Off;
		}



		public void ReloadSvgImages()
		{

		}

		protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
		{
			// Only the switch state is stored. The endpoint helper's own value is left as it was.
			this.pmodel.StoreSceneChangesForOnOff(this.pOnOffHelper.EndpointID, this.swOnOff.IsChecked);
			base.OnToolbarBackButtonClicked(sender, args);
		}
	}
}
