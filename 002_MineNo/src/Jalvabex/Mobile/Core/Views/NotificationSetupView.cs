/*
 * Shows one or two notification switches, and each switch toggles its own two-way bindable
 * boolean. Those booleans decide the state: a click flips the property, and OnPropertyChanged
 * copies the new value onto the switch's IsChecked. The second switch exists only when textLevel2
 * has non-blank text. It is enabled only while level 1 is on, and turning level 1 off also forces
 * level 2 off.
 */
using System;
using Jalvabex.Mobile.Core.Controls;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Views
{
    public class NotificationSetupView : ContentView
    {
        SolidSwitch SwitchLevel1;
        SolidSwitch SwitchLevel2;
        public NotificationSetupView(string textLevel1, string textLevel2 = null)
        {
            SwitchLevel1 = new SolidSwitch(3, 48, 50, textLevel1, SolidSwitch.TextOrientation.atLeft, OnSwitch1Clicked);
            Content = new StackLayout {HeightRequest = 70, Spacing = 0, Padding = 0, BackgroundColor = Color.White, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand,   
                Children = {SwitchLevel1}
            };
            // With a second level, the panel grows from 70 to 90 to fit the smaller second switch.
            // Without one, the lone switch is shifted down by 10 inside the 70-high panel.
            if (!String.IsNullOrWhiteSpace(textLevel2))
            {
                SwitchLevel2 = new SolidSwitch(2, 38, 40, textLevel2, SolidSwitch.TextOrientation.atRight, OnSwitch2Clicked);
                ((StackLayout)Content).HeightRequest = 90;
                ((StackLayout)Content).Children.Add(SwitchLevel2);
            }
            else
            {
                SwitchLevel1.TranslationY = 10;
            }
        }
        /// <summary>
        /// A click does not set IsChecked directly. It flips the bound property, and the change
        /// handler then updates the visible switch.
        /// </summary>
        void OnSwitch1Clicked(object sender, EventArgs e)
        {
            SwitchLevel1IsOn = !SwitchLevel1IsOn;
        }
        void OnSwitch2Clicked(object sender, EventArgs e)
        {
            SwitchLevel2IsOn = !SwitchLevel2IsOn;
        }
        public static readonly BindableProperty SwitchLevel1IsOnProperty = BindableProperty.Create<NotificationSetupView, bool>(p => p.SwitchLevel1IsOn, false, BindingMode.TwoWay);
        public bool SwitchLevel1IsOn
        {
            get
            {
                return (bool)GetValue(SwitchLevel1IsOnProperty);
            }
            set
            {
                if (SwitchLevel1IsOn == value)
                    return;

                SetValue(SwitchLevel1IsOnProperty, value);
                OnPropertyChanged("SwitchLevel1IsOn");
            }
        }
        public static readonly BindableProperty SwitchLevel2IsOnProperty = BindableProperty.Create<NotificationSetupView, bool>(p => p.SwitchLevel2IsOn, false, BindingMode.TwoWay);
        public bool SwitchLevel2IsOn
        {
            get
            {
                return (bool)GetValue(SwitchLevel2IsOnProperty);
            }
            set
            {
                if (SwitchLevel2IsOn == value)
                    return;

                SetValue(SwitchLevel2IsOnProperty, value);
                OnPropertyChanged("SwitchLevel2IsOn");
            }
        }
        /// <summary>
        /// Example: with both switches present, level 1 changes from true to false. Switch 1 is
        /// unchecked and switch 2 is disabled. SwitchLevel2IsOn is then set to false, which
        /// re-enters this method and unchecks switch 2. The null checks cover the single-switch
        /// layout, where SwitchLevel2 is never created.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "SwitchLevel1IsOn")
            {
                SwitchLevel1.IsChecked = SwitchLevel1IsOn;
                if (SwitchLevel2 != null)
                {
                    SwitchLevel2.IsEnabled = SwitchLevel1.IsChecked;
                    if (!SwitchLevel1.IsChecked)
                    {
                        SwitchLevel2IsOn = false;
                    }
                }
            }
            else if (propertyName == "SwitchLevel2IsOn")
            {
                if (SwitchLevel2 != null)
                {
                    SwitchLevel2.IsChecked = SwitchLevel2IsOn;
                }
            }
        }
    }
}
