/*
 * Builds the expanded panel for a thermostat endpoint, which has a setpoint circle with up/down
 * buttons, the room temperature and timers, and rows of mode, swing/turbo and fan buttons that
 * appear only for the capability bits the endpoint reports. DoCreation builds everything once. The
 * Create*Layout helpers assign the widget fields and the click handlers that UpdateValues later
 * calls with null EventArgs, so that device state is mirrored without marking the view modified.
 * pThermostatControl holds the local pending values, and TheEndpointHelper holds the values the
 * device reported. OnNewStatusReceived copies the reported values into the view on the main
 * thread. Apply folds the local choices into HVAC flags and sends them in one command.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamSvg.XamForms;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.StaticStyles;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
	/// <summary>
	/// Expanded thermostat view. Each refresh compares the helper's reported state with
	/// pThermostatControl and changes the widgets only where the two differ.
	/// </summary>
	public class EndpointControlThermostatView : EndpointControlBaseView
	{
		/// <summary>
		/// Returns 0 until DoCreation runs. After that it is 360, minus 50 for each missing row, so
		/// a unit with neither swing nor fan rows gives 260.
		/// </summary>
		public override double ExpandedViewHeight { get { return InternalExpandedViewHeight; } }

		public EndpointControlThermostatView (EndpointCellViewModel TheModel, int colum1WidthCenter) : base (TheModel, colum1WidthCenter)
		{

		}

		protected override void DoCreation()
		{
			// This guard makes creation run once. Running it again would replace the button fields
			// that the stored handlers and UpdateValues compare against.
			if (!CreationWasDone) {
				base.DoCreation();

				InternalExpandedViewHeight = 360;

				//initial values
				padForInnerLys = new Thickness (10, 0, 0, 0);
				// The first span is the fixed caption plus a newline. UpdateValues keeps at most
				// one more span after it, which holds the measured value.
				OutsideTemFormattedStr = new FormattedString();
				OutsideTemFormattedStr.Spans.Add (new Span() {Text = StringResources.Instance.Devices.Thermostat_RoomTemp + Environment.NewLine, ForegroundColor = MineNolication.InlineColor, FontSize = (Styles.FontSizeMedium -3) });

				pThermostatControl = new ThermostatControl();
				pThermostatControl.Mode = ThermostatMode.Off;
				pThermostatControl.FanMode = FanMode.Off;
				pThermostatControl.SwingVertical = false;
				pThermostatControl.SwingHorizontal = false;
				pThermostatControl.Turbo = false;
				pThermostatControl.HVACFlags = 0x00;
				// Starting at -1.0 means the first UpdateValues normally finds both values
				// different from the helper's and fills the labels. A reported value of exactly
				// -1.0 would not trigger that.
				pThermostatControl.Setpoint = -1.0;
				pThermostatControl.Measured = -1.0;

				// This must be set before the Create*Layout calls below, because they read its
				// capability bits, resolution and model description.
				TheEndpointHelper = model.EndpointTypeHelper as EndpointTypeThermostatHelper;
                // A resolution of 1.0 shows whole degrees. Any other step, such as 0.5, shows one
                // decimal.
                pThermostatControl.NumberOfDecimals = (TheEndpointHelper.TemperatureResolution == 1.0 ? 0 : 1);

				// Order matters here. The swing and fan creators set HasSwingCapabilities and
				// HasFanCapabilities, and the height adjustments just below read them.
				RelativeLayout all = CreateControlsLayout();
				StackLayout modes = CreateModesLayout();
				StackLayout swingmodes = CreateSwingModesLayout();
				StackLayout fanmodes = CreateFanModesLayout();
				// A missing row has HeightRequest 0, so its 50 units are removed from the panel
				// height. For example, 360 becomes 310 without swing buttons.
				if (!HasSwingCapabilities) InternalExpandedViewHeight -= 50;
				if (!HasFanCapabilities) InternalExpandedViewHeight -= 50;

				int fixedWidth = 320;

				// btnApply and btnCancel are created by the base view. This row is the 37 units
				// left at the bottom of the panel.
				StackLayout buttonsLys = new StackLayout {
					HeightRequest = 37,
					HorizontalOptions = LayoutOptions.Center,
					Spacing = 18,
					Padding = 0,
					Orientation = StackOrientation.Horizontal,
					Children = { 
						btnApply,
						btnCancel
					}
				};

				// The content height is ExpandedViewHeight minus the 37 of the buttons row, so
				// with 360 the content gets 323.
				StackLayout thecontent = new StackLayout {
					WidthRequest = fixedWidth,
					MinimumHeightRequest = ExpandedViewHeight-37, //this is cool: it works ok to define a max height for the expanded part with two children: controls and buttons
					HeightRequest = ExpandedViewHeight-37,
					Padding = 0,
					Spacing = 5,
					BackgroundColor = Color.White,
					Children = { 
						all,
						modes,
						swingmodes,
						fanmodes,
					}
				};

				// These negative translations move rows up on screen without changing the sizes
				// the layouts measure.
				modes.TranslationY= -15;
				swingmodes.TranslationY= -8;
				buttonsLys.TranslationY = -14;

				StackLayout the = new StackLayout {
					Padding = 0,
					Spacing = 0,
					WidthRequest = fixedWidth,
					MinimumHeightRequest = ExpandedViewHeight,
					HeightRequest = ExpandedViewHeight,
					Children = { thecontent, buttonsLys }
				};

				// This applies on top of the +2 that CreateControlsLayout gave the label. With one
				// decimal the net change is -3.
				if (pThermostatControl.NumberOfDecimals > 0)
					this.lblTemperature.FontSize -= 5; //reduce the size to fit the decimals

				this.Content = the; //we could use a grid, to define exact separations
				// Mode is still Off at this point, so the controls shown match whatever the Off
				// mode allows in the helper's lists.
				ShowHideControlsForSelectedMode(); //this will hide all buttons with "invisible" property
				SetNotModified(); //initial state (unchanged) or after applying changes
				CreationWasDone = true;
			}
		}

		/// <summary>
		/// Status can arrive off the UI thread, so all widget changes are posted to the main
		/// thread.
		/// </summary>
		protected override void OnNewStatusReceived(object sender, EventArgs e)
		{
			bool FromQuickCmd = false;
			// Apply sets QuickCommandWasExecuted before sending. A status arriving while edits are
			// still flagged is therefore treated as the reply to that command.
			if (IsModified == true && model.QuickCommandWasExecuted == true)
				FromQuickCmd = true;

			// A refresh happens after a quick command, or when the panel is expanded with no
			// pending user edits. Otherwise incoming status would overwrite choices the user has
			// not applied yet.
			if (FromQuickCmd || (!IsModified && IsExpanded))
			{
				Device.BeginInvokeOnMainThread (() => {
					if (FromQuickCmd) {
						model.QuickCommandWasExecuted = false;
						// The local edits are dropped here and the device's reported state is
						// shown instead.
						SetNotModified(); //reset the flag and disable the buttons
					}
					UpdateValues();
				});
			}
		}

		/// <summary>
		/// Copies the reported state into pThermostatControl and the widgets. Mode and fan changes
		/// go through the click handlers with null EventArgs, so SetModified is not called for
		/// them.
		/// </summary>
		private void UpdateValues()
		{
			// The flags are copied every time. Apply later sets or clears single bits on this
			// copy.
			pThermostatControl.HVACFlags = TheEndpointHelper.HVACFlags;

			if (TheEndpointHelper.Setpoint != pThermostatControl.Setpoint) {
				pThermostatControl.Setpoint = TheEndpointHelper.Setpoint;
				// The reported setpoint is clamped to the local mode's range, and the label then
				// shows the clamped value.
				ValidateMinMaxValues (); //only for "HPA-431x": big changes if we disable the setpoint button
				lblTemperature.Text = FloatHelper.FormatTemperatureToString(pThermostatControl.Setpoint, pThermostatControl.NumberOfDecimals);
			}

			if (TheEndpointHelper.Measured != pThermostatControl.Measured) {
				pThermostatControl.Measured = TheEndpointHelper.Measured;
				// This drops the previous measured value so the caption keeps exactly one value
				// span.
				if (OutsideTemFormattedStr.Spans.Count == 2)
					OutsideTemFormattedStr.Spans.RemoveAt (1);
				OutsideTemFormattedStr.Spans.Add (new Span () {Text = FloatHelper.FormatTemperatureToString (pThermostatControl.Measured,
						pThermostatControl.NumberOfDecimals), ForegroundColor = ResourceDictionaryHelper.Instance.CustomerColor,
					FontAttributes = FontAttributes.Bold, FontSize = Styles.FontSizeMedium});
				lblOutsideTemperature.FormattedText = OutsideTemFormattedStr;
			}

			// There are four cases: both timers, on only, off only, or none. A value of 0 means
			// the timer is unset, and each timer is formatted through TimerInMinutesToText.
			if ((TheEndpointHelper.TimerOnMinutes > 0) && (TheEndpointHelper.TimerOffMinutes > 0)) {

				lblTimers.Text = TimerInMinutesToText(TheEndpointHelper.TimerOnMinutes, StringResources.Instance.Devices.Thermostat_TimerOnMinutes, StringResources.Instance.Devices.Thermostat_TimerOnHours)
								+ Environment.NewLine + TimerInMinutesToText(TheEndpointHelper.TimerOffMinutes, StringResources.Instance.Devices.Thermostat_TimerOffMinutes, StringResources.Instance.Devices.Thermostat_TimerOffHours);
				imgTimers.IsVisible = true;
			} else if ((TheEndpointHelper.TimerOnMinutes > 0) && (TheEndpointHelper.TimerOffMinutes == 0)) {
				lblTimers.Text = TimerInMinutesToText(TheEndpointHelper.TimerOnMinutes, StringResources.Instance.Devices.Thermostat_TimerOnMinutes, StringResources.Instance.Devices.Thermostat_TimerOnHours);
				imgTimers.IsVisible = true;
			} else if ((TheEndpointHelper.TimerOnMinutes == 0) && (TheEndpointHelper.TimerOffMinutes > 0)) {
				lblTimers.Text = TimerInMinutesToText(TheEndpointHelper.TimerOffMinutes, StringResources.Instance.Devices.Thermostat_TimerOffMinutes, StringResources.Instance.Devices.Thermostat_TimerOffHours);
				imgTimers.IsVisible = true;
			} else { //no timers
				lblTimers.Text = "";
				imgTimers.IsVisible = false;
			}
			// The label and icon are always shown or hidden together.
			lblTimers.IsVisible = imgTimers.IsVisible;

			if (TheEndpointHelper.FanMode != pThermostatControl.FanMode) {
				// With null EventArgs the handler selects the button without marking the view
				// modified. Any other value clears all fan buttons and copies the reported fan
				// mode directly. btnFanLow and btnFanMid use ?. because they are not created for
				// the two model descriptions handled separately.
				switch (TheEndpointHelper.FanMode)
				{
				case FanMode.Low: FanModeClicked(btnFanLow, null); break;
				case FanMode.Middle: FanModeClicked(btnFanMid, null); break;
				case FanMode.High: FanModeClicked(btnFanHigh, null); break;
				case FanMode.Auto: FanModeClicked(btnFanAuto, null); break;
				default: btnFanLow?.Unselect();
					btnFanMid?.Unselect();
					btnFanHigh.Unselect();
					btnFanAuto.Unselect();
					pThermostatControl.FanMode = TheEndpointHelper.FanMode;
					break;
				}
			}

			// This runs only if the fan mode still differs after the switch above, while the
			// device reports Off and the local mode is also Off. It then clears every fan button
			// and copies the reported fan mode.
			if ((TheEndpointHelper.Mode == ThermostatMode.Off) && (TheEndpointHelper.Mode == pThermostatControl.Mode) && (TheEndpointHelper.FanMode != pThermostatControl.FanMode))
			{
				btnFanLow?.Unselect();
				btnFanMid?.Unselect();
				btnFanHigh.Unselect();
				btnFanAuto.Unselect();
				pThermostatControl.FanMode = TheEndpointHelper.FanMode;
			}

			if (TheEndpointHelper.Mode != pThermostatControl.Mode) {
				// ModeClicked also refreshes the controls for the new mode. The default branch
				// forces Off and clears all five mode buttons without doing that refresh.
				switch (TheEndpointHelper.Mode)
				{
				case ThermostatMode.Cool: ModeClicked(btnModeCool, null); break;
				case ThermostatMode.Heat: ModeClicked(btnModeHeat, null);break;
				case ThermostatMode.Dry: ModeClicked(btnModeDry, null);break;
				case ThermostatMode.Fan: ModeClicked(btnModeFan, null);break;
				case ThermostatMode.Auto: ModeClicked(btnModeAuto, null);break;
				default: pThermostatControl.Mode = ThermostatMode.Off;
					btnModeCool.Unselect();
					btnModeHeat.Unselect();
					btnModeDry.Unselect();
					btnModeFan.Unselect();
					btnModeAuto.Unselect();
					break;
				}
			}

			// Swing and turbo are set with Select/Unselect directly rather than through
			// SwingModeClicked, which toggles and would mark the view modified.
			pThermostatControl.SwingHorizontal = TheEndpointHelper.SwingHorizontal;
			if (TheEndpointHelper.SwingHorizontal)
				btnSwingHorizontal.Select();
			else
				btnSwingHorizontal.Unselect();

			pThermostatControl.SwingVertical = TheEndpointHelper.SwingVertical;
			if (TheEndpointHelper.SwingVertical)
				btnSwingVertical.Select();
			else
				btnSwingVertical.Unselect();

			pThermostatControl.Turbo = TheEndpointHelper.Turbo;
			if (TheEndpointHelper.Turbo)
				btnTurbo.Select();
			else btnTurbo.Unselect();

			// This also covers the default branch of the mode switch, which does not refresh
			// visibility itself.
			ShowHideControlsForSelectedMode(); //in case of new mode arrival with no local change

		}

		/// <summary>
		/// Visibility follows the local mode in pThermostatControl, not the reported one, so a
		/// pending mode choice shows its own controls. The helper's lists hold modes as ints.
		/// </summary>
		private void ShowHideControlsForSelectedMode() {
			bool SetpointVisible;
			if (TheEndpointHelper.ModesAllowingSetpointChange.Contains ((int)pThermostatControl.Mode)) {
				ValidateMinMaxValues (); //only for "HPA-431x": big changes if we disable the setpoint button

				lblTemperature.Text = FloatHelper.FormatTemperatureToString(pThermostatControl.Setpoint, pThermostatControl.NumberOfDecimals);
				SetpointVisible = true;
			} else {
				// A placeholder is shown while the setpoint cannot be changed in this mode.
				lblTemperature.Text = "--";
				SetpointVisible = false;
			}
			if (SetpointVisible) {
				btnUp.IsVisible = true;
				btnDown.IsVisible = true;
				imgCircleForTemperature.IsVisible = true;
				lblTemperature.IsVisible = true;
			} else {
				btnUp.IsVisible = false;
				btnDown.IsVisible = false;
				imgCircleForTemperature.IsVisible = false;
				lblTemperature.IsVisible = false;
			}

			btnSwingHorizontal.IsVisible = TheEndpointHelper.ModesAllowingSwingHorizontal.Contains ((int)pThermostatControl.Mode);
			btnSwingVertical.IsVisible = TheEndpointHelper.ModesAllowingSwingVertical.Contains ((int)pThermostatControl.Mode);			
			btnTurbo.IsVisible = TheEndpointHelper.ModesAllowingTurbo.Contains ((int)pThermostatControl.Mode);
			// The swing title exists only when swing capabilities created it, hence the null
			// checks. It shows if any of the three buttons is visible.
			if (btnSwingHorizontal.IsVisible || btnSwingVertical.IsVisible || btnTurbo.IsVisible)
			{
				if (lblSwingModeTitle != null)
					lblSwingModeTitle.IsVisible = true;
			}
			else
			{
				if (lblSwingModeTitle != null)
					lblSwingModeTitle.IsVisible = false;
			}

			if (TheEndpointHelper.ModesAllowingFan.Contains ((int)pThermostatControl.Mode)) {
                // These two model descriptions have only the High and Auto fan buttons. Other
                // models toggle all four. This visibility is separate from which buttons were
                // added to the row by capability bits.
                if ((TheEndpointHelper.DeviceModelDesc == "HPA-4414") || (TheEndpointHelper.DeviceModelDesc == "HPA-4413"))
                {
                    btnFanHigh.IsVisible = true;
                    btnFanAuto.IsVisible = true;
                }
                else
                {
                    btnFanLow.IsVisible = true;
                    btnFanMid.IsVisible = true;
                    btnFanHigh.IsVisible = true;
                    btnFanAuto.IsVisible = true;
				}
				if (lblFanModeTitle != null)
					lblFanModeTitle.IsVisible = true;
			} else {
                if ((TheEndpointHelper.DeviceModelDesc == "HPA-4414") || (TheEndpointHelper.DeviceModelDesc == "HPA-4413"))
                {
                    btnFanHigh.IsVisible = false;
                    btnFanAuto.IsVisible = false;
                }
                else
                {
                    btnFanLow.IsVisible = false;
                    btnFanMid.IsVisible = false;
                    btnFanHigh.IsVisible = false;
                    btnFanAuto.IsVisible = false;
				}
				if (lblFanModeTitle != null)
					lblFanModeTitle.IsVisible = false;
			}
		}

		/// <summary>
		/// Clamps the setpoint to the integer bounds for the local mode. For example, with bounds
		/// 16..30, a setpoint of 31.5 becomes 30 and 14 becomes 16. The minimum is checked first,
		/// so if the minimum were above the maximum the result would be the maximum.
		/// </summary>
		private void ValidateMinMaxValues() 
		{
			int MaxValue = TheEndpointHelper.GetMaxSetpointValue (pThermostatControl.Mode);
			int MinValue = TheEndpointHelper.GetMinSetpointValue (pThermostatControl.Mode);
			if (pThermostatControl.Setpoint < MinValue)
				pThermostatControl.Setpoint = MinValue;
			if (pThermostatControl.Setpoint > MaxValue)
				pThermostatControl.Setpoint = MaxValue;
		}

		/// <summary>
		/// Under 20 minutes the value is shown exactly. From 20 to 59 it is cut to a multiple of 5:
		/// 37 gives snap 30, last digit 7, so 35, and 42 gives 40. From 60 up it becomes hours in
		/// half-hour steps by integer division: 95/30 = 3, so 1.5. The format strings take the
		/// number as {0}.
		/// </summary>
		private string TimerInMinutesToText(int Minutes, string textForMinutes, string textForHours)
		{
			string theText = "";
			if (Minutes < 20)
				theText = string.Format (textForMinutes, Minutes);
			else if ((Minutes >= 20) && (Minutes < 60)) {
				// Minutes / 10 is already integer division, so 47 gives 4 and then snap 40.
				int snap = Convert.ToInt32 (Minutes / 10) * 10;
				int lastDigit = Minutes % 10;
				if (lastDigit < 5) lastDigit = snap;
				else lastDigit = snap + 5;
				theText = string.Format (textForMinutes, lastDigit);
			}
			else 
				theText = string.Format (textForHours, Convert.ToInt32(Minutes / 30)*0.5); //round to closest 30 min
			return theText;
		}

		/// <summary>
		/// Places the controls relative to each other: the triangle, room temperature and timer
		/// stacks sit at a fixed x offset, the up button is pinned near the right edge, the down
		/// button sits below it, the circle sits left of it, and the label covers the circle. It
		/// assigns the widget fields that UpdateValues and ShowHideControlsForSelectedMode use
		/// later.
		/// </summary>
		private RelativeLayout CreateControlsLayout()
		{
			RelativeLayout all = new RelativeLayout {
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Padding = 0
			};

			SvgImage imaInOut = GetTriangleImage();
			// One tap steps the setpoint by exactly the device resolution, upward or downward.
			btnUp = CreateUpDownImageButton("res:Images.Devices.UpWithBorder.svg", TheEndpointHelper.TemperatureResolution);
			btnDown = CreateUpDownImageButton("res:Images.Devices.DownWithBorder.svg", -TheEndpointHelper.TemperatureResolution);
			// Both mapped colours inside the circle SVG are redrawn in the customer colour.
			imgCircleForTemperature = new SvgImage { Svg="res:Images.Circle.svg", ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex,
				WidthRequest = 88, HeightRequest = 88};
			imgCircleForTemperature.IsEnabled = false;

			lblTemperature = new SolidLabelBig {TextColor = Color.White, FontAttributes = FontAttributes.Bold, 
				HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center,
				LineBreakMode = LineBreakMode.NoWrap};
			// The value is read back so the increase is relative to the label's default size.
			lblTemperature.FontSize = lblTemperature.FontSize + 2;

			SvgImage imgTemp = new SvgImage { Svg="res:Images.Devices.Temperature.svg", WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Center};
			imgTemp.IsEnabled = false;
			lblOutsideTemperature = new SolidLabelMedium { VerticalOptions = LayoutOptions.Center,VerticalTextAlignment = TextAlignment.Center};
			StackLayout tempLayout = new StackLayout {
				Padding = 0,
				Spacing = 5,
				Orientation = StackOrientation.Horizontal,
				Children = {imgTemp, lblOutsideTemperature}
			};

			imgTimers= new SvgImage { Svg="res:Images.Devices.Timer.svg", WidthRequest = 13, HeightRequest = 13, VerticalOptions = LayoutOptions.Center};
			imgTimers.IsEnabled = false;
			lblTimers = new SolidLabelMicro { VerticalOptions = LayoutOptions.Center,VerticalTextAlignment = TextAlignment.Center, TextColor = MineNolication.InlineColor};
			StackLayout timerLayout = new StackLayout {
				Padding = 0,
				Spacing = 10,
				Orientation = StackOrientation.Horizontal,
				Children = {imgTimers, lblTimers}
			};

			// With Colum1WidthCenter 100 the left-column items start at x = 82.
			int OffsetFromCenterToRight = Colum1WidthCenter - 18;
			all.Children.Add (
				imaInOut,
				Constraint.Constant (OffsetFromCenterToRight),
				Constraint.Constant(0),
				null,
				null);
			all.Children.Add (
				btnUp,
				Constraint.RelativeToParent ((parent) => {
					// The x position is parent width minus 35 minus 15, so a width of 320 gives
					// 270.
					return parent.Width - btnUp.WidthRequest - 15;
				}),
				Constraint.Constant (5),
				null,
				null);
			all.Children.Add (
				btnDown,
				Constraint.RelativeToView (btnUp, (parent, thebtnup) => {
					return thebtnup.X;
				}),
				Constraint.RelativeToView (btnUp, (parent, thebtnup) => {
					// The down button sits 5 units below the bottom of the up button.
					return thebtnup.Y + thebtnup.Height + 5;
				}),
				null,
				null);

			all.Children.Add (
				imgCircleForTemperature,
				Constraint.RelativeToView (btnUp, (parent, thebtnup) => {
					// The circle ends 5 units left of the up button, so 270 gives x = 270 - 88 - 5
					// = 177.
					return thebtnup.X - imgCircleForTemperature.WidthRequest - 5;
				}),
				Constraint.Constant (5),
				null,
				null);
			// The label takes the circle's full bounds, and its centred alignment puts the text in
			// the middle of the circle.
			all.Children.Add (
				lblTemperature,
				Constraint.RelativeToView (imgCircleForTemperature, (parent, thecircle) => {return thecircle.X;}),
				Constraint.RelativeToView (imgCircleForTemperature, (parent, thecircle) => {return thecircle.Y;}),
				Constraint.RelativeToView (imgCircleForTemperature, (parent, thecircle) => {return thecircle.Width;}),
				Constraint.RelativeToView (imgCircleForTemperature, (parent, thecircle) => {return thecircle.Height;}));

			all.Children.Add (
				tempLayout,
				Constraint.Constant (OffsetFromCenterToRight),
				Constraint.RelativeToView (btnUp, (parent, thebtnup) => {
					return thebtnup.Y;
				}),
				null,
				null);

			all.Children.Add (
				timerLayout,
				Constraint.Constant (OffsetFromCenterToRight),
				Constraint.RelativeToView (tempLayout, (parent, lytem) => {
					// The timer stack starts directly below the room-temperature stack.
					return lytem.Y + lytem.Height;
				}),
				null,
				null);

			return all;
		}

		/// <summary>
		/// Builds a tap target that flashes the selected colours, marks the view modified, steps
		/// the setpoint and clamps it. Repeated taps accumulate, for example 22.0 plus 0.5 gives
		/// 22.5, and then stop at the mode's bound.
		/// </summary>
		private SvgImage CreateUpDownImageButton(string image, double incValue)
		{
			string ColorMappingStr = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex +";#FF0000=#FFFFFF;#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			string ColorMappingSelectedStr = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex +";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex
				+ ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
			SvgImage theBtn = new SvgImage () { Svg = image, WidthRequest = 35, HeightRequest = 35, ColorMapping = ColorMappingStr };

			theBtn.Clicked += async (sender, e) => {
				((SvgImage)sender).ColorMapping = ColorMappingSelectedStr;
				// This is only a short visual press before the normal colours return.
				await Task.Delay (5);
				((SvgImage)sender).ColorMapping = ColorMappingStr;
				SetModified();
				// The step is added before clamping, so a step past the bound is cut back to the
				// bound at once.
				pThermostatControl.Setpoint = pThermostatControl.Setpoint + incValue;
				ValidateMinMaxValues (); //only for "HPA-431x": big changes if we disable the setpoint button
                lblTemperature.Text = FloatHelper.FormatTemperatureToString(pThermostatControl.Setpoint, pThermostatControl.NumberOfDecimals);
			};
			return theBtn;
		}

		private StackLayout CreateModesLayout()
		{
			// The handler reads the button fields at call time, so it sees the buttons assigned
			// just below.
			btnModeCool = null; btnModeHeat = null; btnModeDry = null; btnModeFan = null; btnModeAuto = null;
			// The sender picks the mode. Null EventArgs means UpdateValues is mirroring the
			// device, so the view is not marked modified. Re-clicking the current mode changes
			// nothing, but visibility is still refreshed.
			ModeClicked = (sender, e) => { 
				if (sender == btnModeCool) {
					if (pThermostatControl.Mode != ThermostatMode.Cool) {
                        if (e != null) SetModified();
						pThermostatControl.Mode = ThermostatMode.Cool;
						btnModeCool.Select();
						btnModeHeat.Unselect();
						btnModeDry.Unselect();
						btnModeFan.Unselect();
						btnModeAuto.Unselect();
					}
				}
				else if (sender == btnModeHeat) 
				{
					if (pThermostatControl.Mode != ThermostatMode.Heat) {
                        if (e != null) SetModified();
						pThermostatControl.Mode = ThermostatMode.Heat;
						btnModeCool.Unselect();
						btnModeHeat.Select();
						btnModeDry.Unselect();
						btnModeFan.Unselect();
						btnModeAuto.Unselect();
					}
				}
				else if (sender == btnModeDry) 
				{
					if (pThermostatControl.Mode != ThermostatMode.Dry) {
                        if (e != null) SetModified();
						pThermostatControl.Mode = ThermostatMode.Dry;
						btnModeCool.Unselect();
						btnModeHeat.Unselect();
						btnModeDry.Select();
						btnModeFan.Unselect();
						btnModeAuto.Unselect();
					}
				}
				else if (sender == btnModeFan) 
				{
					if (pThermostatControl.Mode != ThermostatMode.Fan) {
                        if (e != null) SetModified();
						pThermostatControl.Mode = ThermostatMode.Fan;
						btnModeCool.Unselect();
						btnModeHeat.Unselect();
						btnModeDry.Unselect();
						btnModeFan.Select();
						btnModeAuto.Unselect();
					}
				}
				else if (sender == btnModeAuto) 
				{
					if (pThermostatControl.Mode != ThermostatMode.Auto) {
                        if (e != null) SetModified();
						pThermostatControl.Mode = ThermostatMode.Auto;
						btnModeCool.Unselect();
						btnModeHeat.Unselect();
						btnModeDry.Unselect();
						btnModeFan.Unselect();
						btnModeAuto.Select();
					}
				}
				ShowHideControlsForSelectedMode();
			};
			// All five buttons are created whatever the capabilities, because ModeClicked and
			// UpdateValues call Unselect on every one of them.
			btnModeCool = new SolidImageButton ("Devices.ModeCool.svg", StringResources.Instance.Common.Cool, ModeClicked, 40d, false); 
			btnModeHeat = new SolidImageButton ("Devices.ModeHeat.svg", StringResources.Instance.Common.Heat, ModeClicked, 40d, false); 
			btnModeDry = new SolidImageButton ("Devices.ModeDry.svg", StringResources.Instance.Common.Dry, ModeClicked, 40d, false); 
			btnModeFan = new SolidImageButton ("Devices.ModeFan.svg", StringResources.Instance.Common.Fan, ModeClicked, 40d, false); 
			btnModeAuto = new SolidImageButton ("Devices.ModeAuto.svg", StringResources.Instance.Common.Auto, ModeClicked, 40d, false); 

			StackLayout modesLayout = new StackLayout { 
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start,
				Padding = padForInnerLys,
				Spacing = 10
			};
			bool HasModes = false;
			// Only the modes whose capability bit is set are added to the row. A button left out
			// still exists and is updated, but it is not shown.
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapCooling) > 0) {
				modesLayout.Children.Add (btnModeCool);
				HasModes = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapHeating) > 0) {
				modesLayout.Children.Add (btnModeHeat);
				HasModes = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapDryingAir) > 0) {
				modesLayout.Children.Add (btnModeDry);
				HasModes = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapFanMode) > 0) {
				modesLayout.Children.Add (btnModeFan);
				HasModes = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapAutoChange) > 0) {
				modesLayout.Children.Add (btnModeAuto);
				HasModes = true;
			}

			StackLayout modesAndtitleLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0,
				Padding = padForInnerLys
			};
			if (HasModes) {
				SolidLabelSmall lblModeTitle = new SolidLabelSmall {
					Text = StringResources.Instance.Devices.Thermostat_Mode,
					HorizontalTextAlignment = TextAlignment.Start,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					TextColor = MineNolication.InlineColor
				};
				modesAndtitleLayout.Children.Add (lblModeTitle);
				modesAndtitleLayout.Children.Add (modesLayout);
			}
			else // do not allocate space (add title)
				modesAndtitleLayout.HeightRequest = 0;

			return modesAndtitleLayout;
		}

		private StackLayout CreateSwingModesLayout()
		{
			btnSwingVertical = null; btnSwingHorizontal = null; btnTurbo = null;
			// The clicked button toggles, then all three flags are read back from their buttons,
			// so every click re-syncs swing vertical, swing horizontal and turbo. This path always
			// marks the view modified.
			SwingModeClicked = (sender, e) => { 
				(sender as SolidImageButton).Toggle();
				SetModified();
				pThermostatControl.SwingVertical = btnSwingVertical.IsSelected;
				pThermostatControl.SwingHorizontal = btnSwingHorizontal.IsSelected;
				pThermostatControl.Turbo = btnTurbo.IsSelected;
			};
			btnSwingVertical = new SolidImageButton ("Devices.SwingVertical.svg", StringResources.Instance.Common.Vertical, SwingModeClicked, 40d, false); 
			btnSwingHorizontal = new SolidImageButton ("Devices.SwingHorizontal.svg", StringResources.Instance.Common.Horizontal, SwingModeClicked, 40d, false); 
			btnTurbo = new SolidImageButton ("Devices.SwingTurbo.svg", StringResources.Instance.Common.Turbo, SwingModeClicked, 40d, false); 

			StackLayout modesLayout = new StackLayout { 
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start,
				Padding = padForInnerLys,
				Spacing = 10
			};
			// The value set here is read in DoCreation to shrink the panel by 50 when no swing or
			// turbo bit is set.
			HasSwingCapabilities = false;
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapSwingVertical) > 0) {
				modesLayout.Children.Add (btnSwingVertical);
				HasSwingCapabilities = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapSwingHorizontal) > 0) {
				modesLayout.Children.Add (btnSwingHorizontal);
				HasSwingCapabilities = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapTurbo) > 0) {
				modesLayout.Children.Add (btnTurbo);
				HasSwingCapabilities = true;
			}

			StackLayout modesAndtitleLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0,
				Padding = padForInnerLys
			};
			if (HasSwingCapabilities) {
				lblSwingModeTitle = new SolidLabelSmall {
					Text = StringResources.Instance.Devices.Thermostat_SwingMode,
					HorizontalTextAlignment = TextAlignment.Start,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					TextColor = MineNolication.InlineColor
				};
				modesAndtitleLayout.Children.Add (lblSwingModeTitle);
				modesAndtitleLayout.Children.Add (modesLayout);
			}
			else // do not allocate space (add title)
				modesAndtitleLayout.HeightRequest = 0;

			return modesAndtitleLayout;
		}

		private StackLayout CreateFanModesLayout()
		{
			btnFanLow = null; btnFanMid = null; btnFanHigh = null; btnFanAuto = null;
			// The handler follows the same pattern as ModeClicked: null EventArgs means
			// programmatic, and re-selecting the current mode does nothing. For the two listed
			// models only High and Auto are touched, because Low and Mid are not created for them.
			FanModeClicked = (sender, e) => { 
                if (sender == btnFanLow)
                {
                    if (pThermostatControl.FanMode != FanMode.Low)
                    {
                        if (e != null) SetModified();
                        pThermostatControl.FanMode = FanMode.Low;
                        btnFanLow.Select();
                        btnFanMid.Unselect();
                        btnFanHigh.Unselect();
                        btnFanAuto.Unselect();
                    }
                }
                else if (sender == btnFanMid)
                {
                    if (pThermostatControl.FanMode != FanMode.Middle)
                    {
                        if (e != null) SetModified();
                        pThermostatControl.FanMode = FanMode.Middle;
                        btnFanLow.Unselect();
                        btnFanMid.Select();
                        btnFanHigh.Unselect();
                        btnFanAuto.Unselect();
                    }
                }
                else if (sender == btnFanHigh)
                {
                    if (pThermostatControl.FanMode != FanMode.High)
                    {
                        if (e != null) SetModified();
                        pThermostatControl.FanMode = FanMode.High;
                        if ((TheEndpointHelper.DeviceModelDesc == "HPA-4414") || (TheEndpointHelper.DeviceModelDesc == "HPA-4413"))
                        {
                            btnFanHigh.Select();
                            btnFanAuto.Unselect();
                        }
                        else
						{
                            btnFanHigh.Select();
                            btnFanAuto.Unselect();
							btnFanLow.Unselect();
							btnFanMid.Unselect();
						}
                    }
                }
                else if (sender == btnFanAuto)
                {
                    if (pThermostatControl.FanMode != FanMode.Auto)
                    {
                        if (e != null) SetModified();
                        pThermostatControl.FanMode = FanMode.Auto;
                        if ((TheEndpointHelper.DeviceModelDesc == "HPA-4414") || (TheEndpointHelper.DeviceModelDesc == "HPA-4413"))
						{
                            btnFanHigh.Unselect();
                            btnFanAuto.Select();
                        }
                        else
						{

                            btnFanLow.Unselect();
                            btnFanMid.Unselect();
                            btnFanHigh.Unselect();
                            btnFanAuto.Select();
                        }
                    }
                }
            };
            // For these two models High is shown as an On button with the ModeOff image. btnFanLow
            // and btnFanMid stay null here.
            if ((TheEndpointHelper.DeviceModelDesc == "HPA-4413") || (TheEndpointHelper.DeviceModelDesc == "HPA-4414"))
            {
            	btnFanHigh = new SolidImageButton("Devices.ModeOff.svg", StringResources.Instance.Common.On, FanModeClicked, 40d, false); 
                btnFanAuto = new SolidImageButton("Devices.FanAuto.svg", StringResources.Instance.Common.Auto, FanModeClicked, 40d, false); 
            }
            else
            {
            	btnFanLow = new SolidImageButton("Devices.FanLow.svg", StringResources.Instance.Common.Low, FanModeClicked, 40d, false); 
                btnFanMid = new SolidImageButton("Devices.FanMid.svg", StringResources.Instance.Common.Middle, FanModeClicked, 40d, false); 
                btnFanHigh = new SolidImageButton("Devices.FanHigh.svg", StringResources.Instance.Common.High, FanModeClicked, 40d, false); 
                btnFanAuto = new SolidImageButton("Devices.FanAuto.svg", StringResources.Instance.Common.Auto, FanModeClicked, 40d, false); 
            }


			StackLayout modesLayout = new StackLayout { 
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start,
				Padding = padForInnerLys,
				Spacing = 10
			};
			// The row and title are built only if at least one fan bit is set. DoCreation reads
			// this flag to size the panel.
			HasFanCapabilities = false;
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapFanLow) > 0) {
				modesLayout.Children.Add (btnFanLow);
				HasFanCapabilities = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapFanMiddle) > 0) {
				modesLayout.Children.Add (btnFanMid);
				HasFanCapabilities = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapFanHigh) > 0) {
				modesLayout.Children.Add (btnFanHigh);
				HasFanCapabilities = true;
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapFanAuto) > 0) {
				modesLayout.Children.Add (btnFanAuto);
				HasFanCapabilities = true;
			}

			StackLayout modesAndtitleLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0,
				Padding = padForInnerLys
			};
			if (HasFanCapabilities) {
				lblFanModeTitle = new SolidLabelSmall{
					Text = StringResources.Instance.Devices.Thermostat_FanMode,
					HorizontalTextAlignment = TextAlignment.Start,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					TextColor = MineNolication.InlineColor
				};
				modesAndtitleLayout.Children.Add (lblFanModeTitle);
				modesAndtitleLayout.Children.Add (modesLayout);
			}
			else // do not allocate space (add title)
				modesAndtitleLayout.HeightRequest = 0;

			return modesAndtitleLayout;
		}

		/// <summary>
		/// The sentinel values tell the device which fields to ignore. Because Setpoint and FanMode
		/// are overwritten, the next UpdateValues sees them differ from the reported values and
		/// copies those back.
		/// </summary>
		protected async override Task Apply()
		{
			//If device doesn't allow Change Setpoint -> Setpoint param is set as -327.68
			if (!TheEndpointHelper.ModesAllowingSetpointChange.Contains ((int)pThermostatControl.Mode))
				pThermostatControl.Setpoint = -327.68;
			//If device doesn't allow Change FanMode - > FanMode is set as 255
			if (!TheEndpointHelper.ModesAllowingFan.Contains ((int)pThermostatControl.Mode))
				pThermostatControl.FanMode = FanMode.Unused;
			
			// Each swing and turbo bit the device supports is set or cleared in HVACFlags, and
			// bits for unsupported capabilities keep their last reported state. CustomFlags
			// collects only the set bits, and only when the helper says swing modes go through the
			// custom HVAC command.
			SetButtonsAsDisabled ();
			int CustomFlags = 0x0;
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapSwingHorizontal) > 0) {
				if (pThermostatControl.SwingHorizontal) {
					pThermostatControl.HVACFlags |= (byte)TStatFlags.HVAC_HORIZ_SWING;
					CustomFlags |= TheEndpointHelper.SetSwingModesViaHVACCustomCommand ? (int)TStatFlags.HVAC_HORIZ_SWING : 0x00;				
				} else
					pThermostatControl.HVACFlags &= (byte)~((byte)TStatFlags.HVAC_HORIZ_SWING);
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapSwingVertical) > 0) {
				if (pThermostatControl.SwingVertical) {
					pThermostatControl.HVACFlags |= (byte)TStatFlags.HVAC_VERT_SWING;
					CustomFlags |= TheEndpointHelper.SetSwingModesViaHVACCustomCommand ? (int)TStatFlags.HVAC_VERT_SWING : 0x00;
				} else
					pThermostatControl.HVACFlags &= (byte)~((byte)TStatFlags.HVAC_VERT_SWING);
			}
			if ((TheEndpointHelper.Capabilities & (UInt32)ThermostatCapabilityBits.CapTurbo) > 0) {
				if (pThermostatControl.Turbo) {
					pThermostatControl.HVACFlags |= (byte)TStatFlags.HVAC_MAXTURBO;
					CustomFlags |= TheEndpointHelper.SetSwingModesViaHVACCustomCommand ? (int)TStatFlags.HVAC_MAXTURBO : 0x00;
				} else
					pThermostatControl.HVACFlags &= (byte)~((byte)TStatFlags.HVAC_MAXTURBO);
			}

			// This is set before awaiting, so the status that answers this command goes down the
			// quick-command path in OnNewStatusReceived and resets the modified state.
			model.QuickCommandWasExecuted = true;
			await model.Command_ThermostatSetMode (pThermostatControl.Setpoint, pThermostatControl.Mode, pThermostatControl.FanMode, pThermostatControl.HVACFlags, CustomFlags);
		}

		/// <summary>
		/// This gives the inner button rows and titles a left inset of 10.
		/// </summary>
		private Thickness padForInnerLys;
		/// <summary>
		/// Holds the user's pending values. UpdateValues compares them with the helper's reported
		/// values, and Apply sends them.
		/// </summary>
		private ThermostatControl pThermostatControl;
		private EndpointTypeThermostatHelper TheEndpointHelper;
		private SolidLabelBig lblTemperature;
		private SolidLabelMedium lblOutsideTemperature;
		private SolidLabelSmall lblFanModeTitle, lblSwingModeTitle;
		private SolidLabelMicro lblTimers;
		/// <summary>
		/// Holds the caption span plus at most one measured-value span. It is assigned to
		/// lblOutsideTemperature each time the measured value changes.
		/// </summary>
		private FormattedString OutsideTemFormattedStr;
		private SolidImageButton btnModeCool, btnModeHeat, btnModeDry, btnModeFan, btnModeAuto;
		private SolidImageButton btnSwingVertical, btnSwingHorizontal, btnTurbo;
		private SolidImageButton btnFanLow,btnFanMid,btnFanHigh,btnFanAuto;
		private SvgImage btnUp, btnDown;
		private SvgImage imgTimers;
		private SvgImage imgCircleForTemperature;
		/// <summary>
		/// These are kept as fields so that UpdateValues can call them with null EventArgs to
		/// mirror the device state.
		/// </summary>
		private EventHandler ModeClicked, FanModeClicked, SwingModeClicked;
		SolidRadiobutton rdExample;

		/// <summary>
		/// Set by the swing and fan layout creators and read by DoCreation to size the panel.
		/// </summary>
		private bool HasFanCapabilities;
		private bool HasSwingCapabilities;

		/// <summary>
		/// Set in DoCreation and exposed through ExpandedViewHeight. The two content stacks take
		/// their heights from it.
		/// </summary>
		private double InternalExpandedViewHeight;
	}

}
