/*
 * Gives typed access to colors, hex strings and styles stored in the running application's
 * resource dictionary, through one lazily created shared instance. Color and string reads go
 * through two private readers that swallow any exception and return a fixed fallback. The style
 * getters instead cast directly and pass any failure on to the caller. A few colors are constants
 * and never read resources, and since nothing is cached, every read sees the resources as they are
 * at that moment.
 */
using System;
using Xamarin.Forms;


namespace Jalvabex.Mobile.Helpers
{
    public class ResourceDictionaryHelper
    {
        private static readonly Lazy<ResourceDictionaryHelper> _instance = new Lazy<ResourceDictionaryHelper>(() => new ResourceDictionaryHelper());


        private ResourceDictionaryHelper()
        {
        }


        public static ResourceDictionaryHelper Instance
        {
            get
            {
                return _instance.Value;
            }
        }


        /// <summary>
        /// The resource value is converted to a string and parsed as hex; any failure in the
        /// lookup, the conversion or the parse is caught, and Color.Pink is returned instead.
        /// </summary>
        private Color ReadColorFromResources(string entryName)
        {
            try
            {
                return Color.FromHex(Convert.ToString(Application.Current.Resources[entryName]));
            }
            catch
            {
            }

            return Color.Pink;
        }


        /// <summary>
        /// This does the same lookup without the parse; on any exception it returns a fixed hex
        /// string, so callers always get a string rather than an exception.
        /// </summary>
        private string ReadStringFromResources(string entryName)
        {
            try
            {
                return Convert.ToString(Application.Current.Resources[entryName]);
            }
            catch
            {
            }

            return "#FF66FF";
        }


        /// <summary>
        /// This reads the same key as CustomerColorAsHex, so the Color and string forms always come
        /// from one resource entry.
        /// </summary>
        public Color CustomerColor
        {
            get
            {
                return ReadColorFromResources("CustomerColorAsHex");
            }
        }


        public string CustomerColorAsHex
        {
            get
            {
                return ReadStringFromResources("CustomerColorAsHex");
            }
        }


        public string CustomerColorLightAsHex
        {
            get
            {
                return ReadStringFromResources("CustomerColorLightAsHex");
            }
        }


        public Color CustomerColorLight
        {
            get
            {
                return ReadColorFromResources("CustomerColorLightAsHex");
            }
        }


        public Color CustomerColorDark
        {
            get
            {
                return ReadColorFromResources("CustomerColorDarkAsHex");
            }
        }


        public string CustomerColorDarkAsHex
        {
            get
            {
                return ReadStringFromResources("CustomerColorDarkAsHex");
            }
        }


        public Color EndpointSelectedColor
        {
            get
            {
                return ReadColorFromResources("EndpointSelectedColorAsHex");
            }
        }


        public string EndpointSelectedColorAsHex
        {
            get
            {
                return ReadStringFromResources("EndpointSelectedColorAsHex");
            }
        }


        public Color ColorForTitleLabelsAndMainIcons
        {
            get
            {
                return ReadColorFromResources("ColorForTitleLabelsAndMainIconsAsHex");
            }
        }


        public string ColorForTitleLabelsAndMainIconsAsHex
        {
            get
            {
                return ReadStringFromResources("ColorForTitleLabelsAndMainIconsAsHex");
            }
        }


        /// <summary>
        /// Only iOS reads the resource; every other platform gets an empty string without touching
        /// the resources.
        /// </summary>
        public string CustomerColorTransparency
        {
            get
            {
                if (Device.OS == TargetPlatform.iOS)
                {
                    return ReadStringFromResources("CustomerColorTransparency");
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// The value is returned as a plain string and is not parsed here.
        /// </summary>
        public string ColorMappingForToolbarIconsBlackColorReplacement
        {
            get
            {
                return ReadStringFromResources("ColorMappingForToolbarIconsBlackColorReplacement");
            }
        }


        /// <summary>
        /// This is a constant and does not depend on the resource dictionary.
        /// </summary>
        public Color GrayColorForLabels
        {
            get
            {
                return Color.FromHex("#666666");
            }
        }


        public Color RedColorForErrors
        {
            get
            {
                return Color.FromRgb(236, 60, 0);
            }
        }


        public Color DarkGrayColor
        {
            get
            {
                return Color.FromHex("#E0E0E0");
            }
        }


        /// <summary>
        /// Unlike the color readers, there is no fallback: a missing key or a value that is not a
        /// Style throws to the caller.
        /// </summary>
        public Style LabelSmallStyle
        {
            get
            {
                return (Style)Application.Current.Resources["LabelSmallStyle"];
            }
        }


        public Style LabelToolBarTitleStyle
        {
            get
            {
                return (Style)Application.Current.Resources["LabelToolBarTitleStyle"];
            }
        }


        public Style ButtonDefaultStyle
        {
            get
            {
                return (Style)Application.Current.Resources["ButtonDefaultStyle"];
            }
        }


        public Style ButtonAlternativeStyle
        {
            get
            {
                return (Style)Application.Current.Resources["ButtonAlternativeStyle"];
            }
        }
    }
}
