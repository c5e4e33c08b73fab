/*
 * Base popup page with a white default background. PopThisPage runs the overridable
 * OnPageBeingPoped hook first, then asks the bound page model to pop the page.
 */
using Jalvabex.Mobile.FormsPopup;
using Jalvabex.Mobile.PageModels;

namespace Jalvabex.Mobile.Pages
{
	public class JalvabexFormsPopupBasePage: PopupPage
	{
		public JalvabexFormsPopupBasePage()
		{
			BackgroundColor = Xamarin.Forms.Color.White;
		}

		public virtual void OnPageBeingPoped()
		{
		}

		protected void PopThisPage(bool modal)
		{
			OnPageBeingPoped();
			(this.BindingContext as JalvabexBasePageModel)?.PopCurrentPageFromModel(modal);
		}
	}
}
