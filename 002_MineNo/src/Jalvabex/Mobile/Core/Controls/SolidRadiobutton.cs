/*
 * A radio-style row that pairs a gray label with an SVG circle and shows its state only by
 * swapping the image's XamSvg color mapping. MapForOn and MapForOff hold the two mappings. The
 * IsSelected setter and both color methods choose between them from the current state, so the
 * image updates at once. Tapping the image only raises OnClicked; the owner decides whether to
 * change IsSelected.
 */
using System;
using Xamarin.Forms;
using XamSvg.XamForms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
    public class SolidRadiobutton : ContentView
    {
        SvgImage imgCheckbox;
        SolidLabelSmall lblText;
        Grid lyGrid;
        /// <summary>
        /// Mappings in the form source=target, with entries joined by semicolons. They are read
        /// only when the IsSelected setter or a color method reapplies them to the image.
        /// </summary>
        String MapForOn;
        String MapForOff;

        bool isSelected;

        EventHandler _mOnClicked;
        public EventHandler OnClicked
        {
            get { return _mOnClicked; }
            set
            {
                if(Equals(_mOnClicked, value))
                {
                    return;
                }
                _mOnClicked = value;
                OnPropertyChanged("OnClicked");
            }
        }

        //Constructor
        public SolidRadiobutton()
        {
            // Selected maps the one source color to the customer color; unselected maps it to
            // white.
            MapForOn = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            MapForOff = "#00FF00=#FFFFFF";

            lblText = new SolidLabelSmall { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.CenterAndExpand, TextColor = Color.Gray };

            isSelected = false;

            imgCheckbox = new SvgImage { Svg = "res:Images.RadioButton.svg", HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center, WidthRequest = 23.0, HeightRequest = 23.0, ColorMapping = MapForOff };
            // Only taps on the image raise OnClicked, with this control as sender. The label has
            // no tap handler, and selection is not toggled here.
            imgCheckbox.Clicked += (object sender, EventArgs e) => 
            {
                if (OnClicked != null)
                {
                    OnClicked(this, e);
                }
            };

            lyGrid = new Grid { BackgroundColor = Color.White, HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Start, ColumnSpacing = 0, RowSpacing = 0, Padding = new Thickness(20, 0, 20, 0), HeightRequest = 50 };

            // One row: the label takes the remaining width in the star column, and the image sits
            // in a fixed 30-unit column inside 20 units of side padding.
            lyGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100, GridUnitType.Star) });
            lyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });
            lyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Absolute) });

            lyGrid.Children.Add(lblText, 0, 0);
            lyGrid.Children.Add(imgCheckbox, 1, 0);

            Content = lyGrid;
        }

        //Tiene que settear el texto
        public void SetText(string text)
        {
            lblText.Text = text;
        }

        public bool IsSelected
        {
            set
            {
                if (value != isSelected)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                    // The image is recolored only when the value actually changes; assigning the
                    // same value does nothing.
                    imgCheckbox.ColorMapping = IsSelected ? MapForOn : MapForOff;
                }
            }
            get
            {
                return isSelected;
            }
        }

        public void SetColorsForWizard()
        {
            // Both wizard mappings have three entries and differ only in the last. When selected
            // it maps to white; when not, to the customer color hex followed by
            // CustomerColorTransparency.
            MapForOn = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#000000=#FFFFFF";
            MapForOff = "#0000FF=" + MineNolication.SelectedListViewBackgroundColorAsHex + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#000000=" +ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
            lblText.TextColor = Color.White;
            lyGrid.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
            imgCheckbox.ColorMapping = IsSelected ? MapForOn : MapForOff;
        }

        /// <summary>
        /// Null map arguments keep the current mappings, so callers can change only the colors; the
        /// image is recolored at once for the current state.
        /// </summary>
        public void SetBackgroundColor(Color backgroundColor, Color textColor, string mapForOn = null, string mapForOff = null)
        {
			if (mapForOn != null)
            {
                MapForOn = mapForOn;
            }
            if (mapForOff != null)
            {
                MapForOff = mapForOff;
            }
            lblText.TextColor = textColor;
            lyGrid.BackgroundColor = backgroundColor;
            imgCheckbox.ColorMapping = IsSelected ? MapForOn : MapForOff;
        }
    }
}
