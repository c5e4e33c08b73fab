using System;

using ZXing.Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;

namespace Jalvabex.Mobile.Pages
{
	public partial class SettingsPage : JalvabexBasePage
	{
		// page model
		private SettingsPageModel model;

		public SettingsPage ()
		{
			InitializeComponent ();

			// set the title
			this.toolbar.SetToolbarTitle(Localization.StringResources.Instance.MainPage.Settings);
			this.toolbar.OnBackToolbarButtonClicked += this.OnToolbarBackClicked;

			// set the message
			this.InfoView.SetText(Jalvabex.Mobile.Localization.StringResources.Instance.MainPage.AsGuestCannotAddDevices);

			// prevent the device messages pull for now
			MineNolication.Database.SV_CanRunGetDataPacket = false;
		}

		/// <summary>
		/// Set the view model to the view
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// The handlers below need a SettingsPageModel as binding context; they use the model
			// unchecked.
			this.model = this.BindingContext as SettingsPageModel;
		}

		/// <summary>
		/// process a list view item selection
		/// </summary>
		private async void OnlvItemsItemSelected(object sender, SelectedItemChangedEventArgs e)
		{

			TextWithAnyDetailAnyIconCellViewModel textView = e?.SelectedItem as TextWithAnyDetailAnyIconCellViewModel;
			// Read the item before clearing the selection. Clearing lets the same row be tapped
			// again, but it also raises this handler once more with a null item.
			this.lvItems.SelectedItem = null;

			await this.model.ProcessSelectedItem(textView);
		}


		/// <summary>
		/// when(just in case) a page is being poped
		/// </summary>
		public override void OnPageBeingPoped()
		{
			// Detach the handler added in the constructor, and resume the packet pull paused
			// there.
			this.toolbar.OnBackToolbarButtonClicked -= this.OnToolbarBackClicked;

			// resume the service
			MineNolication.Database.SV_CanRunGetDataPacket = true;

		}

		/// <summary>
		/// process toolbar back clicked event
		/// </summary>
		protected void OnToolbarBackClicked(object sender, EventArgs e)
		{
			// process it
			this.ProcessBackButton();
		}


		/// <summary>
		/// process back button pressed event
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			// process back button
			this.ProcessBackButton();

			// Returning true stops the platform's own pop, so the model alone handles navigation.
			return true;
		}


		/// <summary>
		/// process the back button
		/// </summary>
		protected void ProcessBackButton()
		{
			this.model.PopCurrentPageFromModel(true);
		}
	}
}
