/*
 * Lets the user pick a thermostat's mode, fan mode and setpoint for a scene, and hands those
 * choices to the scenes view model when the toolbar confirm button is pressed. The constructor
 * builds three stacked panels (temperature circle with up/down arrows, mode buttons, fan buttons)
 * from the model's endpoint helper, but leaves both button rows empty. InitGUIFromEndpointValues
 * must then be called to load starting values, select the matching buttons and fill the rows
 * according to the endpoint's capability bits. Mode, FanMode and Setpoint hold the pending choice,
 * and ShowHideControlsForSelectedMode keeps the visible controls in line with the current mode.
 */
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Localization;
using SlideOverKit;
using System.Threading.Tasks;
using Jalvabex.Mobile.Views;
using Xamarin.Forms.Xaml;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageSceneEndpointThermostatPage : BaseToolbarContentPage
    {
        /// <summary>
        /// View model that supplies the endpoint helper and the new-endpoint flag, and receives the
        /// final choice in OnToolbarConfirmButtonClicked.
        /// </summary>
        private ScenesViewModel pmodel;
        /// <summary>
        /// Text shown inside the temperature circle; it is created in CreateControlsLayout, so it
        /// exists only after the constructor has called that method.
        /// </summary>
        private SolidLabelBig lblTemperature;
        /// <summary>
        /// Title above the fan row; its visibility is set both by capability count and by the
        /// selected mode.
        /// </summary>
        private SolidLabelSmall lblFanModeTitle;
        private SolidImageButton btnModeOff, btnModeCool, btnModeHeat, btnModeDry, btnModeFan, btnModeAuto;
        private SolidImageButton btnFanLow, btnFanMid, btnFanHigh, btnFanAuto;

        /// <summary>
        /// One handler shared by all six mode buttons; it tells them apart by comparing the sender
        /// with the button fields. UpdateValues also calls it directly with null event args to
        /// reproduce a selection.
        /// </summary>
        private EventHandler ModeClicked;
        /// <summary>
        /// Shared handler for the four fan buttons, used the same way as ModeClicked, including
        /// direct calls from UpdateValues.
        /// </summary>
        private EventHandler FanModeClicked;

        private SvgImage btnUp;
        private SvgImage btnDown;
        private SvgImage imgCircleForTemperature;

        private Thickness padForInnerLys;

        /// <summary>
        /// Thermostat view of the model's endpoint helper; it supplies resolution, setpoint limits
        /// per mode, mode lists and capability bits.
        /// </summary>
        private EndpointTypeThermostatHelper pThermostatHelper;
        /// <summary>
        /// Horizontal row that RefreshModesForCapabilities clears and refills with the mode
        /// buttons; it stays empty until that method runs.
        /// </summary>
        private StackLayout lyForModes;
        private StackLayout lyForFanModes;

        /// <summary>
        /// Passed as the size argument when each mode and fan button is created.
        /// </summary>
        private int buttonSize;

        /// <summary>
        /// Pending mode for the scene; it is only written to the model when the confirm button is
        /// pressed.
        /// </summary>
        private byte Mode;
        private byte FanMode;
        /// <summary>
        /// Pending setpoint, kept inside the current mode's range by ValidateMinMaxValues after
        /// every change.
        /// </summary>
        private double Setpoint;
        /// <summary>
        /// Digits shown after the decimal point: 0 when the resolution is 1, else 1, so a
        /// resolution of 0.5 shows 24.5.
        /// </summary>
        private int NumberOfDecimals;

        private InformationView InfoView;

        public ManageSceneEndpointThermostatPage(Jalvabex.Mobile.Core.ViewModels.ScenesViewModel model) : base(StringResources.Instance.Common.Device, true)
        {
            InitializeComponent();
            #region Instance Variables
            // The helper must be set before the layouts are built, because CreateControlsLayout
            // reads its TemperatureResolution for the arrow step sizes.
            BindingContext = pmodel = model;
            pThermostatHelper = pmodel.EndpointHelper as EndpointTypeThermostatHelper;
            NumberOfDecimals = pThermostatHelper.TemperatureResolution == 1 ? 0 : 1;
            padForInnerLys = new Thickness(5, 0, 0, 0);
            #endregion

            #region First - Control Layout and freestanding modes
            // Order matters: the fan layout is placed relative to the mode layout, which is placed
            // relative to this controls layout.
            var lycon = CreateControlsLayout();
            var lymod = CreateModesLayout();
            var lyfanmod = CreateFanModesLayout();

            RelativeLayout layoutContents = new RelativeLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = 0
            };


            // The controls panel is centred by subtracting half this fixed width from half the
            // parent width; for a parent 400 wide, x is 200 - 160 = 40.
            int widthForLayout = 320;
            layoutContents.Children.Add(lycon,
                          xConstraint: Constraint.RelativeToParent((parent) =>
                          {
                              return parent.Width * 0.5 - widthForLayout * 0.5;
                          }),
                          yConstraint: Constraint.Constant(30),
                          widthConstraint: Constraint.Constant(widthForLayout));

            // On the smaller screen width types the mode panel is pinned 5 from the left edge
            // instead of being aligned with the centred controls panel.
            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2()) {
                layoutContents.Children.Add(lymod,
                            xConstraint: Constraint.Constant(5),
                            yConstraint: Constraint.RelativeToView(lycon, (parent, lycon1) =>
                            {
                                // Subtracting 10 pulls the mode panel up so it slightly overlaps
                                // the bottom of the controls panel.
                                return lycon1.Y + lycon1.Height - 10;
                            }),
                            widthConstraint: Constraint.Constant(widthForLayout));
            } else {
                layoutContents.Children.Add(lymod,
                            xConstraint: Constraint.RelativeToView(lycon, (parent, lycon1) =>
                            {
                                return lycon1.X;
                            }),
                            yConstraint: Constraint.RelativeToView(lycon, (parent, lycon1) =>
                            {
                                return lycon1.Y + lycon1.Height - 10;
                            }),
                            widthConstraint: Constraint.Constant(widthForLayout));
            }
            layoutContents.Children.Add(lyfanmod,
                                xConstraint: Constraint.RelativeToView(lymod, (parent, lymod1) =>
                                {
                                    return lymod1.X;
                                }),
                                yConstraint: Constraint.RelativeToView(lymod, (parent, lymod1) =>
                                {
                                    // The fan panel sits 30 below the bottom of the mode panel and
                                    // shares its x position.
                                    return lymod1.Y + lymod1.Height + 30;
                                }),
                                widthConstraint: Constraint.Constant(widthForLayout));
            #endregion
            // lblTemperature already had 2 added in CreateControlsLayout; one-decimal values are
            // longer, so the font is reduced by 5, giving a net change of -3.
            if (NumberOfDecimals > 0) {
                lblTemperature.FontSize -= 5;
            }
            InfoView = new InformationView();
            InfoView.SetText(StringResources.Instance.ScenesPage.ConfigureEndpointForScene);
            SetBottomLayer(this.InfoView, this.InfoView.HeightRequest);
            SetContentLayer(layoutContents, LayoutOptions.FillAndExpand);
        }
        /// <summary>
        /// Loads the page's state from the endpoint and must run after the constructor. The steps
        /// run in order: toolbar events are bound, values are reset and the helper and decimals
        /// read again from the model, UpdateValues selects buttons and shows or hides controls,
        /// then RefreshModesForCapabilities fills the rows.
        /// </summary>
        public void InitGUIFromEndpointValues(){

            BindToolbarEvents();
            this.Mode = 0;
            this.FanMode = 0;
            this.Setpoint = 0;
            // The helper is read again here because the model's endpoint helper may not be the
            // same object it was at construction.
            pThermostatHelper = pmodel.EndpointHelper as EndpointTypeThermostatHelper;
            NumberOfDecimals = pThermostatHelper.TemperatureResolution == 1 ? 0 : 1;
            UpdateValues();
            RefreshModesForCapabilities();

        }
        /// <summary>
        /// On iOS only, forces every SVG on the page to be drawn again. Each button reloads itself,
        /// and the plain images have their Svg cleared to null first so that setting the same
        /// resource again counts as a change of value.
        /// </summary>
        public void ReloadSvgImages() {
            if (Device.OS == TargetPlatform.iOS) {
                this.btnModeOff.ReloadSvgImage();
                this.btnModeCool.ReloadSvgImage();
                this.btnModeHeat.ReloadSvgImage();
                this.btnModeDry.ReloadSvgImage();
                this.btnModeFan.ReloadSvgImage();
                this.btnModeAuto.ReloadSvgImage();
                this.btnFanLow.ReloadSvgImage();
                this.btnFanMid.ReloadSvgImage();
                this.btnFanHigh.ReloadSvgImage();
                this.btnFanAuto.ReloadSvgImage();

                this.imgCircleForTemperature.Svg = null;
                this.imgCircleForTemperature.Svg = "res:Images.Circle.svg";

                this.btnUp.Svg = null;
                this.btnUp.Svg = "res:Images.Devices.UpWithBorder.svg";
                this.btnDown.Svg = null;
                this.btnDown.Svg = "res:Images.Devices.DownWithBorder.svg";

            }
        }
        #region Methods for creating controls for the page
        /// <summary>
        /// Builds the temperature panel from right to left: the up arrow is placed against the
        /// right edge, the down arrow 5 below it, the circle 5 left of the up arrow, and the label
        /// stretched over the circle's bounds so the text sits centred inside it.
        /// </summary>
        RelativeLayout CreateControlsLayout()
        {
            RelativeLayout layout = new RelativeLayout{
                               HorizontalOptions = LayoutOptions.Center,
                               VerticalOptions = LayoutOptions.Center,
                               Padding= 0
            };

            // Each arrow step is one resolution unit: up adds TemperatureResolution and down
            // subtracts it.
            btnUp = CreateUpDownImageButton("res:Images.Devices.UpWithBorder.svg", pThermostatHelper.TemperatureResolution);
            btnDown = CreateUpDownImageButton("res:Images.Devices.DownWithBorder.svg", -pThermostatHelper.TemperatureResolution);
            imgCircleForTemperature = new SvgImage()
            {
                Svg = "res:Images.Circle.svg",
                ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";" +
                                           "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex,
                WidthRequest = 90,
                HeightRequest = 90,
                IsEnabled = false
            };
            lblTemperature = new SolidLabelBig {
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap,
            };
            // Adds 2 to the font size; the constructor later takes 5 away when one decimal is
            // shown.
            lblTemperature.FontSize += 2;

            layout.Children.Add(btnUp,
                          xConstraint: Constraint.RelativeToParent((parent)=>{
                              // Places the up arrow 15 in from the right edge of the panel, using
                              // the arrow's requested width of 35.
                              return parent.Width-btnUp.WidthRequest-15;
                }),
                          yConstraint: Constraint.Constant(5));

            layout.Children.Add(btnDown,
                          xConstraint: Constraint.RelativeToView(btnUp, (parent,thebtnup) => {
                              return thebtnup.X;
                          }),
                          yConstraint: Constraint.RelativeToView(btnUp, (parent,thebtnup) =>
                          {
                              return thebtnup.Y + thebtnup.Height + 5;
                          }));

            layout.Children.Add(imgCircleForTemperature,
                          xConstraint: Constraint.RelativeToView(btnUp, (parent,thebtnup) =>
                          {
                              // The circle's x depends on the up arrow's placed X, so the circle
                              // moves whenever the arrow does.
                              return thebtnup.X - imgCircleForTemperature.WidthRequest - 5;
                          }),
                          yConstraint: Constraint.Constant(0));

            layout.Children.Add(lblTemperature,
                                xConstraint: Constraint.RelativeToView(
                                    imgCircleForTemperature, (parent, thecircle) =>
                                    {
                                        return thecircle.X;
                                    }),
                                yConstraint: Constraint.RelativeToView(imgCircleForTemperature, (parent, thecircle) => { return thecircle.Y; }),
                                widthConstraint: Constraint.RelativeToView(imgCircleForTemperature, (parent, thecircle) => { return thecircle.Width; }),
                                heightConstraint: Constraint.RelativeToView(imgCircleForTemperature, (parent, thecircle) => { return thecircle.Height; }));

            return layout;
        }
        /// <summary>
        /// Makes an SVG image that acts as an arrow button and changes Setpoint by incValue on each
        /// click. The setpoint is then clamped to the current mode's range and the label
        /// reformatted; for example, with resolution 1, a setpoint of 30 and a maximum of 30,
        /// another up click gives 31, which is clamped back to 30.
        /// </summary>
        SvgImage CreateUpDownImageButton(string image,double incValue)
        {
            // Normal color mapping; the same colors as the selected mapping except that one source
            // color is mapped to white instead of the light customer color.
            string ColorMappingStr = "#0000FF="+ MineNolication.SelectedListViewBackgroundColorAsHex+";"+
                                     "#FF0000=#FFFFFF;" +
                                     "#00FF00="+ ResourceDictionaryHelper.Instance.CustomerColorAsHex;

            string ColorMappingSelectedStr = "#0000FF="+ MineNolication.SelectedListViewBackgroundColorAsHex+";"+
                                             "#FF0000="+ ResourceDictionaryHelper.Instance.CustomerColorLightAsHex+";"+
                                             "#00FF00="+ ResourceDictionaryHelper.Instance.CustomerColorAsHex;

            SvgImage newImageButton = new SvgImage() {
                Svg = image,
                ColorMapping = ColorMappingStr,
                WidthRequest = 35,
                HeightRequest = 35
            };

            // The handler is async only so it can hold the selected colors for 5 ms as press
            // feedback before restoring the normal mapping.
            newImageButton.Clicked += new EventHandler<EventArgs>(async (object sender, EventArgs e) =>
            {
                var btn = sender as SvgImage;
                btn.ColorMapping = ColorMappingSelectedStr;
                await Task.Delay(5);
                btn.ColorMapping = ColorMappingStr;
                // incValue was captured when the button was created, so a change in resolution
                // after construction does not change the step size.
                this.Setpoint += incValue;
                ValidateMinMaxValues();
                lblTemperature.Text = FloatHelper.FormatTemperatureToString(this.Setpoint, this.NumberOfDecimals);
            });

            return newImageButton;
        }

        /// <summary>
        /// Creates the six mode buttons and their shared handler, and returns a panel with the mode
        /// title above an empty row. The buttons are added to that row later by
        /// RefreshModesForCapabilities.
        /// </summary>
        StackLayout CreateModesLayout()
        {
            // The handler below reads these fields when it runs, not when it is created, so it
            // sees the buttons assigned further down.
            btnModeOff = null;
            btnModeCool = null;
            btnModeHeat = null;
            btnModeDry = null;
            btnModeFan = null;
            btnModeAuto = null;

            // Each branch sets Mode and selects the clicked button while unselecting the other
            // five, so only one mode is ever shown as selected. An unknown sender changes nothing,
            // but the visible controls are still refreshed.
            ModeClicked = new EventHandler(
                (sender, e) => {
                    if(sender == btnModeCool)
                    {
                        Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCCoolCommand; //1
                        btnModeCool.Select();
                        btnModeOff.Unselect();
                        btnModeHeat.Unselect();
                        btnModeDry.Unselect();
                        btnModeFan.Unselect();
                        btnModeAuto.Unselect();
                    }else if (sender == btnModeHeat)
                    {
                        Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCHeatCommand; //2
                        btnModeCool.Unselect();
                        btnModeOff.Unselect();
                        btnModeHeat.Select();
                        btnModeDry.Unselect();
                        btnModeFan.Unselect();
                        btnModeAuto.Unselect();
                    }else if (sender == btnModeDry)
                    {
                        Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCDryCommand; //3
                        btnModeCool.Unselect();
                        btnModeHeat.Unselect();
                        btnModeOff.Unselect();
                        btnModeDry.Select();
                        btnModeFan.Unselect();
                        btnModeAuto.Unselect();
                    }
                    else if (sender == btnModeFan)
                    {
                        Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCFanCommand; //4
                        btnModeCool.Unselect();
                        btnModeHeat.Unselect();
                        btnModeDry.Unselect();
                        btnModeOff.Unselect();
                        btnModeFan.Select();
                        btnModeAuto.Unselect();
                    }
                    else if (sender == btnModeAuto)
                    {
                        Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCAutoCommand; //254
                        btnModeCool.Unselect();
                        btnModeHeat.Unselect();
                        btnModeDry.Unselect();
                        btnModeFan.Unselect();
                        btnModeOff.Unselect();
                        btnModeAuto.Select();
                    }
                    else if (sender == btnModeOff)
                    {
                        this.Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCOffCommand; //0
                        btnModeCool.Unselect();
                        btnModeHeat.Unselect();
                        btnModeDry.Unselect();
                        btnModeFan.Unselect();
                        btnModeAuto.Unselect();
                        btnModeOff.Select();
                    }
                    // Runs after every mode change, because the new mode decides whether the
                    // setpoint and fan controls are shown and which setpoint range applies.
                    ShowHideControlsForSelectedMode();
                }
                );

            btnModeOff  = new SolidImageButton("Devices.ModeOff.svg", StringResources.Instance.Common.Off, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnModeCool = new SolidImageButton("Devices.ModeCool.svg", StringResources.Instance.Common.Cool, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnModeHeat = new SolidImageButton("Devices.ModeHeat.svg", StringResources.Instance.Common.Heat, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnModeDry = new SolidImageButton("Devices.ModeDry.svg", StringResources.Instance.Common.Dry, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnModeFan = new SolidImageButton("Devices.ModeFan.svg", StringResources.Instance.Common.Fan, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnModeAuto = new SolidImageButton("Devices.ModeAuto.svg", StringResources.Instance.Common.Auto, ModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");

            lyForModes = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Padding = padForInnerLys,
                Spacing = 10.0
            };

            StackLayout lyForModesMain = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0,
                Padding = padForInnerLys
            };

            SolidLabelSmall lbl = new SolidLabelSmall
            {
                Text = StringResources.Instance.Devices.Thermostat_Mode,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = MineNolication.InlineColor
            };
            lyForModesMain.Children.Add(lbl);
            lyForModesMain.Children.Add(lyForModes);
            return lyForModesMain;
        }

        /// <summary>
        /// Same pattern as CreateModesLayout for the four fan buttons, except that the title label
        /// is kept in a field so its visibility can be changed later.
        /// </summary>
        StackLayout CreateFanModesLayout()
        {
            btnFanLow = null;
            btnFanMid = null;
            btnFanHigh = null;
            btnFanAuto = null;

            // Unlike ModeClicked, this handler does not refresh the visible controls, because the
            // fan mode does not change which controls are shown.
            FanModeClicked = new EventHandler(
                (sender, e) =>
                {
                    if (sender == btnFanLow)
                    {
                        FanMode = (byte)EnumHelpers.MiOSCCommands.MiOSCLowCommand; //1
                        btnFanLow.Select();
                        btnFanMid.Unselect();
                        btnFanHigh.Unselect();
                        btnFanAuto.Unselect();
                    }
                    else if (sender == btnFanMid)
                    {
                        FanMode = (byte)EnumHelpers.MiOSCCommands.MiOSCMidCommand; //2
                        btnFanLow.Unselect();
                        btnFanMid.Select();
                        btnFanHigh.Unselect();
                        btnFanAuto.Unselect();
                    }
                    else if (sender == btnFanHigh)
                    {
                        FanMode = (byte)EnumHelpers.MiOSCCommands.MiOSCHighCommand; //3
                        btnFanLow.Unselect();
                        btnFanMid.Unselect();
                        btnFanHigh.Select();
                        btnFanAuto.Unselect();
                    }
                    else if (sender == btnFanAuto)
                    {
                        FanMode = (byte)EnumHelpers.MiOSCCommands.MiOSCAutoCommand; //254
                        btnFanLow.Unselect();
                        btnFanMid.Unselect();
                        btnFanHigh.Unselect();
                        btnFanAuto.Select();
                    }
                }
                );
            btnFanLow = new SolidImageButton("Devices.FanLow.svg", StringResources.Instance.Common.Low, FanModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnFanMid = new SolidImageButton("Devices.FanMid.svg", StringResources.Instance.Common.Middle, FanModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnFanHigh = new SolidImageButton("Devices.FanHigh.svg", StringResources.Instance.Common.High, FanModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");
            btnFanAuto = new SolidImageButton("Devices.FanAuto.svg", StringResources.Instance.Common.Auto, FanModeClicked, buttonSize,
                                                     false,
                                                     "#FF0000=#FFFFFF;#00FF00=#969696", "");

            lyForFanModes = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Padding = padForInnerLys,
                Spacing = 10.0,
            };

            StackLayout lyFanModesMain = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0,
                Padding = padForInnerLys
            };

            lblFanModeTitle = new SolidLabelSmall
            {
                Text = StringResources.Instance.Devices.Thermostat_FanMode,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = MineNolication.InlineColor
            };
            lyFanModesMain.Children.Add(lblFanModeTitle);
            lyFanModesMain.Children.Add(lyForFanModes);
            return lyFanModesMain;
        }

        #endregion

        /// <summary>
        /// Clamps Setpoint to the integer limits the helper gives for the current Mode. The minimum
        /// is applied before the maximum, so if a mode's minimum were above its maximum the result
        /// would be the maximum.
        /// </summary>
        void ValidateMinMaxValues()
        {
            int maxsp = pThermostatHelper.GetMaxSetpointValue(this.Mode);
            int minsp = pThermostatHelper.GetMinSetpointValue(this.Mode);
            if (this.Setpoint < minsp)
            {
                this.Setpoint = minsp;
            }
            if (this.Setpoint > maxsp)
            {
                this.Setpoint = maxsp;
            }

        }
        /// <summary>
        /// When the mode allows a setpoint, the value is clamped again for that mode's range and
        /// shown; otherwise the label shows "--" and the circle, label and arrows are hidden. Fan
        /// buttons and their title are shown only when the mode is in ModesAllowingFan.
        /// </summary>
        void ShowHideControlsForSelectedMode()
        {
            bool showTemperatureControls;
            if (pThermostatHelper.ModesAllowingSetpointChange.Contains(this.Mode))
            {
                // Clamping here keeps a value that was valid for the previous mode inside the new
                // mode's range.
                ValidateMinMaxValues();
                lblTemperature.Text = FloatHelper.FormatTemperatureToString(this.Setpoint, this.NumberOfDecimals);
                showTemperatureControls = true;
            } else
            {
                lblTemperature.Text = "--";
                showTemperatureControls = false;
            }
            if (showTemperatureControls)
            {
                btnUp.IsVisible = true;
                btnDown.IsVisible = true;
                imgCircleForTemperature.IsVisible = true;
                lblTemperature.IsVisible = true;
            }
            else
            {
                btnUp.IsVisible = false;
                btnDown.IsVisible = false;
                imgCircleForTemperature.IsVisible = false;
                lblTemperature.IsVisible = false;
            }

            if (pThermostatHelper.ModesAllowingFan.Contains(this.Mode))
            {
                btnFanLow.IsVisible = true;
                btnFanMid.IsVisible = true;
                btnFanHigh.IsVisible = true;
                btnFanAuto.IsVisible = true;
                // Guarded because this method can run from the handlers before the fan title has
                // been created.
                if(lblFanModeTitle != null)
                    lblFanModeTitle.IsVisible = true;
            } else
            {
                btnFanLow.IsVisible = false;
                btnFanMid.IsVisible = false;
                btnFanHigh.IsVisible = false;
                btnFanAuto.IsVisible = false;
                if (lblFanModeTitle != null)
                    lblFanModeTitle.IsVisible = false;
            }

        }
        /// <summary>
        /// Rebuilds both button rows from the capability bit mask. The off button is always first;
        /// each other button is added only when its bit is set, for example bit 256 for cool and
        /// bit 8192 for low fan. Clearing first keeps the rows free of duplicates when this runs
        /// more than once.
        /// </summary>
        void RefreshModesForCapabilities()
        {
            lyForModes.Children.Clear();
            lyForModes.Children.Add(btnModeOff);
            if ((pThermostatHelper.Capabilities & 256) > 0) {
                lyForModes.Children.Add(btnModeCool);
            }
            if ((pThermostatHelper.Capabilities & 512) > 0) {
                lyForModes.Children.Add(btnModeHeat);
            }
            if ((pThermostatHelper.Capabilities & 1024) > 0) {
                lyForModes.Children.Add(btnModeDry);
            }
            if ((pThermostatHelper.Capabilities & 262144) > 0) {
                lyForModes.Children.Add(btnModeFan);
            }
            if ((pThermostatHelper.Capabilities & 2048) > 0) {
                lyForModes.Children.Add(btnModeAuto);
            }
            lyForFanModes.Children.Clear();
            if ((pThermostatHelper.Capabilities & 8192) > 0) {
                lyForFanModes.Children.Add(btnFanLow);
            }
            if ((pThermostatHelper.Capabilities & 16384) > 0) {
                lyForFanModes.Children.Add(btnFanMid);
            }
            if ((pThermostatHelper.Capabilities & 32768) > 0) {
                lyForFanModes.Children.Add(btnFanHigh);
            }
            if ((pThermostatHelper.Capabilities & 4096) > 0) {
                lyForFanModes.Children.Add(btnFanAuto);
            }
            // With no fan capability bits the title is hidden. Because this runs after
            // UpdateValues during InitGUIFromEndpointValues, it decides the title's visibility at
            // load; later mode clicks set it again according to the mode.
            lblFanModeTitle.IsVisible = lyForFanModes.Children.Count > 0;

        }
        /// <summary>
        /// Loads starting values and reflects them in the buttons. A new endpoint on the scene
        /// starts at 24 with Cool and fan Off; otherwise the helper's current values are used. The
        /// setpoint is clamped for the loaded mode and shown before any buttons are selected.
        /// </summary>
        void UpdateValues()
        {
            if (pmodel.IsNewEndpointOnScene) {
                this.Setpoint = 24;
                this.Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCCoolCommand; //1
                this.FanMode = (byte)EnumHelpers.MiOSCCommands.MiOSCOffCommand; //0
            } else {
                this.Setpoint = pThermostatHelper.Setpoint;
                this.Mode = pThermostatHelper.Mode;
                this.FanMode = pThermostatHelper.FanMode;
            }

            ValidateMinMaxValues();
            lblTemperature.Text = FloatHelper.FormatTemperatureToString(this.Setpoint, this.NumberOfDecimals);

            // The fan buttons are selected before the mode, because selecting the mode runs
            // ShowHideControlsForSelectedMode, which sets the fan buttons' visibility.
            switch (this.FanMode)
            {
                case (byte)EnumHelpers.MiOSCCommands.MiOSCLowCommand:
                    FanModeClicked(this.btnFanLow, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCMidCommand:
                    FanModeClicked(this.btnFanMid, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCHighCommand:
                    FanModeClicked(this.btnFanHigh, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCAutoCommand:
                    FanModeClicked(this.btnFanAuto, null);
                    break;
                // Fan Off, as used for a new endpoint, and any unknown value leave no fan button
                // selected.
                default:
                    btnFanLow.Unselect();
                    btnFanMid.Unselect();
                    btnFanHigh.Unselect();
                    btnFanAuto.Unselect();
                    break;
            }
            switch (this.Mode)
            {
                case (byte)EnumHelpers.MiOSCCommands.MiOSCCoolCommand:
                    ModeClicked(this.btnModeCool, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCHeatCommand:
                    ModeClicked(this.btnModeHeat, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCDryCommand:
                    ModeClicked(this.btnModeDry, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCFanCommand:
                    ModeClicked(this.btnModeFan, null);
                    break;
                case (byte)EnumHelpers.MiOSCCommands.MiOSCAutoCommand:
                    ModeClicked(this.btnModeAuto, null);
                    break;
                // Off and any unknown mode value both end here, forcing Mode to Off and selecting
                // only the off button.
                default:
                    this.Mode = (byte)EnumHelpers.MiOSCCommands.MiOSCOffCommand;
                    this.btnModeOff.Select();
                    btnModeCool.Unselect();
                    btnModeHeat.Unselect();
                    btnModeDry.Unselect();
                    btnModeFan.Unselect();
                    btnModeAuto.Unselect();
                    break;
            }
            // Needed for the default branch, which does not go through ModeClicked; for the other
            // branches it repeats the same visibility update.
            ShowHideControlsForSelectedMode();
        }
        /// <summary>
        /// Replaces values the chosen mode does not use with fixed markers before storing: -327.68
        /// for the setpoint and 255 for the fan mode. Off always gets both markers. For example, a
        /// mode outside ModesAllowingFan but inside ModesAllowingSetpointChange keeps its setpoint
        /// and stores fan mode 255.
        /// </summary>
        protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
            if (!pThermostatHelper.ModesAllowingSetpointChange.Contains(this.Mode))
            {
                this.Setpoint = -327.68;
            }
            if (!pThermostatHelper.ModesAllowingFan.Contains(this.Mode))
            {
                this.FanMode = 255;
            }
            if(this.Mode == (byte)EnumHelpers.MiOSCCommands.MiOSCOffCommand)
            {
                this.FanMode = 255;
                this.Setpoint = -327.68;
            }

            // The choice is stored against the endpoint's ID through the view model; the page
            // itself does not send anything to the device.
            pmodel.StoreSceneChangesForThermostat(this.pThermostatHelper.EndpointID, this.Mode, this.FanMode, this.Setpoint);

            // After storing, leaves the page through the base class's back-button handler.
            base.OnToolbarBackButtonClicked(sender, args);
        }
    }
}
