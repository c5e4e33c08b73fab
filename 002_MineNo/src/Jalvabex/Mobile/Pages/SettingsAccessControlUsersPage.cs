/*
 * Shows the access control users list and connects its toolbars to a page model taken from the
 * binding context. The constructor sets the title and info text and subscribes add, edit, delete
 * and back handlers, which OnPageBeingPoped removes again. Selecting a row passes it to the model,
 * and the returned status sets whether edit and delete are shown. Add, edit and delete are handled
 * by the model, after which the page hides those buttons.
 */
namespace Jalvabex.Mobile.Pages
{
    using Jalvabex.Mobile.ViewModels;

    using Xamarin.Forms;

    using Xamarin.Forms.Xaml;

    using PageModels;
    using Jalvabex.Mobile.Localization;

    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsAccessControlUsersPage : JalvabexBasePage
	{
		/// <summary>
		/// Set only in OnBindingContextChanged; the handlers below assume it holds a
		/// SettingsAccessControlUsersPageModel before any tap or click.
		/// </summary>
		private SettingsAccessControlUsersPageModel model;
		public SettingsAccessControlUsersPage()
		{
			this.InitializeComponent();			
			this.toolbar.SetToolbarTitle(StringResources.Instance.Common.AccessControl);
			this.toolbar.OnBackToolbarButtonClicked += this.OnToolbarBackClicked;
			this.toolbar.OnEditToolbarButtonClicked += this.OnToolbarEditClicked;
			this.toolbar.OnDeleteToolbarButtonClicked += this.OnToolbarDeleteClicked;		
			this.toolBarAdd.OnAddToolbarButtonClicked += this.OnToolbarAddClicked;
			this.InfoView.SetText(StringResources.Instance.AccessControlUsersPage.YouAreManagingAccessControlUsersForTheHomes + " " + StringResources.Instance.AccessControlUsersPage.ChangesMayTakeMinutesToBeReflectedInYourDoorlocks);
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			this.model = this.BindingContext as SettingsAccessControlUsersPageModel;
		}

		private void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			TextWithAnyDetailCellViewModel selectedViewModel = e?.SelectedItem as TextWithAnyDetailCellViewModel;
			// Clearing the selection right away lets the same row be tapped again and raise the
			// event anew.
			this.lvItems.SelectedItem = null;

			bool canDelete = false;
			// Status 1 hides edit and delete; status 2 shows them and, with canDelete false, marks
			// delete unavailable; any other status leaves the toolbar unchanged.
			int returnStatus = this.model.ProcessSelectedItem(selectedViewModel, out canDelete);
			if (returnStatus == 1)
			{
				this.toolbar.SetEditDeleteVisibility(false);
			}
			else if(returnStatus == 2)
			{ 					
				this.toolbar.SetEditDeleteVisibility(true);
				if (!canDelete)
				{
					this.toolbar.SetCannotDeleteItem();
				}
			}
		}

		protected async void OnToolbarAddClicked(object sender, System.EventArgs e)
		{
			 await this.model.AddItem();
			this.toolbar.SetEditDeleteVisibility(false);
		}

		protected async void OnToolbarEditClicked(object sender, System.EventArgs e)
		{
			await this.model.EditItem();
			this.toolbar.SetEditDeleteVisibility(false);
		}

		protected async void OnToolbarDeleteClicked(object sender, System.EventArgs e)
        {
			// The buttons are hidden only when the model returns true; otherwise they stay
			// visible.
			if (await this.model.DeleteItem())
			{
				this.toolbar.SetEditDeleteVisibility(false);
			}
		}

		protected void OnToolbarBackClicked(object sender, System.EventArgs e)
		{
			this.ProcessBackButton();
		}

		protected override bool OnBackButtonPressed()
		{
			this.ProcessBackButton();
			// Returning true cancels the default back navigation, so the model's pop is the only
			// one that runs.
			return true;
		}

		protected void ProcessBackButton()
        {
			this.model.PopCurrentPageFromModel(true);
		}

		public override void OnPageBeingPoped()
		{
			this.toolBarAdd.OnAddToolbarButtonClicked -= this.OnToolbarAddClicked;			
			this.toolbar.OnBackToolbarButtonClicked -= this.OnToolbarBackClicked;
			this.toolbar.OnEditToolbarButtonClicked -= this.OnToolbarEditClicked;
			this.toolbar.OnDeleteToolbarButtonClicked -= this.OnToolbarDeleteClicked;
		}
	}
}
