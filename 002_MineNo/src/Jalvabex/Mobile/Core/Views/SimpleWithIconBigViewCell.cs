/*
 * Defines a list cell that shows an SVG icon followed by a word-wrapped gray label in a padded
 * horizontal stack. The icon's size, image and colors, the text and the background all come from
 * bindings on the cell's item.
 */
using XamSvg.XamForms;

using Xamarin.Forms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;

namespace Jalvabex.Mobile.Core.Views
{
    public class SimpleWithIconBigViewCell : Jalvabex.Mobile.Controls.CustomViewCell
    {
        public SimpleWithIconBigViewCell()  
        {
            SvgImage imageIcon = new SvgImage {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                InputTransparent = true,
            };
            // The binding paths are property names on the item: IconWidth, IconHeight, IconName as
            // the SVG source, and IconColorMapping.
            imageIcon.SetBinding(SvgImage.WidthRequestProperty, "IconWidth");
            imageIcon.SetBinding(SvgImage.HeightRequestProperty, "IconHeight");
            imageIcon.SetBinding(SvgImage.SvgProperty, "IconName");
            imageIcon.SetBinding(SvgImage.ColorMappingProperty, "IconColorMapping");

            SolidLabelSmall lblText = new SolidLabelSmall()
            {
                TextColor = MineNolication.GrayColorForLabels,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.WordWrap,
            };
            lblText.SetBinding(Label.TextProperty, "Text");

            var stackLayout = new StackLayout
            {
                Padding = 10,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                Children = { imageIcon, lblText }
            };

            // The background is bound to the item as well, so each row can carry its own color.
            stackLayout.SetBinding(StackLayout.BackgroundColorProperty, "BackgroundColor");

            View = stackLayout;
        }
    }
}
