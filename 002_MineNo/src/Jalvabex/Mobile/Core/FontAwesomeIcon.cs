using Xamarin.Forms;

namespace Jalvabex.Mobile.Core
{
    /// <summary>
    /// Label that draws its text in the FontAwesome typeface, so Text should hold a glyph code
    /// point such as those in Icon.
    /// </summary>
    public class FontAwesomeIcon : Label
    {
        public static class Icon
        {
            /// <summary>
            /// FontAwesome facebook icon value
            /// </summary>
            /// <value>The facebook.</value>
            public static readonly string Facebook = "\uF230";

            /// <summary>
            /// FontAwesome googleplus icon value
            /// </summary>
            /// <value>The googleplus.</value>
            public static readonly string GooglePlus = "\uF0D4";

            /// <summary>
            /// FontAwesome info-circle icon value
            /// </summary>
            /// <value>The info-circle.</value>
            public static readonly string InfoCircle = "\uF05A";
        }

        public const string Typeface = "FontAwesome";

        /// <summary>
        /// A null icon leaves the label with no text.
        /// </summary>
        public FontAwesomeIcon(string fontAwesomeIcon = null)
        {
            FontFamily = Typeface;
            Text = fontAwesomeIcon;
        }
    }
}
