using Xamarin.Forms;

namespace Jalvabex.Mobile.Controls
{
    /// <summary>
    /// ListView with the separator colour of the app
    /// </summary>
    public class CustomListView : ListView
    {
        /// <summary>
        /// Static and writable, so a change affects only lists created after it.
        /// </summary>
        public static Color ListViewSeparatorColor = Color.FromHex("#DDDDDD");

        public CustomListView()
        {
            SeparatorColor = ListViewSeparatorColor;
        }
    }

    /// <summary>
    /// Base of the view cells of the app
    /// </summary>
    public class CustomViewCell : ViewCell
    {
    }
}
