using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.Resources;
using Jalvabex.Mobile.ViewModels;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Pages
{
    /// <summary>
    /// This page displays a wait message with a progress bar.
    /// <para>The bound to page model is <see cref="ModalWaitWithProgressbarPageModel"/>.</para>
    /// </summary>
    public partial class ModalWaitWithProgressbarPage : JalvabexBasePage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ModalWaitWithProgressbarPage()
        {
            InitializeComponent();
            toolbar.HideAllButtons();
            // Leaves three horizontal paddings of free width, so a 360-wide screen with padding 10
            // gives a 330-wide bar.
            pbProgress.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue * 3;
            lblInformation.Margin = MobileDeviceHelper.Instance.GetDefaultPadding();
        }

        /// <summary>
        /// Hook to change <see cref="ModalWaitWithProgressbarPageModel"/> bound properties on <see cref="BindingContext"/> property.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other or null context gives null here, and the title stays unchanged.
            var bindingContext = this.BindingContext as ModalWaitWithProgressbarPageModel;
            if (bindingContext != null)
            {
                toolbar.SetToolbarTitle(bindingContext.Title);
            }
        }

        /// <summary>
        /// Disables back navigation
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the hardware back press as handled, so the page is not popped.
            return true;
        }
    }
}
