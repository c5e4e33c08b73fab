/*
 * A settings row for the automatic power-off time. It has a numeric entry, a picker for hours,
 * minutes or seconds, and the AutoPowerOffValue bindable property, which holds seconds and is
 * bound two-way to the binding context. The constructor loads the stored seconds and shows them in
 * one unit. Each focus-loss handler clamps the typed amount, converts it back to seconds and
 * writes AutoPowerOffValue.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.Core.Pages
{
    public class ExtraBasicSettingsAutoPowerOffView : ContentView
    {
        public ExtraBasicSettingsAutoPowerOffView(EndpointTypeHelperBaseClass endpointHelper, object bindingContext)
        {
            BindingContext = bindingContext;
            // The property's default mode is TwoWay, so each write to AutoPowerOffValue below is
            // pushed into the context's AutoPowerOffValue.
            SetBinding(AutoPowerOffValueProperty, "AutoPowerOffValue");

            SolidLabelSmall lblPowerOff = new SolidLabelSmall() { Text = StringResources.Instance.DevicesPage.AutomaticPowerOff, VerticalTextAlignment = TextAlignment.Center };

            EntryDefault seTimeValue = new EntryDefault() { Keyboard = Keyboard.Numeric, WidthRequest = 60.0 };
            // Units are later found by their localized text through IndexOf, so the three labels
            // must stay distinct.
            Picker piComboTime = new Picker { WidthRequest = 110, HeightRequest = seTimeValue.HeightRequest };
            piComboTime.Items.Add(StringResources.Instance.DevicesPage.Hours);
            piComboTime.Items.Add(StringResources.Instance.DevicesPage.Minutes);
            piComboTime.Items.Add(StringResources.Instance.DevicesPage.Seconds);

            seTimeValue.Unfocused += async (sender, e) =>
            {
                // Whitespace-only text is rejected with a dialog, reset to 0 and refocused. The
                // TextChanged handler already turns fully empty text into 0.
                if (string.IsNullOrWhiteSpace(seTimeValue.Text))
                {
                    await UserDialogsHelper.MessageDialog(StringResources.Instance.ExtraBasicSettings.AutoPowerOffNullValue, "");
                    seTimeValue.Text = "0";
                    seTimeValue.Focus();
                }
                else
                {
                    // Fractions are dropped, so 7.9 becomes 7, and the box shows the whole number.
                    double value = Math.Truncate(FloatHelper.StringToDouble(seTimeValue.Text));
                    seTimeValue.Text = value.ToString("F0");

                    // Whole amounts of 1 or 2 are refused in any unit, so 2 minutes is refused
                    // just as 2 seconds is; 0 and 3 or more pass.
                    if (value > 0 && value < 3)
                    {
                        await UserDialogsHelper.MessageDialog(StringResources.Instance.ExtraBasicSettings.AutoPowerOffIncorrectValue, "");
                        seTimeValue.Text = "0";
                        seTimeValue.Focus();
                    }
                    else
                    {
                        // Caps by unit before converting: minutes at 60, hours at 24, and negative
                        // amounts become 0.
                        if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Minutes)))
                        {
                            if (seTimeValue.Text != string.Empty)
                            {
                                if (Int32.Parse(seTimeValue.Text) > 60)
                                {
                                    seTimeValue.Text = "60";
                                }
                            }
                        }
                        if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Hours)))
                        {
                            if (seTimeValue.Text != string.Empty)
                            {
                                if (Int32.Parse(seTimeValue.Text) > 24)
                                {
                                    seTimeValue.Text = "24";
                                }
                            }
                        }
                        if (seTimeValue.Text != string.Empty)
                        {
                            if (Int32.Parse(seTimeValue.Text) < 0)
                            {
                                seTimeValue.Text = "0";
                            }
                        }
                        // Converts to seconds. For example, 90 typed with Minutes selected is
                        // capped to 60 and stored as 3600, and 30 with Hours becomes 24, stored as
                        // 86400.
                        AutoPowerOffValue = string.IsNullOrEmpty(seTimeValue.Text) ? 0 : int.Parse(seTimeValue.Text);

                        if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Minutes)))
                        {
                            AutoPowerOffValue = AutoPowerOffValue * 60;
                        }

                        if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Hours)))
                        {
                            AutoPowerOffValue = AutoPowerOffValue * 3600;
                        }
                    }
                }
            };

            // Keeps the box from staying empty: clearing it shows 0 at once.
            seTimeValue.TextChanged += (sender, e) =>
            {
                if(string.IsNullOrEmpty(seTimeValue.Text))
                {
                    seTimeValue.Text = "0";
                }
            };

            // Reapplies the limits when the picker loses focus, without dialogs. Seconds and
            // minutes are capped at 60, hours at 24 and negatives set to 0, then the seconds are
            // recomputed. So switching 45 from minutes to hours yields 24 hours, or 86400 seconds.
            piComboTime.Unfocused += (sender, e) =>
            {
                if (string.IsNullOrEmpty(seTimeValue.Text))
                {
                    seTimeValue.Text = "0";
                }
                seTimeValue.Text = Math.Truncate(FloatHelper.StringToDouble(seTimeValue.Text)).ToString("F0");
                if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Seconds)) && Int32.Parse(seTimeValue.Text) > 60)
                {
                    seTimeValue.Text = "60";
                }
                if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Minutes)) && Int32.Parse(seTimeValue.Text) > 60)
                {
                    seTimeValue.Text = "60";
                }
                if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Hours)) && Int32.Parse(seTimeValue.Text) > 24)
                {
                    seTimeValue.Text = "24";
                }
                if (Int32.Parse(seTimeValue.Text) < 0)
                {
                    seTimeValue.Text = "0";
                }
                AutoPowerOffValue = string.IsNullOrEmpty(seTimeValue.Text) ? 0 : int.Parse(seTimeValue.Text);

                if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Minutes)))
                {
                    AutoPowerOffValue = AutoPowerOffValue * 60;
                }

                if (piComboTime.SelectedIndex.Equals(piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Hours)))
                {
                    AutoPowerOffValue = AutoPowerOffValue * 3600;
                }
            };

            // Loads the stored seconds, defaulting to 0. Because the setter skips equal values and
            // the property default is 0, a stored 0 sends no change.
            AutoPowerOffValue = endpointHelper.GetParameterValueInt("AutopowerOff", 0);

            seTimeValue.Text = FloatHelper.DoubleToString(AutoPowerOffValue);

            // Picks a display unit with integer division. 45 shows as 45 seconds, 3600 as 60
            // minutes because 3600 / 60 is not above 60, 7200 as 2 hours, and 90 as 1 minute since
            // the remainder is dropped. AutoPowerOffValue keeps the exact seconds until a
            // focus-loss handler rewrites it.
            if (AutoPowerOffValue <= 60)
            {
                seTimeValue.Text = AutoPowerOffValue.ToString();
                piComboTime.SelectedIndex = piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Seconds);
            }
            else if ((AutoPowerOffValue / 60) > 60)
            {
                seTimeValue.Text = (AutoPowerOffValue / 3600).ToString();
                piComboTime.SelectedIndex = piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Hours);
            }
            else
            {
                seTimeValue.Text = (AutoPowerOffValue / 60).ToString();
                piComboTime.SelectedIndex = piComboTime.Items.IndexOf(StringResources.Instance.DevicesPage.Minutes);
            }

            Thickness ThePadding = MobileDeviceHelper.Instance.GetDefaultPadding(20.0, 20.0);

            // The picker is pinned to the right padding edge at y 15, and the entry sits 10 units
            // to its left on the same line. The label fills from the left padding up to before the
            // entry. The row is 10 units taller than the picker.
            var lyPowerOffPreview = new RelativeLayout { Padding = 0, HeightRequest = piComboTime.HeightRequest + 10 };
            lyPowerOffPreview.Children.Add(piComboTime,
                                            Constraint.RelativeToParent((parent) => { return parent.Width - piComboTime.WidthRequest - ThePadding.Right; }),
                                            Constraint.Constant(15));

            lyPowerOffPreview.Children.Add(seTimeValue,
                                           Constraint.RelativeToView(piComboTime, (parent, theComboTime) => { return theComboTime.X - seTimeValue.WidthRequest - 10.0; }),
                                           Constraint.RelativeToView(piComboTime, (parent, theComboTime) => { return theComboTime.Y; }));

            lyPowerOffPreview.Children.Add(lblPowerOff,
                                            Constraint.Constant(ThePadding.Left),
                                            Constraint.Constant(10.0),
                                            Constraint.RelativeToView(seTimeValue, (parent, theTimeValue) => { return parent.Width - theTimeValue.X - ThePadding.Left - ThePadding.Right - 35.0; }),
                                            Constraint.RelativeToParent((parent) => { return parent.Height; })
                                          );

            var st = new StackLayout { Spacing = 0, Padding = 0, HeightRequest = lyPowerOffPreview.HeightRequest + 1 };
            st.Children.Add(new SeparatorLine());
            st.Children.Add(lyPowerOffPreview);

            Content = st;
        }

        #region AutoPowerOffValueProperty

        public static readonly BindableProperty AutoPowerOffValueProperty = BindableProperty.Create("AutoPowerOffValue", typeof(int), typeof(ExtraBasicSettingsAutoPowerOffView), 0, BindingMode.TwoWay);

        public int AutoPowerOffValue
        {
            get { return (int)GetValue(AutoPowerOffValueProperty); }
            // Equal values return early, so re-entering the same amount raises no change and
            // writes nothing to the binding context.
            set
            {
                if (AutoPowerOffValue == value)
                {
                    return;
                }
                SetValue(AutoPowerOffValueProperty, value);
                OnPropertyChanged("AutoPowerOffValue");
            }
        }

        #endregion

    }
}
