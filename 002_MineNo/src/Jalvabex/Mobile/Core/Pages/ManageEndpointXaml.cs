/*
 * Declares a page typed on ManageEndpointsViewModel that adds no behavior of its own.
 */
using Jalvabex.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
	public class ManageEndpointXaml : BaseContentPage<ManageEndpointsViewModel>
	{
        public ManageEndpointXaml()
        {
        }

	}
}
