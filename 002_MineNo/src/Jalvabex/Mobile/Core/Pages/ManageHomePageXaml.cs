/*
 * Declares a concrete, non-generic page type by closing the generic base page over
 * ManageHomeViewModel, with only an empty constructor of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Plugin.Permissions.Abstractions;

namespace Jalvabex.Mobile.Core.Pages
{
    public class ManageHomePageXaml : BaseContentPage<ManageHomeViewModel>
    {
        public ManageHomePageXaml() { }
    }
}
