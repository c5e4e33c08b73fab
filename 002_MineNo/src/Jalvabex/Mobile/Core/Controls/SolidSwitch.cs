/*
 * Draws an on/off switch as two embedded SVG images, optionally beside a label whose size class is
 * chosen by a byte code. The checked state lives in a private field that only SwitchToOn and
 * SwitchToOff change. Both taps and the IsChecked setter go through these two methods, which also
 * swap the image. Text is bound to the BindingContext's Text, and the OnPropertyChanged override
 * copies it into the label.
 */
using System;
using Xamarin.Forms;
using XamSvg.XamForms;

using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.StaticStyles;
using Jalvabex.Mobile.Appns;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidSwitch : ContentView
  {
    public enum TextOrientation { atLeft, atRight }
    /// <summary>
    /// SolidSwitchSize.normal equals 2, which the constructor's size switch maps to
    /// SolidLabelSmall.
    /// </summary>
    public static class SolidSwitchSize { public const byte normal = 2; }
    public static class SwitchType { public const byte Large = 4; }
    public static class SwitchMode { public const byte OnOff = 2; }
    public static readonly BindableProperty TextProperty = BindableProperty.Create<SolidSwitch, string>(p => p.Text, "");

    private SvgImage      imgSwitch;
    private Label         lblText;

    /// <summary>
    /// Starts as true so that the constructor's SwitchToOff passes its guard and loads the off
    /// image. Starting as false would leave the image without an SVG.
    /// </summary>
    private bool          isChecked       = true;

    public SolidSwitch(byte size, double width, double height, string text = null, TextOrientation textOrientation = TextOrientation.atLeft, EventHandler onClicked = null)
    {
      this.SetBinding(TextProperty, "Text");
      // The colour mapping replaces one source colour with the customer colour, and it applies to
      // both the on and the off image.
      imgSwitch = new SvgImage
      {
        HorizontalOptions = LayoutOptions.Center,
        VerticalOptions   = LayoutOptions.Center,
        WidthRequest      = width,
        HeightRequest     = height,
        ColorMapping      = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex
      };
      // A tap flips the state and then calls onClicked with a null sender and null arguments,
      // without raising the IsChecked change notification.
      imgSwitch.Clicked += ( sender, e ) =>
                           {
                             if (isChecked)
                               SwitchToOff();
                             else
                               SwitchToOn();
                             if (onClicked != null)
                               onClicked(null, null);
                           };
      SwitchToOff();
      if (!string.IsNullOrWhiteSpace(text))
      {
        // Size codes 1 to 5 pick the micro, small, medium, big or huge label, in that order.
        switch (size)
        {
          case 1:
            lblText = new SolidLabelMicro();
            break;
          case 2:
            lblText = new SolidLabelSmall();
            break;
          case 3:
            lblText = new SolidLabelMedium();
            break;
          case 4:
            lblText = new SolidLabelBig();
            break;
          case 5:
            lblText = new SolidLabelHuge();
            break;
        }
        // Alignment is set here for every size. The colour is the same gray that each label class
        // already applies.
        lblText.Text              = text;
        lblText.TextColor         = MineNolication.GrayColorForLabels;
        lblText.HorizontalOptions = LayoutOptions.Start;
        lblText.VerticalOptions   = LayoutOptions.Center;
        Grid mainLayout = new Grid
        {
          ColumnSpacing     = 0,
          RowSpacing        = 0,
          Padding           = new Thickness(20, 0, 20, 0),
          RowDefinitions    =
          {
            new RowDefinition { Height = new GridLength(height, GridUnitType.Absolute)  }
          },
        };
        // With text on the left, the label fills the star column and the switch gets a fixed 70
        // units; atRight swaps the column order.
        if (textOrientation == TextOrientation.atLeft)
        {
          mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });
          mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Absolute) });
          mainLayout.Children.Add(      lblText, 0, 0);
          mainLayout.Children.Add( imgSwitch  , 1, 0);
        }
        else
        {
          mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Absolute) });
          mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });
          mainLayout.Children.Add( imgSwitch  , 0, 0);
          mainLayout.Children.Add(      lblText, 1, 0);
        }
        Content = mainLayout;
      }
      else
        Content = imgSwitch;
    }

    /// <summary>
    /// Reads and writes the image's enabled state rather than this view's. Disabling also makes the
    /// image input-transparent, so taps pass through it.
    /// </summary>
    public bool IsEnabled
    {
      set
      {
        if( IsEnabled == value )
          return;
        imgSwitch.IsEnabled         = value;
        imgSwitch.InputTransparent  = !value;
        OnPropertyChanged("IsEnabled");
      }
      get { return imgSwitch.IsEnabled; }
    }

    public bool IsChecked
    {
      set
      {
        if (isChecked == value)
          return;
        // Going through SwitchToOn or SwitchToOff keeps the image in step with the field.
        if (value)
          SwitchToOn();
        else
          SwitchToOff();
        OnPropertyChanged("IsChecked");
      }
      get { return isChecked; }
    }

    private void SwitchToOn()
    {
      if (isChecked)
        return;
      isChecked                   = true;
      imgSwitch.Svg               = "res:Images.SwitchOn.svg";
    }

    private void SwitchToOff()
    {
      if (!isChecked)
        return;
      isChecked                   = false;
      imgSwitch.Svg               = "res:Images.SwitchOff.svg";
    }

    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set
      {
        if (string.Equals( Text, value, StringComparison.Ordinal))
          return; //No real change, so don't do anything.
        SetValue(TextProperty, value);
        OnPropertyChanged("Text");
      }
    }

    /// <summary>
    /// Copies Text into the label once the label exists. With no label (blank text passed to the
    /// constructor), the value is only stored.
    /// </summary>
    protected override void OnPropertyChanged( string propertyName )
    {
      base.OnPropertyChanged( propertyName );
      if ((propertyName == "Text") && (lblText != null))
        lblText.Text = Text;
    }
  }
}
