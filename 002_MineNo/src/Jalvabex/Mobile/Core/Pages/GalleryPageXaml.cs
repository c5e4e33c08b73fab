/*
 * Adds no behavior; it only gives GalleryPage a JalvabexBasePage ancestor.
 */
using Xamarin.Forms;


namespace Jalvabex.Mobile.Core.Pages
    {
    public class GalleryPageXaml : Jalvabex.Mobile.Pages.JalvabexBasePage
        {
        public GalleryPageXaml() : base()
            {
            }
        }

    }
