using Xamarin.Forms;

namespace Jalvabex.Mobile.Views
{
    /// <summary>
    /// Title above a group of fields of a page, optionally with a separator line under it
    /// </summary>
    public class HeaderWithTitleView : ContentView
    {
        readonly Label lblTitle;
        readonly BoxView separator;

        public HeaderWithTitleView()
        {
            lblTitle = new Label { FontSize = 12 };
            // Hidden until Initialize requests it.
            separator = new BoxView { HeightRequest = 1, Color = Color.LightGray, IsVisible = false };
            Content = new StackLayout { Spacing = 2, Children = { lblTitle, separator } };
        }

        /// <summary>
        /// Can be called again later to replace the title and the separator visibility.
        /// </summary>
        public void Initialize(string title, bool showSeparator)
        {
            lblTitle.Text = title;
            separator.IsVisible = showSeparator;
        }
    }

    /// <summary>
    /// Header of a list of the main page (homes, groups, devices, scenes)
    /// </summary>
    public class HeaderForLists : ContentView
    {
        readonly Label lblTitle;

        public HeaderForLists()
        {
            lblTitle = new Label { FontSize = 14, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(10, 0) };
            Content = lblTitle;
        }

        public void SetTitle(string title, bool isBold, Color textColor)
        {
            lblTitle.Text = title;
            // A false value resets the attributes to None, replacing any earlier attributes.
            lblTitle.FontAttributes = isBold ? FontAttributes.Bold : FontAttributes.None;
            lblTitle.TextColor = textColor;
        }
    }
}
