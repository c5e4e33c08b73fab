/*
 * Empty subclass that gives the welcome page a WelcomeViewModel as binding context through
 * BaseContentPage.
 */
using Xamarin.Forms;

using Acr.UserDialogs;


namespace Jalvabex.Mobile.Core.Pages
    {
    public class WelcomePageXaml : BaseContentPage<Jalvabex.Mobile.Core.ViewModels.WelcomeViewModel>
        {
        public WelcomePageXaml() : base()
            {
            }
        }

    }
