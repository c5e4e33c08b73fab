/*
 * Builds an icon button from an embedded SVG with an optional caption, laid out in a
 * RelativeLayout and activated by a tap recognizer on that layout. Selection changes only through
 * Select, Unselect and Toggle, which swap the icon's colour mapping and the caption colour
 * together. The icon and caption are input-transparent, so taps fall through to the layout and
 * reach the supplied handler with this control as sender.
 */
using System;

using Xamarin.Forms;
using XamSvg.XamForms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidImageButton : ContentView
  {
    private SvgImage          imgIcon;
    private SolidLabelMicro lblText;

    private string ColorMappingStr;
    private string ColorMappingSelectedStr;
    private string svgName;

    public bool IsSelected
    {
      get { return isSelected; }
      private set
      {
        if (isSelected == value)
          return;
        isSelected = value;
        OnPropertyChanged("IsSelected");
      }
    }
    private bool isSelected;

    public SolidImageButton(string imgName, string text, EventHandler onClicked, double size = 40, bool showSelectedColor = false
                           , string colorMappingStr = "#FF0000=#FFFFFF;#00FF00=#969696", string colorMappingSelectedStr = "")
    {
      // Centres the icon horizontally. With a parent 100 wide and size 40, x is 100*0.5 - 40*0.5 =
      // 30.
      System.Func<RelativeLayout, double> relConstraintForCenter          = (parent) => parent.Width  * 0.5 - (imgIcon.WidthRequest  * 0.5);
      // Places the caption's top one unit above the icon's bottom edge, so the two overlap
      // slightly.
      System.Func<RelativeLayout, View, double> relConstraintForBelowIcon = (parent, theimage) => theimage.Y + theimage.Height - 1;        
      IsSelected = false;
      ColorMappingStr         = colorMappingStr;
      // When no selected map is given, both source colours of the default map are replaced by the
      // customer colour.
      ColorMappingSelectedStr = string.IsNullOrEmpty(colorMappingSelectedStr) ?
                                  "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex :
                                  colorMappingSelectedStr;
      svgName                 = "res:Images." + imgName;
      imgIcon = new SvgImage
      {
        Svg           = svgName,
        WidthRequest  = size,
        HeightRequest = size,
        InputTransparent = true,
        IsEnabled        = false,
        ColorMapping     = ColorMappingStr
      };
      // ColorMappingSelected is assigned only on request; Select switches ColorMapping itself
      // either way.
      if (showSelectedColor)
        imgIcon.ColorMappingSelected = ColorMappingSelectedStr;
      // Without text, lblText stays null, which is why Select and Unselect check it before
      // recolouring.
      if (!string.IsNullOrWhiteSpace(text))
      {
        lblText = new SolidLabelMicro
        {
          Text        = text,
          TextColor   = MineNolication.GrayColorForLabelsDetails,
          InputTransparent      = true,
          LineBreakMode         = LineBreakMode.NoWrap,
          HorizontalTextAlignment = TextAlignment.Center,
          WidthRequest = size
        };
        // Shrinks the caption by 2 below the size set by the micro label style.
        lblText.FontSize -= 2;
      }
      RelativeLayout mainLayout = new RelativeLayout()
      {
        Padding         = 0,
        BackgroundColor = Color.Transparent,
        HorizontalOptions = LayoutOptions.Center,
        HeightRequest   = size,
        WidthRequest    = size
      };
      mainLayout.Children.Add( imgIcon
                             , Constraint.RelativeToParent(relConstraintForCenter)
                             , Constraint.Constant(0)
                             );
      if (!string.IsNullOrWhiteSpace(text))
        mainLayout.Children.Add( lblText
                               , Constraint.Constant(0)
                               , Constraint.RelativeToView(imgIcon, relConstraintForBelowIcon)
                               );
      //agregar el gesturesRecognizer
      var tapGestureRecognizer = new TapGestureRecognizer();
      tapGestureRecognizer.Tapped += (sender, e) =>
      {
        if (onClicked != null)
          onClicked(this, e);
      };
      mainLayout.GestureRecognizers.Add(tapGestureRecognizer);
      Content = mainLayout;
    }

    public void Select()
    {
      IsSelected       = true;
      imgIcon.ColorMapping = ColorMappingSelectedStr;
      if (lblText != null)
        lblText.TextColor      = ResourceDictionaryHelper.Instance.CustomerColor;
    }

    public void Unselect()
    {
      IsSelected       = false;
      imgIcon.ColorMapping = ColorMappingStr;
      if (lblText != null)
        lblText.TextColor      = MineNolication.GrayColorForLabelsDetails;
    }

    public void Toggle()
    {
      if (IsSelected)
        Unselect();
      else
        Select();
    }

    /// <summary>
    /// Clearing Svg first makes the next assignment a change from null, so the same resource name
    /// is loaded again instead of repeating the current value.
    /// </summary>
    public void ReloadSvgImage()
    {
      imgIcon.Svg = null;
      imgIcon.Svg = svgName;
    }

    /// <summary>
    /// Replaces the unselected map and shows it immediately, even while the button is selected. A
    /// later Unselect reuses it.
    /// </summary>
    public void ChangeColorMapping(string newColorMapping)
    {
      ColorMappingStr            = newColorMapping;
      imgIcon.ColorMapping = newColorMapping;
    }

  }
}
