/*
 * Scenes settings page that forwards toolbar add, edit, delete and back actions to its
 * SettingsScenesPageModel and shows the edit and delete buttons only while a scene is selected.
 * While open, it sets the database flag SV_CanRunGetDataPacket to false; OnPageBeingPoped sets it
 * back and detaches every handler and the message subscription added in the constructor. A
 * ScenesWereModified message from ManageScenePage reloads the list from the database.
 */
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Localization;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;
using System;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Pages;
using Acr.UserDialogs;
using Jalvabex.Mobile.Views;

namespace Jalvabex.Mobile.Pages
{
	public partial class SettingsScenesPage : JalvabexBasePage
    {
        SettingsScenesPageModel model;

        public SettingsScenesPage()
		{
            InitializeComponent();

            // Setting Values to utility bar
            toolbar.SetToolbarTitle(StringResources.Instance.Common.Scenes);

            toolbar.OnBackToolbarButtonClicked += (OnToolbarBackClicked);
            toolbar.OnEditToolbarButtonClicked += (OnToolbarEditClicked);
            toolbar.OnDeleteToolbarButtonClicked += (OnToolbarDeleteClicked);
            toolBarAdd.OnAddToolbarButtonClicked += OnToolbarAddClicked;

            // Cleared for as long as this page is open; OnPageBeingPoped sets it back to true.
            MineNolication.Database.SV_CanRunGetDataPacket = false;

            MessagingCenter.Subscribe<ManageScenePage>(this, "ScenesWereModified", (sender) =>
            {
                model.ReloadItemsFromDatabase();
                toolbar.SetEditDeleteVisibility(false);
            });
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Handlers use model, so the binding context must be a SettingsScenesPageModel before
            // any of them run; a binding context of another type leaves model null.
            model = BindingContext as SettingsScenesPageModel;

            InfoView.SetText(string.Format(StringResources.Instance.ScenesPage.YouAreManagingScenesFromTheHome, model.CurrentHomeDescription));
        }

		void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
            var item = e?.SelectedItem as TextWithRightClickeableIconCellViewModel;			

            // Clearing the selection raises this handler again with a null item, which is also
            // passed to the model.
            lvItems.SelectedItem = null;

            var x = model.ProcessSelectedItem(item);

            // Result 1 hides edit and delete, and 2 shows them; any other value leaves the toolbar
            // as it is.
            if (x == 1)
            {
                // Nothing selected
                toolbar.SetEditDeleteVisibility(false);
            }
            else if (x == 2)
            {
                // Scene selected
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
            var result = await model.DeleteItem();

            // The buttons stay visible when the delete did not report true.
            if (result == true)
            {
                toolbar.SetEditDeleteVisibility(false);
            }
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        /// <summary>
        /// Returning true stops the platform from popping the page itself; the model does the pop.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            ProcessBackButton();

            return true;
        }

        protected void ProcessBackButton()
        {
            model.PopCurrentPageFromModel(true);
        }

        public override void OnPageBeingPoped()
        {
            MessagingCenter.Unsubscribe<ManageScenePage>(this, "ScenesWereModified");

            toolBarAdd.OnAddToolbarButtonClicked -= OnToolbarAddClicked;

            toolbar.OnBackToolbarButtonClicked -= (OnToolbarBackClicked);
            toolbar.OnEditToolbarButtonClicked -= (OnToolbarEditClicked);
            toolbar.OnDeleteToolbarButtonClicked -= (OnToolbarDeleteClicked);

            MineNolication.Database.SV_CanRunGetDataPacket = true;
        }
    }
}
