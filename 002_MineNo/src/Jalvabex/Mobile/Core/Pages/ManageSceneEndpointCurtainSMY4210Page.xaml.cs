/*
 * Lets the user set a curtain endpoint for a scene through three buttons: up, "my" and down. These
 * stand for the positions 100, 50 and 0. The buttons are SVG images, and a color mapping marks the
 * selected one. Clicking a button sets the position and resets the other two to the plain mapping.
 * InitGUIFromEndpointValues chooses the button from the stored position. Confirm writes the
 * position into the scene view model.
 */
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Views;
using XamSvg.XamForms;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Pages
{
	public partial class ManageSceneEndpointCurtainSMY4210Page : BaseToolbarContentPage
	{
		ScenesViewModel pmodel;
		EndpointTypeCurtainHelperSMY4210 pCurtainHelper;
		InformationView InfoView;
		/// <summary>
		/// Colour mapping for unselected buttons: blue in the SVG becomes white, green becomes the
		/// customer colour.
		/// </summary>
		string ColorMappingStr;
		/// <summary>
		/// Colour mapping for the selected button: blue becomes the light customer colour.
		/// </summary>
		string ColorMappingSelectedStr;

		private int position = 0;

		SvgImage btnUp;
		SvgImage btnMy;
		SvgImage btnDown;

		public ManageSceneEndpointCurtainSMY4210Page(ScenesViewModel model)
		  : base(StringResources.Instance.Common.Device, true)
		{
			this.InitializeComponent();

			this.BindingContext = this.pmodel = model;
			this.pCurtainHelper = this.pmodel.EndpointHelper as EndpointTypeCurtainHelperSMY4210;

			StackLayout layout = new StackLayout()
			{
				Padding = 30,
				Spacing = 30,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Orientation = StackOrientation.Horizontal
			};

			// Has to be built before CreateSomfyButton runs, because every new button starts with
			// this mapping.
			ColorMappingStr = "#0000FF=#FFFFFF;#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			ColorMappingSelectedStr = "#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;

			btnUp = CreateSomfyButton("SomfyUp.svg");
			btnMy = CreateSomfyButton("SomfyMy.svg");
			btnDown = CreateSomfyButton("SomfyDown.svg");

			layout.Children.Add(btnUp);
			layout.Children.Add(btnMy);
			layout.Children.Add(btnDown);

			this.InfoView = new InformationView();
			this.InfoView.SetText(StringResources.Instance.ScenesPage.ConfigureEndpointForScene);
			this.SetBottomLayer(this.InfoView, this.InfoView.HeightRequest);
			this.SetContentLayer(layout, LayoutOptions.FillAndExpand);
		}

		SvgImage CreateSomfyButton(string buttonName)
		{
			SvgImage image = new SvgImage();
			image.WidthRequest = 65;
			image.HeightRequest = 65;
			image.ColorMapping = ColorMappingStr;
			image.Svg = "res:Images.Devices." + buttonName;
			// The file name is also the button's key. OnSomfyBtnClicked switches on ClassId, so
			// the names here must match its cases.
			image.ClassId = buttonName;
			image.Clicked += OnSomfyBtnClicked;

			return image;
		}

		/// <summary>
		/// Also called directly with a null EventArgs to restore the stored state. Only the sender
		/// and the ClassId are used.
		/// </summary>
		void OnSomfyBtnClicked(object sender, EventArgs e)
		{
			(sender as SvgImage).ColorMapping = ColorMappingSelectedStr;
			switch ((sender as SvgImage).ClassId)
			{
				case "SomfyUp.svg":
					position = 100;
					btnDown.ColorMapping = ColorMappingStr;
					btnMy.ColorMapping = ColorMappingStr;
					break;
				case "SomfyMy.svg":
					position = 50;
					btnDown.ColorMapping = ColorMappingStr;
					btnUp.ColorMapping = ColorMappingStr;
					break;
				case "SomfyDown.svg":
					position = 0;
					btnUp.ColorMapping = ColorMappingStr;
					btnMy.ColorMapping = ColorMappingStr;
					break;
			}
		}

		public void InitGUIFromEndpointValues()
		{
			this.BindToolbarEvents();

			this.pCurtainHelper = this.pmodel.EndpointHelper as EndpointTypeCurtainHelperSMY4210;


			this.position = this.pCurtainHelper.Position;

			// Any stored value other than 0 or 100 selects "my". For example, 30 shows as "my",
			// and confirming then stores 50.
			if (position == 100)
				OnSomfyBtnClicked(btnUp, null);
			else if (position == 0)
				OnSomfyBtnClicked(btnDown, null);
			else
				OnSomfyBtnClicked(btnMy, null);



		}


		public void ReloadSvgImages()
		{

		}

		protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
		{
			// Stores whichever of 0, 50 or 100 the last selected button set, then goes back.
			this.pmodel.StoreSceneChangesForCurtain(this.pCurtainHelper.EndpointID, Convert.ToByte(position));
			base.OnToolbarBackButtonClicked(sender, args);
		}
	}
}
