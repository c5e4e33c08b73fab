/*
 * Shows a settings row with a label and a numeric entry for an endpoint's fade rate. The number is
 * held in a bindable property that is two-way bound to "FadeRateValue" on the binding context
 * passed in, and its starting value comes from the endpoint helper's "FadeRate" parameter. The
 * entry text is checked when the entry loses focus. Blank text gives a message and resets the
 * field to 0. Other text is truncated to a whole number: 1 and 2 are rejected and reverted, and
 * anything else is clamped to 0–25.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Controls;


namespace Jalvabex.Mobile.Core.Pages
{
    public class ExtraBasicSettingsFadeRateView : ContentView
    {
        /// <summary>
        /// The binding context is set before SetBinding, so FadeRateValueProperty links to the
        /// context's FadeRateValue at once; the helper is read only once, for the starting value.
        /// </summary>
        public ExtraBasicSettingsFadeRateView(EndpointTypeHelperBaseClass endpointHelper, object bindingContext)
        {
            this.BindingContext = bindingContext;
            this.SetBinding(FadeRateValueProperty, "FadeRateValue");

            // Title holder
            var lblFadeRate = new SolidLabelSmall
            {
                Text = StringResources.Instance.DevicesPage.DimerizationSpeed,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start
            };

            var seFadeRateValue = new EntryDefault
            {
                Keyboard = Keyboard.Numeric,
                WidthRequest = 70,
                HorizontalOptions = LayoutOptions.End
            };

            // Validation runs only on leaving the entry, so while typing the field can briefly
            // hold any text.
            seFadeRateValue.Unfocused += async (object sender, FocusEventArgs e) =>
            {
                if (string.IsNullOrWhiteSpace(seFadeRateValue.Text))
                {
                    await UserDialogsHelper.MessageDialog(StringResources.Instance.ExtraBasicSettings.FadeRateNullValue, "");
                    seFadeRateValue.Text = "0";

                    // Focus is put back so the user stays in the field after being told it was
                    // blank.
                    seFadeRateValue.Focus();
                }
                else
                {
                    // Truncation drops the fraction before the range test: "3.8" becomes 3 and is
                    // accepted, "2.9" becomes 2 and is rejected, and "0.5" becomes 0 and is
                    // accepted, so only 1 and 2 fall strictly between 0 and 3.
                    var fadeRate = Math.Truncate(FloatHelper.StringToDouble(seFadeRateValue.Text));
                    if (fadeRate > 0 && fadeRate < 3)
                    {
                        await UserDialogsHelper.MessageDialog(StringResources.Instance.ExtraBasicSettings.FadeRateIncorrectValue, "");
                        // FadeRateValue has not been changed on this path, so the text reverts to
                        // the last accepted value.
                        seFadeRateValue.Text = FloatHelper.DoubleToString(FadeRateValue);
                    }
                    else
                    {
                        // The value is assigned first and clamped afterwards: "40" is stored as 40
                        // and then lowered to 25, and "-3" is raised to 0. Values of 0 and 3 to 25
                        // pass unchanged.
                        FadeRateValue = fadeRate;
                        if (FadeRateValue < 0)
                        {
                            seFadeRateValue.Text = "0";
                            FadeRateValue = 0;
                        }

                        if (FadeRateValue > 25)
                        {
                            seFadeRateValue.Text = "25";
                            FadeRateValue = 25;
                        }
                    }
                }
            };

            /// If we delete the text fill below event handler the text inside the Entry, the text will be empty. This is bad for App, because we expect the value to be always saved
            seFadeRateValue.TextChanged += (sender, e) =>
            {
                if (string.IsNullOrEmpty(seFadeRateValue.Text))
                    seFadeRateValue.Text = "0";
            };
            // Setting the property after the binding exists sends the endpoint's stored rate back
            // to the binding context through the TwoWay mode, and the entry text then shows that
            // value.
            FadeRateValue = endpointHelper.GetParameterValueDouble("FadeRate");
            seFadeRateValue.Text = FloatHelper.DoubleToString(FadeRateValue);

            var stackRight = new StackLayout { Spacing = 10, Padding = 0 };
            stackRight.Orientation = StackOrientation.Horizontal;
            stackRight.HorizontalOptions = LayoutOptions.EndAndExpand;
            stackRight.VerticalOptions = LayoutOptions.Center;
            stackRight.Children.Add(seFadeRateValue);

            var pDef = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20);
            // The header height follows the entry's requested height plus 10.
            var layoutHeader = new StackLayout { Spacing = 0, Padding = new Thickness(pDef.Left, 15, pDef.Right, 0), HeightRequest = seFadeRateValue.HeightRequest + 10 };
            layoutHeader.Orientation = StackOrientation.Horizontal;
            layoutHeader.VerticalOptions = LayoutOptions.Center;
            layoutHeader.Children.Add(lblFadeRate);
            layoutHeader.Children.Add(stackRight);

            // The outer stack puts the separator line above the header and asks for one unit more
            // than the header's height.
            Content = new StackLayout
            {
                Spacing = 0,
                Padding = 0,
                HeightRequest = layoutHeader.HeightRequest + 1,
                Children = {
                new SeparatorLine(),
                layoutHeader
            }
            };
        }

        /// <summary>
        /// CLR wrapper over FadeRateValueProperty, which is the value that validation writes and
        /// the binding carries.
        /// </summary>
        public double FadeRateValue
        {
            get { return (double)GetValue(FadeRateValueProperty); }
            set
            {
                // Writing an equal value does nothing, so no update is pushed back through the
                // two-way binding.
                if (FadeRateValue != value)
                {
                    SetValue(FadeRateValueProperty, value);
                    OnPropertyChanged("FadeRateValue");     // Similar to raise prop changed but in this case, for binding props
                }
            }
        }

        /// <summary>
        /// The default is 0.0. With TwoWay as the default mode, the SetBinding call in the
        /// constructor also writes back to the source without naming a mode.
        /// </summary>
        public static readonly BindableProperty FadeRateValueProperty = BindableProperty.Create("FadeRateValue",
                                                                                                typeof(double),
                                                                                                typeof(ExtraBasicSettingsFadeRateView), 0.0d,
                                                                                                BindingMode.TwoWay);

    }

}
