/*
 * Builds the app's list cells in code from one pattern. TextViewCell lays out a padded StackLayout
 * holding a Text label and a bound background. Each subclass adds to that same layout in its
 * constructor: some stack a Detail label under the text, and others turn the layout horizontal and
 * push a detail label, a tappable SVG icon or a switch to the right end. Every value comes through
 * a binding by property name, so a cell shows only what its BindingContext offers under those
 * names. The empty subclasses give the same look under other type names.
 */
using Jalvabex.Mobile.Controls;
using Xamarin.Forms;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.ViewCells
{
    /// <summary>
    /// Cell showing the Text of a cell view model
    /// </summary>
    public class TextViewCell : CustomViewCell
    {
        /// <summary>
        /// Subclass constructors run after this class's constructor, so they find this layout
        /// already built and append their own views after the text label.
        /// </summary>
        protected readonly StackLayout lyMain;

        public TextViewCell()
        {
            Label lblText = NewLabel("Text", 14);
            // Lets each bound item make its row bold or italic without needing a separate cell
            // type.
            lblText.SetBinding(Label.FontAttributesProperty, "FontAttributes");
            lyMain = new StackLayout { Padding = new Thickness(20, 10), Spacing = 2, Children = { lblText } };
            // The colour is set on the inner layout, not on the cell, so the padding area takes
            // the item's colour too.
            lyMain.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundCellColor");
            View = lyMain;
        }

        /// <summary>
        /// The font size is fixed per call (14 for text, 12 for detail), while the text itself
        /// comes from the named binding path.
        /// </summary>
        protected static Label NewLabel(string bindingPath, double fontSize)
        {
            Label label = new Label { FontSize = fontSize, VerticalOptions = LayoutOptions.Center };
            label.SetBinding(Label.TextProperty, bindingPath);
            return label;
        }
    }

    /// <summary>
    /// Cell showing the Text with the Detail under it
    /// </summary>
    public class TextWithBottomDetailViewCell : TextViewCell
    {
        public TextWithBottomDetailViewCell()
        {
            // The layout is still vertical here, so the detail sits under the text with the 2-unit
            // spacing.
            lyMain.Children.Add(NewLabel("Detail", 12));
        }
    }

    public class TextWithBottomDetailAndLeftIconViewCell : TextWithBottomDetailViewCell
    {
    }

    public class CardViewCell : TextWithBottomDetailViewCell
    {
    }

    public class UsageRecordCardViewCell : TextWithBottomDetailViewCell
    {
    }

    public class SettingsDevicesViewCell : TextWithBottomDetailViewCell
    {
    }

    /// <summary>
    /// Cell showing the Text with the Detail on its right
    /// </summary>
    public class TextWithRightDetailViewCell : TextViewCell
    {
        public TextWithRightDetailViewCell()
        {
            // Turning the layout horizontal puts the detail beside the text, and EndAndExpand
            // gives it the spare width so it sits at the right edge.
            lyMain.Orientation = StackOrientation.Horizontal;
            Label lblDetail = NewLabel("Detail", 12);
            lblDetail.HorizontalOptions = LayoutOptions.EndAndExpand;
            lyMain.Children.Add(lblDetail);
        }
    }

    /// <summary>
    /// Cell showing the Text with an icon on its right that runs CmdPrivateImgClicked
    /// </summary>
    public class TextWithRightClickeableIconViewCell : TextViewCell
    {
        public TextWithRightClickeableIconViewCell()
        {
            lyMain.Orientation = StackOrientation.Horizontal;
            SvgImage imgIcon = new SvgImage { WidthRequest = 30, HeightRequest = 30, HorizontalOptions = LayoutOptions.EndAndExpand };
            imgIcon.SetBinding(SvgImage.SvgProperty, "IconName");
            imgIcon.SetBinding(SvgImage.ColorMappingProperty, "IconColorMapping");
            TapGestureRecognizer tap = new TapGestureRecognizer();
            // The command and its parameter bind to the same item, so a tap runs the item's
            // command with that item's ID, which tells the command which row was tapped.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "CmdPrivateImgClicked");
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "ID");
            imgIcon.GestureRecognizers.Add(tap);
            lyMain.Children.Add(imgIcon);
        }
    }

    /// <summary>
    /// Cell showing the Text with a check mark bound to IsChecked
    /// </summary>
    public class CheckboxItemViewCell : TextViewCell
    {
        public CheckboxItemViewCell()
        {
            lyMain.Orientation = StackOrientation.Horizontal;
            Switch swChecked = new Switch { HorizontalOptions = LayoutOptions.EndAndExpand };
            // IsToggled binds two-way by default, so flipping the switch writes back to the item's
            // IsChecked.
            swChecked.SetBinding(Switch.IsToggledProperty, "IsChecked");
            lyMain.Children.Add(swChecked);
        }
    }

    public class RadioButtonItemViewCell : CheckboxItemViewCell
    {
    }
}
