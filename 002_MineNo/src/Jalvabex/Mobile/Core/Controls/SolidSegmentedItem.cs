/*
 * One tab of SolidSegmentedControl: a full-size centered label over a hidden arrow, with a tap
 * recognizer that reports this item to the handler passed in. OnOptionSelected and
 * OnOptionDeselected switch between two looks. The highlighted look has white text and the arrow
 * shown; the plain look has dark customer-color text and the arrow hidden. The owning control
 * calls them and tracks which index is current.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Controls
{
    public class SolidSegmentedItem : ContentView
    {
        SolidLabelMedium lblText;
        SvgImage triangle;

        int _mIndex;
        public int Index
        {
            get
            {
                return _mIndex;
            }
            private set
            {
                if (_mIndex == value)
                {
                    return;
                }
                _mIndex = value;
                OnPropertyChanged("Index");
            }
        }

        public SolidSegmentedItem(string text, int index, int countItems, EventHandler onClicked)
        {
            Index = index;
            // The width is the screen width less the horizontal padding, split evenly and capped
            // at 160. For example, a screen 400 wide with 40 padding gives 120 for three items,
            // while two items give 180, which is cut to 160.
            var itemSize = Convert.ToInt32((MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue) / countItems);
            if (itemSize > 160)
            {
                itemSize = 160;
            }

            lblText = new SolidLabelMedium { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, TextColor = ResourceDictionaryHelper.Instance.CustomerColorDark, Text=text };

            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
            {
                lblText.FontSize = lblText.FontSize - 5;
            }



            // The arrow is input-transparent, so taps on it reach the layout's tap recognizer. It
            // stays hidden until OnOptionSelected.
            triangle = new SvgImage { Svg = "res:Images.ArrowUp.svg", WidthRequest = 25.0, HeightRequest = 25.0, InputTransparent=true, IsVisible=false };

            var lyRootView = new RelativeLayout { WidthRequest = itemSize, Padding = 0 };
            lyRootView.Children.Add(lblText,
                                    Constraint.Constant(0),
                                    Constraint.Constant(0),
                                    Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                    Constraint.RelativeToParent((parent) => { return parent.Height; })
                              );

            // The arrow is centered horizontally, and its top sits 25 - 10 = 15 units above the
            // bottom, so it hangs 10 units below the item.
            lyRootView.Children.Add(triangle,
                                    Constraint.RelativeToParent((parent) => { return parent.Width * 0.5 - triangle.WidthRequest * 0.5; }),
                                    Constraint.RelativeToParent((parent) => { return parent.Height - triangle.HeightRequest + 10; })
                              );

            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                if (onClicked != null)
                {
                    // Passes this item as sender, which the owner casts back to read Index.
                    onClicked(this, e);
                }
            };
            lyRootView.GestureRecognizers.Add(tap);
           
            Content = lyRootView;
            Content = lyRootView;
        }

        public void OnOptionSelected()
        {
            lblText.TextColor = Color.White;
            triangle.IsVisible = true;
        }

        public void OnOptionDeselected()
        {
            lblText.TextColor = ResourceDictionaryHelper.Instance.CustomerColorDark;
            triangle.IsVisible = false;
        }
    }
}
