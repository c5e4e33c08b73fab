/*
 * Runs the homes list screen, wiring toolbar buttons and list taps to the page model taken from
 * the binding context. A tap asks the model for a result code that decides whether edit and delete
 * show. Add, edit and a successful delete hide them again. A "HomesWereModified" message from
 * ManageHomePage reloads the list. Handlers attached in the constructor are detached in
 * OnPageBeingPoped.
 */
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Pages
{
	public partial class SettingsHomesPage : JalvabexBasePage
	{
		private SettingsHomesPageModel model;

		public SettingsHomesPage()
			: base()
		{
			InitializeComponent ();
			toolbar.SetToolbarTitle (StringResources.Instance.Common.Homes);
			toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
			toolbar.OnEditToolbarButtonClicked += OnToolbarEditClicked;
			toolbar.OnDeleteToolbarButtonClicked += OnToolbarDeleteClicked;

			toolBarAdd.OnAddToolbarButtonClicked += OnToolbarAddClicked;

			InfoView.SetText (StringResources.Instance.HomesPage.YouAreManagingTheHomesOfYourAccount);

			// The callback uses model, which stays null until a SettingsHomesPageModel binding
			// context is set.
			MessagingCenter.Subscribe<ManageHomePage>(this, "HomesWereModified", (sender) => {
				model.ReloadItemsFromDatabase();
				toolbar.SetEditDeleteVisibility(false);
			});
		}
			
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// A binding context of any other type leaves model null, and the selection handler
			// then does nothing.
			this.model = this.BindingContext as SettingsHomesPageModel;
		}

		void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var item = e?.SelectedItem as TextWithAnyDetailCellViewModel;
			// Clearing the selection lets the same row be tapped again; the handler re-enters with
			// a null item.
			lvItems.SelectedItem = null;
			if (model != null) {
				var result = model.ProcessSelectedItem(item);
				// Result 1 hides edit and delete, 2 shows them, and any other value leaves the
				// toolbar unchanged.
				if (result == 1) {
					toolbar.SetEditDeleteVisibility (false);
				} else if (result == 2) {
					if (model.CanDeleteItem()) {
						toolbar.ShowDeleteUnlinkButton (!item.AuxiliarBooleanField);
						toolbar.SetEditDeleteVisibility (true);
					} else {
						toolbar.SetEditDeleteVisibility (true);
						toolbar.SetCannotDeleteItem ();
					}
					model.CanEditItem ();
				}
			}
		}

		protected async void OnToolbarAddClicked(object sender, System.EventArgs e){
			await model.AddItem ();
			toolbar.SetEditDeleteVisibility(false);
		}

		protected async void OnToolbarEditClicked(object sender, System.EventArgs e){
			await model.EditItem ();
			toolbar.SetEditDeleteVisibility(false);
		}

		protected async void OnToolbarDeleteClicked(object sender, System.EventArgs e){
			if (await model.DeleteItem ()) {
				toolbar.SetEditDeleteVisibility (false);
			}
		}

		protected void OnToolbarBackClicked(object sender, System.EventArgs e){
			ProcessBackButton ();
		}

		/// <summary>
		/// Returning true stops the platform's own back navigation, so the model does the pop.
		/// </summary>
		protected override bool OnBackButtonPressed (){
			ProcessBackButton ();
			return true;
		}

		protected void ProcessBackButton(){
			model.PopCurrentPageFromModel (true);
		}

		public override void OnPageBeingPoped ()
		{
			// Detaching here stops the page reacting to messages or toolbar events once it has
			// left the stack.
			MessagingCenter.Unsubscribe<ManageHomePage>(this, "HomesWereModified");

			toolBarAdd.OnAddToolbarButtonClicked -= OnToolbarAddClicked;

			toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
			toolbar.OnEditToolbarButtonClicked -= OnToolbarEditClicked;
			toolbar.OnDeleteToolbarButtonClicked -= OnToolbarDeleteClicked;
		}
	}
}
