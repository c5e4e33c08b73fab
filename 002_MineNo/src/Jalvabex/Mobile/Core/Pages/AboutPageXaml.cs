/*
 * Page typed to the about view model; it adds nothing to its base.
 */
using Jalvabex.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Core.Pages
{
	public class AboutPageXaml : BaseContentPage<AboutViewModel>
	{
        public AboutPageXaml()
        {
        }

    }
}
