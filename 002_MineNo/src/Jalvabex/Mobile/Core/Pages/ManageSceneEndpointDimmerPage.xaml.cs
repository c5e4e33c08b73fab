/*
 * A page for setting a dimmer endpoint's on/off state and level within a scene. It shows a switch
 * above a 165×165 SVG dial. Dragging on the dial turns the touch point into a whole percent in
 * DimValue, turns the switch on and redraws the dial. The dial is redrawn by writing thumb
 * coordinates into an SVG template. Off is stored as the value 1 but shown as "0%".
 * InitGUIFromEndpointValues loads the endpoint's current values. Confirming stores the endpoint
 * id, switch state and level in the ScenesViewModel, then goes back.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Views;
using XamSvg.XamForms;
using MR.Gestures;

namespace Jalvabex.Mobile.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageSceneEndpointDimmerPage : BaseToolbarContentPage
    {
        /// <summary>
        /// The constructor only builds the layout; the endpoint's level and state are loaded later
        /// by InitGUIFromEndpointValues.
        /// </summary>
        public ManageSceneEndpointDimmerPage(ScenesViewModel model) : base(StringResources.Instance.Common.Device, true)
        {
            InitializeComponent();

            BindingContext = pmodel = model;
            // The 'as' cast gives null when the model's helper is not a dimmer helper.
            pDimmerHelper = pmodel.EndpointHelper as EndpointTypeDimmerHelper;

            swDimmer = new SolidSwitch(2, 48, 50, StringResources.Instance.Common.Off, SolidSwitch.TextOrientation.atLeft, OnSwitchClicked);

            // The switch row has a fixed width of 320 and is centred by placing it at
            // parent.Width*0.5 - 160; with a parent 400 wide, it starts at x = 40.
            var widthForLayout = 320;

            var realtiveLayout = new Xamarin.Forms.RelativeLayout()
            {
                HorizontalOptions = LayoutOptions.Fill,
                Padding = 0
            };

            // The image is input-transparent so touches reach the gesture stack around it. The
            // stack has the same 165×165 size, so pan coordinates line up with the image.
            imgDimmer = new SvgImage() { WidthRequest = 165, HeightRequest = 165, InputTransparent = true };

            var spdmmr = new MR.Gestures.StackLayout() { Spacing = 0 };

            spdmmr.Padding = 0;
            spdmmr.WidthRequest = imgDimmer.WidthRequest;
            spdmmr.HeightRequest = imgDimmer.HeightRequest;
            spdmmr.Children.Add(imgDimmer);

            // Each pan event turns the touch centre into a new DimValue. The switch is forced on,
            // because dragging the dial means a lit level, and the thumb and label are redrawn.
            spdmmr.Panning += (sender, e) =>
            {
                /// Dimmer cannot move a lot, so it requires a very smooth motion calculation, 
                /// and we get little intervals of coordinates, because the Point depends of the our Forms components(Master Detail pages comp.) and thus skip the pixels smartly.
                DimValue = MainPageHelper.Dimmer_GetDimmerPossitionAfterMouseMove(imgDimmer.WidthRequest, imgDimmer.HeightRequest, e.Center.X, e.Center.Y);
                swDimmer.IsChecked = true;
                swDimmer.Text = swDimmer.IsChecked ? StringResources.Instance.Common.On : StringResources.Instance.Common.Off;

                UpdateNewPickerPossition();
            };

            var pgr = new PanGestureRecognizer();

            pgr.PanUpdated += (sender, e) =>
            {
            };

            spdmmr.GestureRecognizers.Add(pgr);

            realtiveLayout.Children.Add(swDimmer, Constraint.RelativeToParent(parent => parent.Width * 0.5 - widthForLayout * 0.5),
                                       Constraint.Constant(30), Constraint.Constant(widthForLayout));

            var minValue = new SolidLabelSmall()
            {
                Text = StringResources.Instance.Devices.Dimmer_Min,
                TextColor = MineNolication.InlineColor
            };

            var maxValue = new SolidLabelSmall()
            {
                Text = StringResources.Instance.Devices.Dimmer_Max,
                TextColor = MineNolication.InlineColor
            };

            lblDimValue = new SolidLabelMedium()
            {
                Text = $"{DimValue}%",
                TextColor = MineNolication.InlineColor,
                HorizontalTextAlignment = TextAlignment.Center,
                InputTransparent = true
            };

            // The dial is centred horizontally and placed 20 units below the bottom of the switch.
            realtiveLayout.Children.Add(spdmmr, Constraint.RelativeToParent(parent => parent.Width * 0.5 - imgDimmer.WidthRequest * 0.5),
                           Constraint.RelativeToView(swDimmer, (parent, theSwitch) => theSwitch.Y + theSwitch.Height + 20)
                          );

            // The percent label sits over the dial: 10 units in from its left edge, centred
            // vertically less 10, and 10 units narrower than the dial.
            realtiveLayout.Children.Add(lblDimValue, Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.X + 10),
                                        Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.Y + theDimmer.Height * 0.5 - 10),
                                        Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.Width - 10)
                                        );

            realtiveLayout.Children.Add(minValue, Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.X + 5),
                                        Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.Y + theDimmer.Height - 10)
                                        );

            // The max label sits 30 units in from the dial's right edge and takes its Y from the
            // min label, so the two stay on one line.
            realtiveLayout.Children.Add(maxValue, Constraint.RelativeToView(spdmmr, (parent, theDimmer) => theDimmer.X + theDimmer.Width - 30),
                                        Constraint.RelativeToView(minValue, (parent, clos) => clos.Y)
                                        );

            // The first draw uses DimValue's default of 0, because no endpoint values have been
            // loaded yet.
            UpdateNewPickerPossition();

            /// In this case dummy value means that the dimmer is OFF. However , the real value is Zero, to dim the device.
            if (DimValue == 1 && !swDimmer.IsChecked)
                lblDimValue.Text = $"0%";


            InfoView = new InformationView();
            InfoView.SetText(StringResources.Instance.ScenesPage.ConfigureEndpointForScene);

            SetBottomLayer(InfoView, InfoView.HeightRequest);
            SetContentLayer(realtiveLayout, LayoutOptions.FillAndExpand);

        }


        /// <summary>
        /// Binds the toolbar events through the base class, then gets the helper from the model
        /// again. It copies the helper's level and on state into the page and redraws; a stored 1
        /// with the switch off is shown as "0%".
        /// </summary>
        public void InitGUIFromEndpointValues()
        {
            BindToolbarEvents();

            pDimmerHelper = pmodel.EndpointHelper as EndpointTypeDimmerHelper;

            DimValue = pDimmerHelper.DimValue;
            swDimmer.IsChecked = pDimmerHelper.IsOn;
            swDimmer.Text = pDimmerHelper.IsOn ? StringResources.Instance.Common.On : StringResources.Instance.Common.Off;

            UpdateNewPickerPossition();

            /// In this case dummy value means that the dimmer is OFF. However , the real value is Zero, to dim the device.
            if (DimValue == 1 && !swDimmer.IsChecked)
                lblDimValue.Text = $"0%";

        }

        public void ReloadSvgImages()
        {
        }

        /// <summary>
        /// Both branches set DimValue to the dummy 1. Turning off shows "0%" straight away, while
        /// turning on lets the redraw show "1%", so switching on starts from the lowest level.
        /// </summary>
        void OnSwitchClicked(object sender, EventArgs e)
        {
            swDimmer.Text = swDimmer.IsChecked ? StringResources.Instance.Common.On : StringResources.Instance.Common.Off;

            if (!swDimmer.IsChecked)
            {
                DimValue = 1;                  /// It can not be dimmed to 0, so we use dummy value 1 to simulate turned OFF 
                UpdateNewPickerPossition();
                lblDimValue.Text = $"0%";
            }
            else
            {
                DimValue = 1;
                UpdateNewPickerPossition();
            }

        }

        #region Handler
        /// <summary>
        /// Works out the thumb's position on the dial from DimValue and writes it into a fresh copy
        /// of the dimmer SVG template, so every call redraws the whole image.
        /// </summary>
        private void UpdateNewPickerPossition()
        {
            var pos = MainPageHelper.Dimmer_GetImageThumbPossition(DimValue, out var pickPossX, out var pickPossY);
            var imgStr = MainPageHelper.GetDimmerSvgImgFromString();

            // POSX and POSY are placeholders in the template, replaced by the formatted thumb
            // coordinates.
            imgStr = imgStr.Replace("POSX", FloatHelper.DoubleToString(pos.Item1));
            imgStr = imgStr.Replace("POSY", FloatHelper.DoubleToString(pos.Item2));

            // The image and label are updated through the main thread, so this method can be
            // called from the pan handler as well as from setup code.
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    imgDimmer.Svg = imgStr;

                    lblDimValue.Text = DimValue + "%";
                });
        }


        // Handler for basic button events

        protected async override void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
            // The level saved is DimValue as it stands; after the switch is turned off, that is
            // the dummy 1.
            pmodel.StoreSceneChangesDimmer(pDimmerHelper.EndpointID, swDimmer.IsChecked, DimValue);

            OnToolbarBackButtonClicked(sender, args);
        }
        #endregion

        private ScenesViewModel pmodel;

        private EndpointTypeDimmerHelper pDimmerHelper;
        private InformationView InfoView;
        private SolidSwitch swDimmer;
        /// <summary>
        /// Whole-number percent shown in lblDimValue; a value of 1 with the switch off means off.
        /// </summary>
        private int DimValue;

        private SvgImage imgDimmer;
        private SolidLabelMedium lblDimValue;
    }
}
