/*
 * Base for pages with a slide-over menu that sets a white background and pops itself through its
 * page model after running an overridable hook.
 */
using Xamarin.Forms;

namespace Jalvabex.Mobile.Pages
{
    public class JalvabexSlideOverKitBasePage : SlideOverKit.MenuContainerPage
    {
		#region Constructors
		public JalvabexSlideOverKitBasePage()
		{
			BackgroundColor = Color.White;
		}
		#endregion

		public virtual void OnPageBeingPoped() { }
		/// <summary>
		/// If the binding context is not a JalvabexBasePageModel, only the hook runs and the page
		/// is not popped.
		/// </summary>
		protected void PopThisPage(bool modal)
		{
			OnPageBeingPoped();
			(BindingContext as PageModels.JalvabexBasePageModel)?.PopCurrentPageFromModel(modal);
		}
	}
}
