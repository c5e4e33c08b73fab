/*
 * Builds a 45-high toolbar strip in the customer colour, with three SVG icon buttons right-aligned
 * in a horizontal row. Add is never hidden here, while Edit and Delete show only while
 * IsItemSelected is true; OnPropertyChanged applies this rule whenever the setter reports a
 * change. Initialize must be called after construction to route every button's Clicked event to
 * one handler, which can tell the buttons apart by the sender's ClassId.
 */
using System;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using XamSvg.XamForms;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Views
{
	public class HeaderForToolbarListView : ContentView
	{	
        SvgImage btnAdd;
        SvgImage btnEdit;
        SvgImage btnDelete;
        public HeaderForToolbarListView()
		{
            HeightRequest = 45;
            // Each mapping is a semicolon-separated list of colour pairs. Black maps to white, and
            // red maps to the customer colour hex with the transparency suffix appended. The
            // selected variant uses the lighter customer colour instead.
            string ColorMapping = "#000000=#ffffff" + ";" + "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
            string ColorMappingSelected = "#000000=#FFFFFF" + ";" + "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
            double ImageSize = 28;
            btnAdd = new SvgImage()
            {
                ClassId = "Add",
                Svg = "res:Images.add.svg",
                ColorMapping = ColorMapping,
                ColorMappingSelected = ColorMappingSelected,
                HeightRequest = ImageSize,
                WidthRequest = ImageSize,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            btnEdit = new SvgImage()
            {
                ClassId = "Edit",
                Svg = "res:Images.edit.svg",
                IsVisible = false,
                ColorMapping = ColorMapping,
                ColorMappingSelected = ColorMappingSelected,
                HeightRequest = ImageSize,
                WidthRequest = ImageSize,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            btnDelete = new SvgImage()
            {
                ClassId = "Delete",
                Svg = "res:Images.delete.svg",
                IsVisible = false,
                ColorMapping = ColorMapping,
                ColorMappingSelected = ColorMappingSelected,
                HeightRequest = ImageSize,
                WidthRequest = ImageSize,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // Hidden children take no space in a StackLayout, so with only Add visible it sits at
            // the right edge, 20 in from the border. Showing Delete and Edit pushes Add left by
            // two icons plus two 10-unit gaps.
            StackLayout hsl = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0, 0, 20, 0),
                Spacing = 10,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { btnAdd, btnDelete, btnEdit }
            };
            Content = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 0),
                Spacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor,
                Children = { hsl }
            };
        }
        /// <summary>
        /// IsItemSelected defaults to false, so on a first call this assignment returns early, and
        /// Edit and Delete stay hidden from their initial values. Each call adds a fresh set of
        /// subscriptions, so calling it twice makes every click invoke the handler twice.
        /// </summary>
        public void Initialize(EventHandler onButtonClicked) {
            IsItemSelected = false;
            btnAdd.Clicked += (sender, e) => { onButtonClicked?.Invoke(sender, e); };
            btnEdit.Clicked += (sender, e) => { onButtonClicked?.Invoke(sender, e); };
            btnDelete.Clicked += (sender, e) => { onButtonClicked?.Invoke(sender, e);  };
        }

        public static readonly BindableProperty IsItemSelectedProperty = BindableProperty.Create<HeaderForToolbarListView, bool>(p => p.IsItemSelected, false, BindingMode.OneWay);
        public bool IsItemSelected
        {
            get
            {
                return (bool)GetValue(IsItemSelectedProperty);
            }
            set
            {
                // The early return skips both SetValue and the explicit change notice when the
                // value is unchanged, so button visibility is only touched on a real change.
                if (IsItemSelected == value)
                    return;

                SetValue(IsItemSelectedProperty, value);
                OnPropertyChanged("IsItemSelected");
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
			base.OnPropertyChanged(propertyName);

			// Edit and Delete are always shown or hidden together, matching the selection flag.
			if (propertyName == "IsItemSelected")
			{
				btnEdit.IsVisible = IsItemSelected;
                btnDelete.IsVisible = IsItemSelected;
			}
        }
	}
}
