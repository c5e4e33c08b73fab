/*
 * Draws a tappable SVG checkbox beside a small label and keeps its checked state in a private
 * field. The SVG's colours are swapped through XamSvg colour mapping strings, one for checked and
 * one for unchecked, and every change to IsSelected applies the matching one. SetColorsForWizard
 * replaces both strings and reapplies at once, so it works whether it is called before or after
 * the user toggles.
 */
using Xamarin.Forms;
using XamSvg.XamForms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.StaticStyles;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidCheckbox : ContentView
  {
    private SvgImage      imgCheckbox;
    private SolidLabelSmall lblText;
    private Grid          lyGrid;
    private string        MapForOn;
    private string        MapForOff;
    private bool          isSelected;

    public SolidCheckbox()
    {
      // Each map is a semicolon-separated list of source=replacement colour pairs. The off map is
      // also the one given in the image initializer, which matches the initial unselected state.
      MapForOn  = "#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#000000=#FFFFFF;#231f20=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
      MapForOff = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex + ";#231f20=#FFFFFF;#000000=#FFFFFF";
      imgCheckbox = new SvgImage
      {
        Svg                 = "res:Images.Checkbox.svg",
        HorizontalOptions   = LayoutOptions.Start,
        VerticalOptions     = LayoutOptions.Center,
        WidthRequest        = 23,
        HeightRequest       = 23,
        ColorMapping        = MapForOff
      };
      imgCheckbox.Clicked += (sender, e) =>
                             {
                               // Toggling through the property rather than the field keeps the
                               // notification and the colour swap in one place.
                               IsSelected = !IsSelected;
                             };
      lblText = new SolidLabelSmall
      {
        HorizontalOptions = LayoutOptions.Start,
        VerticalOptions   = LayoutOptions.CenterAndExpand,
        TextColor       = Color.Gray
      };
      isSelected    = false;
      // Two columns: the label takes all remaining width and the checkbox gets a fixed 30 units,
      // which leaves room for its 23-unit image.
      lyGrid = new Grid
      {
        BackgroundColor   = Color.White,
        HorizontalOptions = LayoutOptions.Fill,
        VerticalOptions   = LayoutOptions.Start,
        ColumnSpacing     = 0,
        RowSpacing        = 0,
        Padding           = new Thickness(20, 0, 20, 0),
        HeightRequest     = 50,
        RowDefinitions    =
        {
          new RowDefinition { Height = new GridLength(100, GridUnitType.Star) }
        },
        ColumnDefinitions =
        {
          new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) },
          new ColumnDefinition { Width = new GridLength(30, GridUnitType.Absolute) },
        }
      };
      lyGrid.Children.Add(      lblText   , 0, 0);
      lyGrid.Children.Add(imgCheckbox     , 1, 0);
      Content = lyGrid;
    }

    public void SetText(string text)
    {
      lblText.Text = text;
    }

    public bool IsSelected
    {
      get { return isSelected; }
      set
      {
        if (value == isSelected)
          return;
        isSelected             = value;
        OnPropertyChanged("IsSelected");
        imgCheckbox.ColorMapping = IsSelected ? MapForOn : MapForOff;
      }
    }

    public void SetColorsForWizard()
    {
      // In both maps the transparency value is appended directly after the customer colour's hex
      // text.
      MapForOn  = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex + ";#231f20=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#000000=#FFFFFF";
      MapForOff = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex + ";#231f20=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#000000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
      lblText.TextColor = Color.White;
      lyGrid.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
      // Reapplying here matters, because otherwise the new maps would appear only after the next
      // toggle.
      imgCheckbox.ColorMapping = IsSelected ? MapForOn : MapForOff;
    }
  }
}
