/*
 * Base content page with a white default background and an empty, overridable hook for when the
 * page is popped.
 */
using Xamarin.Forms;

namespace Jalvabex.Mobile.Pages
{
	public class JalvabexBasePage : ContentPage
	{
		public JalvabexBasePage()
		{
			BackgroundColor = Color.White;
		}

		public virtual void OnPageBeingPoped()
		{
		}
	}
}
