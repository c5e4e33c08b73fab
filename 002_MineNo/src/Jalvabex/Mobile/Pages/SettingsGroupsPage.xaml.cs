/*
 * Code-behind for a page that lists a home's groups and lets the user add, edit or delete them
 * from a toolbar. The constructor wires toolbar events and a MessagingCenter subscription, and the
 * page model is taken from the BindingContext once it is set. Row taps ask the model for a
 * selection state, which decides whether the toolbar's edit and delete buttons show. Actions and
 * back navigation go through the model, and OnPageBeingPoped undoes every subscription the
 * constructor made.
 */
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsGroupsPage : JalvabexBasePage
    {
        #region Data

        SettingsGroupsPageModel model;

        #endregion

        #region Constructors

        public SettingsGroupsPage()
        {
            InitializeComponent();

            toolbar.SetToolbarTitle(Localization.StringResources.Instance.Common.Groups);
            toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked += OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked += OnToolbarDeleteClicked;
            toolBarAdd.OnAddToolbarButtonClicked += OnToolbarAddClicked;

            // When a ManageGroupPage sends this message, the list is reloaded from the database
            // and edit/delete are hidden, since the previous selection no longer applies; model
            // must already be set by then.
            MessagingCenter.Subscribe<ManageGroupPage>(this, "GroupsWereModified", (sender) =>
            {
                model.ReloadItemsFromDatabase();

                toolbar.SetEditDeleteVisibility(false);
            });
        }

        #endregion

        #region Methods

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            this.model = this.BindingContext as SettingsGroupsPageModel;
            this.InfoView.SetText(string.Format(Localization.StringResources.Instance.GroupsPage.YouAreManagingGroupsFromTheHome, model.CurrentHomeDescription));
        }

        void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            TextCellViewModel item = e?.SelectedItem as TextCellViewModel;

            // Clearing the selection removes the highlight so the same row can be tapped again.
            lvItems.SelectedItem = null;

            var state = model.ProcessSelectedItem(item);

            // State 1 hides edit/delete; state 2 shows them and, when the model says the item
            // cannot be deleted, also calls SetCannotDeleteItem.
            if (state == 1)
            {
                toolbar.SetEditDeleteVisibility(false);
            }
            else if (state == 2)
            {
                if (model.CanDeleteItem())
                {
                    toolbar.SetEditDeleteVisibility(true);
                }
                else
                {
                    toolbar.SetEditDeleteVisibility(true);
                    toolbar.SetCannotDeleteItem();
                }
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
            // The buttons stay visible if the delete reports failure, so the user can still act on
            // the selection.
            var isSuccess = await model.DeleteItem();

            if (isSuccess)
                toolbar.SetEditDeleteVisibility(false);
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        protected override bool OnBackButtonPressed()
        {
            ProcessBackButton();

            // Returning true marks the hardware back press as handled, so the model alone pops the
            // page.
            return true;
        }

        protected void ProcessBackButton()
        {
            model.PopCurrentPageFromModel(true);
        }

        /// <summary>
        /// Removes the handlers and the message subscription added in the constructor, so a popped
        /// page no longer reacts.
        /// </summary>
        public override void OnPageBeingPoped()
        {
            MessagingCenter.Unsubscribe<ManageGroupPage>(this, "GroupsWereModified");

            toolBarAdd.OnAddToolbarButtonClicked -= OnToolbarAddClicked;
            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
            toolbar.OnEditToolbarButtonClicked -= OnToolbarEditClicked;
            toolbar.OnDeleteToolbarButtonClicked -= OnToolbarDeleteClicked;
        }

        #endregion
    }
}
