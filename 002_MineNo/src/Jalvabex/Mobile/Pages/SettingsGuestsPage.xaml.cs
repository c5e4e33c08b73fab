/*
 * Code-behind for a guest settings page. The constructor wires the toolbar events, and
 * binding-context changes cache the page model. List selection and the add, edit, delete and back
 * actions all delegate to that model while showing or hiding the edit/delete toolbar buttons. The
 * handlers unsubscribe when the page is popped. Every handler dereferences the model without a
 * null check, so it must be bound first.
 */
using System;

using Xamarin.Forms;

using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;

namespace Jalvabex.Mobile.Pages
{
    public partial class SettingsGuestsPage : JalvabexBasePage
    {
        private SettingsGuestsPageModel model;

        public SettingsGuestsPage()
        {
            InitializeComponent();

            toolbar.SetToolbarTitle(StringResources.Instance.Common.Guests);
            toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked += OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked += OnToolbarDeleteClicked;

            toolBarAdd.OnAddToolbarButtonClicked += OnToolbarAddClicked;

            InfoView.SetText(StringResources.Instance.GuestsPage.YouAreManagingGuestAccountsForTheHomes);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The `as` cast leaves model null when the binding context is not a
            // SettingsGuestsPageModel.
            model = this.BindingContext as Jalvabex.Mobile.PageModels.SettingsGuestsPageModel;
        }

        void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var selectedItem = e?.SelectedItem as TextWithAnyDetailCellViewModel;

            // Clearing the selection at once keeps the row unhighlighted, and the resulting change
            // event passes a null item to ProcessSelectedItem.
            lvItems.SelectedItem = null;

            var wasClicked = model.ProcessSelectedItem(selectedItem);

            // Any other returned state leaves the edit/delete buttons as they were.
            if (wasClicked == ItemSelectedState.Unselected)
            {
                toolbar.SetEditDeleteVisibility(false);
            }
            else if (wasClicked == ItemSelectedState.Selected)
            {
                toolbar.SetEditDeleteVisibility(true);
            }
        }

        protected async void OnToolbarAddClicked(object sender, EventArgs e)
        {
            await model.AddItem();
            toolbar.SetEditDeleteVisibility(false);
        }

        protected async void OnToolbarEditClicked(object sender, EventArgs e)
        {
            await model.EditItem();
            toolbar.SetEditDeleteVisibility(false);
        }

        protected async void OnToolbarDeleteClicked(object sender, EventArgs e)
        {
            var wasSuccessful = await model.DeleteItem();
            
            // When the delete does not succeed, the edit/delete buttons stay visible.
            if (wasSuccessful)
            {
                toolbar.SetEditDeleteVisibility(false); 
            }
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        protected override bool OnBackButtonPressed()
        {
            ProcessBackButton();

            // Returning true stops the platform's default back navigation, so only the model pops
            // the page.
            return true;
        }

        protected void ProcessBackButton()
        {
            model.PopCurrentPageFromModel(true);
        }

        public override void OnPageBeingPoped()
        {
            // Removing the handlers subscribed in the constructor detaches this page from both
            // toolbars' events.
            toolBarAdd.OnAddToolbarButtonClicked -= OnToolbarAddClicked;

            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked -= OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked -= OnToolbarDeleteClicked;
        }
    }
}
