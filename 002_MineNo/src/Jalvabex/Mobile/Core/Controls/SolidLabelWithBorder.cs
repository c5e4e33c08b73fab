/*
 * Shows read-only text inside a bordered, customer-coloured frame made from a disabled button,
 * with an optional SVG icon placed at its right edge. Text is a bindable property, and the
 * OnPropertyChanged override copies it into the button, so a value set directly or through a
 * binding reaches the display.
 */
using System;
using Xamarin.Forms;

using XamSvg.XamForms;

using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidLabelWithBorder : ContentView
  {
    private Button btnForText;

    public SolidLabelWithBorder(SvgImage icon = null)
    {
      btnForText = new Button
      {
        HorizontalOptions = LayoutOptions.Center,
        WidthRequest      = MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue * 2,
        MinimumHeightRequest = 43,
        HeightRequest        = 43,
        BorderColor          = ResourceDictionaryHelper.Instance.CustomerColor,
        BorderRadius         = 5,
        BorderWidth          = 2,
      };
      // Disabled so the button never reacts to taps and serves only as a styled text frame.
      btnForText.IsEnabled       = false;
      btnForText.BackgroundColor = Color.White;
      btnForText.TextColor       = ResourceDictionaryHelper.Instance.CustomerColor;
      if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Small)
        btnForText.FontSize -= 2;
      RelativeLayout mainLayout = new RelativeLayout() { Padding = 0 };
      mainLayout.Children.Add( btnForText
                             , xConstraint: Constraint.Constant(0)
                             , yConstraint: Constraint.Constant(0)
                             );
      if (icon != null)
        mainLayout.Children.Add(icon
                               , xConstraint: Constraint.RelativeToParent( (parent) => btnForText.WidthRequest - icon.WidthRequest - 12 )
                               , yConstraint: Constraint.RelativeToParent( (parent) => (btnForText.HeightRequest - icon.HeightRequest) * 0.5 )
                               );
      Content = mainLayout;
    }

    public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), declaringType: typeof(SolidLabelWithBorder), defaultValue: "");
    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set
      {
        if (string.Equals(Text, value, StringComparison.Ordinal))
          return; //No real change, so don't do anything.
        SetValue(TextProperty, value);
        OnPropertyChanged("Text");
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == TextProperty.PropertyName)
        btnForText.Text = Text;
    }
  }
}
