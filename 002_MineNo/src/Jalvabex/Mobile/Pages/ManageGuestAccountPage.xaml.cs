/*
 * Code-behind for a guest-account page: the constructor fills the toolbar, section headers and
 * email placeholder with localized text, and once a ManageGuestAccountPageModel arrives as binding
 * context an email validator is attached to the guest field. Confirm goes to the model's Confirm,
 * both back paths go to the model's page-popping call, and home row taps are passed to the model.
 */
using System;
using Xamarin.Forms;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewModels;

namespace Jalvabex.Mobile.Pages
{
	public partial class ManageGuestAccountPage : JalvabexBasePage
	{

        private ManageGuestAccountPageModel model;

        public ManageGuestAccountPage ()
        {
            InitializeComponent();
            toolbar.SetToolbarTitle(StringResources.Instance.Common.Guest);
            toolbar.SwitchToConfirmButton();
            toolbar.OnBackToolbarButtonClicked += this.OnToolbarBackClicked;
            toolbar.OnConfirmToolbarButtonClicked += this.OnToolbarConfirmClicked;
            headerGuestAccount.Initialize(StringResources.Instance.GuestsPage.GuestAccount, false);
            headerHomes.Initialize(StringResources.Instance.Common.Homes, true);
            txtGuestAccount.Placeholder = StringResources.Instance.GuestsPage.EmailOfYourGuestAccount;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            this.model = this.BindingContext as ManageGuestAccountPageModel;

            //set email validator behavior
            EmailValidatorBehavior emailValidatorBehavior = new EmailValidatorBehavior();
            // Behaviors don't inherit the page's binding context, so it is set explicitly before
            // binding IsValid to the model's IsEmailValid.
            emailValidatorBehavior.BindingContext = model;
            emailValidatorBehavior.SetBinding(EmailValidatorBehavior.IsValidProperty, "IsEmailValid");
            this.txtGuestAccount.Behaviors.Add(emailValidatorBehavior);

            // Validates the fields once against their initial values, before any user input.
            model.UpdateValidityOfFields();
        }

        void OnlvHomesSelected(object sender, SelectedItemChangedEventArgs e)
        {
            CheckboxItemCellViewModel item = e?.SelectedItem as CheckboxItemCellViewModel;
            // Clearing the selection lets the same row fire this event on its next tap.
            this.lvHomes.SelectedItem = null;
            this.model.ProcessSelectedItem(item);
        }

        protected async void OnToolbarConfirmClicked(object sender, EventArgs e)
        {
            await model.Confirm();
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        protected override bool OnBackButtonPressed()
        {
            ProcessBackButton();

            // Returning true stops the default back navigation; the model pops the page instead.
            return true;
        }

        protected void ProcessBackButton()
        {
            model.PopCurrentPageFromModel(true);
        }

        public override void OnPageBeingPoped()
        {
            // Detaches the back handler when the page leaves the stack.
            this.toolbar.OnBackToolbarButtonClicked -= this.OnToolbarBackClicked;
        }
    }
}
