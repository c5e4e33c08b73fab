/*
 * A three-column time picker with hour, minute and AM/PM columns. Each column is a grid whose
 * middle row holds the selected value between two thin lines, with the neighbouring values greyed
 * above and below. State lives in three fields (a 12-hour value, a minute in steps of five and a
 * PM flag), and PickerDateTime converts them to and from a 24-hour TimeSpan. Tapping a neighbour
 * or swiping a column steps the value with wrap-around and relabels that column's buttons. The
 * constructor builds every control before calling SetTimeToPicker, which needs them all to exist.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
	public class SolidTimePicker : ContentView
	{
		#region Private/Protected/Internal Instance Variables
		/*
		 * All controls required for the design of the package
		 */
		MR.Gestures.Grid lyForPickerTT;
		SolidButtonWhite btnAM, btnPM;
		SolidButtonWhite btnHour, btnHourPlus1, btnHourMinus1;
		SolidButtonWhite btnMinutes, btnMinutesPlus1, btnMinutesMinus1;
		/// <summary>
		/// Hour as shown on the 12-hour dial; SetTimeToPicker maps 13..23 to 1..11 and keeps 12 as
		/// 12.
		/// </summary>
		int HourValue;
		/// <summary>
		/// Minute rounded down to a multiple of 5, so 0..55.
		/// </summary>
		int MinutesValue;
		/// <summary>
		/// True when PM is selected; the PickerDateTime getter combines it with HourValue.
		/// </summary>
		bool TTIsPM;
		#endregion

		public TimeSpan PickerDateTime
		{
			get
			{
				// 12 is the special case: 12 AM is midnight (0) and 12 PM is noon (12). For other
				// hours PM adds 12, so 3 PM gives 15:mm.
				if(HourValue == 12)
				{
					if(TTIsPM)
						return new TimeSpan(12, MinutesValue,0);
					else
						return new TimeSpan(0, MinutesValue,0);				
				}
				return new TimeSpan(HourValue + (TTIsPM ? 12 : 0), MinutesValue ,0);
			}
			set
			{
				// Returns early when the value is unchanged, so no redundant PropertyChanged is
				// raised. Minutes are stored rounded, so after setting 10:47 the getter reads
				// 10:45.
				if (Object.Equals(this.PickerDateTime, value))
					return;
				SetTimeToPicker(value);
				OnPropertyChanged("PickerDateTime");
			}
		}
		#region Private/Protected/Internal Methods
		private void SetTimeToPicker(TimeSpan time)
		{
			// The "hh" specifier takes the TimeSpan's hours component (0..23, days ignored);
			// splitting on ':' yields hours and minutes as strings.
			string[] thisTime = time.ToString("hh\\:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo).Split(':');
			int hours = Convert.ToInt32(thisTime[0]);
			// Worked example for 15:47: hours 15 gives HourValue 3 and TTIsPM true, and minutes 47
			// become 47 / 5 = 9, times 5 = 45.
			HourValue = hours > 12 ? hours - 12 : hours;
			TTIsPM = (hours >= 12);
			MinutesValue = Convert.ToInt32(thisTime[1]);
			MinutesValue = Convert.ToInt32(MinutesValue / 5) * 5; // Set, converts and sets the value to a multiple of 5, which is the steps of the picker
			btnHour.Text = GetHourValue();
			btnHourMinus1.Text = GetPriorHourValue();
			btnHourPlus1.Text = GetNextHourValue();
			btnMinutes.Text = GetMinutesValue();
			btnMinutesMinus1.Text = GetPriorMinutesValue();
			btnMinutesPlus1.Text = GetNextMinutesValue();
			// Neighbour buttons are greyed and half transparent, while the middle selected value
			// is solid black.
			btnHourPlus1.TextColor = Color.Gray;
			btnHourPlus1.Opacity = .5;
			btnHour.TextColor = Color.Black;
			btnHour.Opacity = 1;
			btnHourMinus1.TextColor = Color.Gray;
			btnHourMinus1.Opacity = .5;
			btnMinutesMinus1.TextColor = Color.Gray;
			btnMinutesMinus1.Opacity = .5;
			btnMinutes.TextColor = Color.Black;
			btnMinutes.Opacity = 1;
			btnMinutesPlus1.TextColor = Color.Gray;
			btnMinutesPlus1.Opacity = .5;
			// AM and PM are taken out and re-added so the selected one lands in the middle row
			// (row 2) between the separator lines. On the first call from the constructor they are
			// not yet children.
			lyForPickerTT.Children.Remove(btnAM);
			lyForPickerTT.Children.Remove(btnPM);
			if (hours >= 12)
			{
				lyForPickerTT.Children.Add(btnAM, 0, 0);
				lyForPickerTT.Children.Add(btnPM, 0, 2);
				// TTIsPM is set to the opposite value first so the handler's early-return guard
				// does not fire. The null sender skips the handler's queued re-layout, since the
				// rows were just placed here, and the handler applies the colours and sets TTIsPM
				// back to true.
				this.TTIsPM = false;
				btnPMClicked(null, null);
			}
			else
			{
				lyForPickerTT.Children.Add(btnAM, 0, 2);
				lyForPickerTT.Children.Add(btnPM, 0, 4);			
				// Same approach for AM: flipping the flag lets btnAMClicked run through, grey PM
				// and set TTIsPM back to false.
				this.TTIsPM = true;
				btnAMClicked(null, null);
			}
		}

		private void IncreaseHour()
		{
			// Wraps 12 up to 1.
			HourValue = (HourValue +1 > 12) ? 1 : HourValue + 1;
		}

		private void DecreaseHour()
		{
			// Wraps 1 down to 12.
			HourValue = (HourValue - 1 < 1) ? 12 : HourValue -1;
		}

		private string GetHourValue()
		{
			// Two-digit label, so 3 becomes "03".
			return HourValue.ToString().PadLeft(2, '0');
		}

		private string GetNextHourValue()
		{
			// Label for the bottom button, matching IncreaseHour's wrap: at 12 it shows "01".
			return ((HourValue +1 > 12) ? "1" : (HourValue +1).ToString()).PadLeft(2, '0');
		}

		private string GetPriorHourValue()
		{
			// Label for the top button, matching DecreaseHour's wrap: at 1 it shows "12".
			return ((HourValue - 1 < 1) ? "12" : (HourValue -1).ToString()).PadLeft(2, '0');
		}

		private void IncreaseMinutes()
		{
			// Steps by 5 and wraps 55 to 0; nothing carries into the hour.
			MinutesValue = (MinutesValue +5 > 55) ? 0 : MinutesValue + 5;
		}

		private string GetMinutesValue()
		{
			return MinutesValue.ToString().PadLeft(2, '0');
		}

		private void DecreaseMinutes()
		{
			// Wraps 0 back to 55.
			MinutesValue = (MinutesValue - 5 < 0) ? 55 : MinutesValue -5;
		}

		private string GetNextMinutesValue()
		{
			// At 55 this shows "00".
			return ((MinutesValue +5 > 55) ? "0" : (MinutesValue +5).ToString()).PadLeft(2, '0');
		}

		private string GetPriorMinutesValue()
		{
			return ((MinutesValue -5 < 0) ? "55" : (MinutesValue -5).ToString()).PadLeft(2, '0');
		}

		private void btnHourClicked(object sender, EventArgs e)
		{
			// The sender's identity picks the direction, and swipes pass the matching neighbour
			// button. Tapping the top (prior) button moves to that value and the bottom one moves
			// forward. Only fields and labels change here; no PropertyChanged is raised.
			if (sender == btnHourPlus1)
				IncreaseHour();
			if (sender == btnHourMinus1)
				DecreaseHour();
			btnHourMinus1.Text = this.GetPriorHourValue();
			btnHour.Text = this.GetHourValue();
			btnHourPlus1.Text = this.GetNextHourValue();
		}

		private void btnMinutesClicked(object sender, EventArgs e)
		{
			// Same pattern as btnHourClicked, for the minute column.
			if (sender == btnMinutesPlus1)
				IncreaseMinutes();
			if (sender == btnMinutesMinus1)
				DecreaseMinutes();
			btnMinutesMinus1.Text = this.GetPriorMinutesValue();
			btnMinutes.Text = this.GetMinutesValue();
			btnMinutesPlus1.Text = this.GetNextMinutesValue();
		}

		private void btnAMClicked(object sender, EventArgs e)
		{
			// Already AM, so a further tap or swipe toward AM does nothing.
			if(!TTIsPM)
				return;
			// A real tap or swipe (non-null sender) moves AM into the middle row and PM to the
			// bottom. The move is queued on the main thread, while the colours and the flag change
			// immediately.
			if(sender != null)
				Device.BeginInvokeOnMainThread(() => {
				lyForPickerTT.Children.Remove(btnAM);
				lyForPickerTT.Children.Remove(btnPM);
				lyForPickerTT.Children.Add(btnAM, 0, 2);
				lyForPickerTT.Children.Add(btnPM, 0, 4);	
			});
			btnPM.TextColor = Color.Gray;
			btnPM.Opacity = .5;
			btnAM.TextColor = Color.Black;
			btnAM.Opacity = 1;
			this.TTIsPM = false;
		}

		private void btnPMClicked(object sender, EventArgs e)
		{
			if (TTIsPM)
				return;
			// Moves PM into the middle row and AM to the top row, queued on the main thread as in
			// btnAMClicked.
			if(sender != null)
				Device.BeginInvokeOnMainThread(() => {
				lyForPickerTT.Children.Remove(btnAM);
				lyForPickerTT.Children.Remove(btnPM);
				lyForPickerTT.Children.Add(btnAM, 0, 0);
				lyForPickerTT.Children.Add(btnPM, 0, 2);
			});
			btnAM.TextColor = Color.Gray;
			btnAM.Opacity = .5;
			btnPM.TextColor = Color.Black;
			btnPM.Opacity = 1;
			this.TTIsPM = true;
		}
		#endregion

		#region Constructors

		public SolidTimePicker(TimeSpan pickerDateTime)
		{
			// Each grid is 80 wide (BoxWidth + 10) with rows of 50, 2, 50, 2 and 50: three value
			// rows separated by 2-unit rows that hold the thin lines.
			double BoxWidth = 70;
			double BoxHeight = 40;
			BoxView lineUpHours = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			BoxView lineDownHours = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			BoxView lineUpMinutes = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			BoxView lineDownMinutes = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			BoxView lineUpTT = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
			BoxView lineDownTT = new BoxView { Color = ResourceDictionaryHelper.Instance.CustomerColor, WidthRequest = BoxWidth, HeightRequest = 1.5, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };

			// Buttons start with empty text, and SetTimeToPicker at the end fills them. Only the
			// neighbour buttons get Clicked handlers; the middle ones just display the value.
			btnHourMinus1 = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnHour = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnHourPlus1 = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnHourMinus1.Clicked += btnHourClicked;
			btnHourPlus1.Clicked += btnHourClicked;

			btnMinutesMinus1 = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnMinutes = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnMinutesPlus1 = new SolidButtonWhite { Text = "", HeightRequest = BoxHeight };
			btnMinutesMinus1.Clicked += btnMinutesClicked;
			btnMinutesPlus1.Clicked += btnMinutesClicked;

			btnPM = new SolidButtonWhite { Text = "PM", HeightRequest = BoxHeight };
			btnAM = new SolidButtonWhite { Text = "AM", HeightRequest = BoxHeight };
			btnAM.Clicked += btnAMClicked;
			btnPM.Clicked += btnPMClicked;

			MR.Gestures.Grid lyHours, lyMinutes;

			// The middle buttons are made non-interactive: InputTransparent on iOS and disabled on
			// Android. Other platforms get neither.
			switch (Device.OS)
			{
				case TargetPlatform.iOS:
					btnHour.InputTransparent = true;
					btnMinutes.InputTransparent = true;
					break;
				case TargetPlatform.Android:
					btnHour.IsEnabled = false;
					btnMinutes.IsEnabled = false;
					break;

			}

			lyHours = new MR.Gestures.Grid
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = Color.White,
				ColumnSpacing = 0,
				RowSpacing = 0,
				Padding = 0,
				RowDefinitions =
					{
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) }
					},
				ColumnDefinitions =
					{
					   new ColumnDefinition { Width = new GridLength(BoxWidth + 10, GridUnitType.Absolute) }
					}
			};

			// Swipe down steps back, as tapping the top button does, and swipe up steps forward.
			lyHours.Swiped += (object sender, MR.Gestures.SwipeEventArgs e) =>
			{
				if (e.Direction == MR.Gestures.Direction.Down)
					btnHourClicked(btnHourMinus1, null);
				else if (e.Direction == MR.Gestures.Direction.Up)
					btnHourClicked(btnHourPlus1, null);
			};

			lyHours.Children.Add(btnHourMinus1, 0, 0);
			lyHours.Children.Add(lineUpHours, 0, 1);
			lyHours.Children.Add(btnHour, 0, 2);
			lyHours.Children.Add(lineDownHours, 0, 3);
			lyHours.Children.Add(btnHourPlus1, 0, 4);



			lyMinutes = new MR.Gestures.Grid
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = Color.White,
				ColumnSpacing = 0,
				RowSpacing = 0,
				Padding = 0,
				RowDefinitions =
					{
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) }
					},
				ColumnDefinitions =
					{
					   new ColumnDefinition { Width = new GridLength(BoxWidth + 10, GridUnitType.Absolute) }
					}
			};

			lyMinutes.Swiped += (object sender, MR.Gestures.SwipeEventArgs e) =>
			{
				if (e.Direction == MR.Gestures.Direction.Down)
					btnMinutesClicked(btnMinutesMinus1, null);
				else if (e.Direction == MR.Gestures.Direction.Up)
					btnMinutesClicked(btnMinutesPlus1, null);
			};

			lyMinutes.Children.Add(btnMinutesMinus1, 0, 0);
			lyMinutes.Children.Add(lineUpMinutes, 0, 1);
			lyMinutes.Children.Add(btnMinutes, 0, 2);
			lyMinutes.Children.Add(lineDownMinutes, 0, 3);
			lyMinutes.Children.Add(btnMinutesPlus1, 0, 4);


			// This grid starts with only the two lines; SetTimeToPicker adds the AM and PM buttons
			// into their rows.
			lyForPickerTT = new MR.Gestures.Grid()
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = Color.White,
				ColumnSpacing = 0,
				RowSpacing = 0,
				Padding = 0,
				RowDefinitions =
					{
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(2, GridUnitType.Absolute) },
					   new RowDefinition { Height = new GridLength(BoxHeight+10, GridUnitType.Absolute) }
					},
				ColumnDefinitions =
					{
					   new ColumnDefinition { Width = new GridLength(BoxWidth + 10, GridUnitType.Absolute) }
					}
			};

			// Swipe down selects AM and swipe up selects PM; a swipe toward the side already
			// chosen hits the handler's early return.
			lyForPickerTT.Swiped += (object sender, MR.Gestures.SwipeEventArgs e) =>
			{
				if (e.Direction == MR.Gestures.Direction.Down)
					btnAMClicked(btnAM, null);
				else if (e.Direction == MR.Gestures.Direction.Up)
					btnPMClicked(btnPM, null);
			};

			lyForPickerTT.Children.Add(lineUpTT, 0, 1);
			lyForPickerTT.Children.Add(lineDownTT, 0, 3);


			// Requested size: 70 * 3 + 40 = 250 wide and 40 * 3 + 30 = 150 high.
			StackLayout stackTimePicker = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Padding = 0,
				Spacing = 5,
				BackgroundColor = Color.White,
				WidthRequest = BoxWidth * 3 + 40,
				HeightRequest = BoxHeight * 3 + 30,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Children = { lyHours, lyMinutes, lyForPickerTT }
			};

			// Only the hour column's buttons get this black, borderless, centred styling here.
			foreach (var column in lyHours.Children)
			{
				if (column is SolidButtonWhite)
				{
					(column as SolidButtonWhite).TextColor = Color.Black;
					(column as SolidButtonWhite).BorderWidth = 0;
					(column as SolidButtonWhite).HorizontalOptions = LayoutOptions.Center;
					(column as SolidButtonWhite).VerticalOptions = LayoutOptions.Center;
				}
			}

			this.Content = stackTimePicker;
			// Must run last, because it needs all buttons and lyForPickerTT to exist and it places
			// AM and PM in their rows.
			this.SetTimeToPicker(pickerDateTime);
		}
		#endregion
	}
}
