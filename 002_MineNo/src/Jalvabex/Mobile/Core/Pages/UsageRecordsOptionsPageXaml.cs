/*
 * An empty page whose base type is given UsageRecordsViewModel; its constructor adds no content or
 * setup.
 */
using Xamarin.Forms;

using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.ViewModels;

namespace Jalvabex.Mobile.Core.Pages
{
    public class UsageRecordsOptionsPageXaml : BaseContentPage<UsageRecordsViewModel>
    {
        public UsageRecordsOptionsPageXaml()
        {
        }
    }
}
