/*
 * Declares a page class whose base takes ViewNotificationsViewModel as its type argument, and adds
 * nothing of its own.
 */
using Xamarin.Forms;
using Jalvabex.Mobile.Core.ViewModels;
using Acr.UserDialogs;
using XamSvg.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
	public class ViewNotificationsPageXaml : BaseContentPage<ViewNotificationsViewModel>
	{
		public ViewNotificationsPageXaml()
		{
		}
	}
}
