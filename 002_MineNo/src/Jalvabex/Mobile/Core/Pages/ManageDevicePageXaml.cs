/*
 * Fixes BaseContentPage's type argument to ManageDeviceViewModel in an empty class, so a page can
 * derive from it without naming the generic type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Acr.UserDialogs;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Controls;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Core.Utilities;

using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Behaviors;

namespace Jalvabex.Mobile.Core.Pages
{
    public class ManageDevicePageXaml : BaseContentPage<Core.ViewModels.ManageDeviceViewModel> { }
}
