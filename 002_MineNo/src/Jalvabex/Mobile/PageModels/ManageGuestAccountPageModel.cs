/*
 * Drives a page that creates or edits a guest account. Init builds a checkbox list of the homes
 * the user owns, and for an existing guest it ticks the homes that guest already has. The view
 * toggles entries through ProcessSelectedItem and refreshes IsEmailValid through
 * UpdateValidityOfFields. Confirm runs CanConfirmOperation again, then sends the email and the
 * ticked home IDs to the cloud and reloads the guest accounts. On success it refreshes the
 * previous guests page and pops this one; on failure it offers a retry.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Foundation.Services;
using Acr.UserDialogs;

namespace Jalvabex.Mobile.PageModels
{
	public class ManageGuestAccountPageModel : SettingEntitiesBasePageModel
	{
		public ManageGuestAccountPageModel()
		{
			lvHomes = new List<CheckboxItemCellViewModel> ();
		}

		private string displayName;
		public string DisplayName 
		{
			get { return displayName; }
			set
			{
				if (string.Equals (displayName, value, StringComparison.Ordinal))
					return;
				displayName = value;
				OnPropertyChanged ("DisplayName");
			}
		}

		private bool isNewGuestAccount;
		public bool IsNewGuestAccount 
		{
			get { return isNewGuestAccount; }
			private set
			{
				if (isNewGuestAccount == value)
					return;
				isNewGuestAccount = value;
				OnPropertyChanged ("IsNewGuestAccount");
			}
		}

		private bool isEmailValid;
		public bool IsEmailValid
		{
			get { return isEmailValid; }
			set
			{
				if (isEmailValid == value)
					return;
				isEmailValid = value;
				OnPropertyChanged ("IsEmailValid");
			}
		}

		private bool listOfHomesIsVisible;
		public bool ListOfHomesIsVisible
		{
			get {return listOfHomesIsVisible; }
			private set
			{
				if (listOfHomesIsVisible == value)
					return;
				listOfHomesIsVisible = value;
				OnPropertyChanged ("ListOfHomesIsVisible");
			}
		}

		private List<CheckboxItemCellViewModel> homes;
		public List<CheckboxItemCellViewModel> lvHomes 
		{
			get { return homes; }
			private set
			{
				if (object.Equals (homes, value))
					return;
				homes = value;
				OnPropertyChanged ("lvHomes");
			}
		}

		private GuestAccount TheGuestAccount;

		private string TheEmail;

		/// <summary>
		/// A null data, or a conversion that yields null, starts a new account with an empty email
		/// and every owned home unticked. Otherwise the guest's stored email is kept, and the owned
		/// homes found in its HomeIDs start ticked.
		/// </summary>
		public override void Init (object data)
		{
			if (data == null)
				this.TheGuestAccount = null;
			else
				this.TheGuestAccount = EntityGuestAccountsHelper.GuestAccountDBItemToGuestAccount (data as GuestAccountDBItem);

			if (this.TheGuestAccount == null) {
				this.TheEmail = "";
				IsNewGuestAccount = true;
				foreach (var hm in MineNolication.Database.Homes) {
					if (hm.IsOwner)
						lvHomes.Add (new CheckboxItemCellViewModel{ ID = hm.HomeID, Text = hm.Description, IsChecked = false });
				}
			} else {
				this.TheEmail = this.TheGuestAccount.EMail;
				IsNewGuestAccount = false;
				// A null HomeIDs becomes an empty list so the FindIndex calls below cannot throw.
				if(this.TheGuestAccount.HomeIDs == null)
					this.TheGuestAccount.HomeIDs = new List<long>();

				// When the last name equals the email, the email alone is shown instead of a
				// formatted name.
				DisplayName = (this.TheGuestAccount.LastName == this.TheGuestAccount.EMail) 
					? this.TheGuestAccount.EMail 
					: EntityAccountsHelper.FormatAccountName (this.TheGuestAccount.FirstName, this.TheGuestAccount.LastName);

				foreach (var hm in MineNolication.Database.Homes) 
				{
					if (hm.IsOwner) 
					{
						lvHomes.Add (new CheckboxItemCellViewModel {
							ID = hm.HomeID,
							Text = hm.Description,
							IsChecked = (this.TheGuestAccount.HomeIDs.FindIndex (h => h == hm.HomeID) > -1)
						});
					}
				}
			}

			// With exactly one owned home the list is hidden and that home is ticked, so the
			// at-least-one-home check passes without user input. With no owned homes the list is
			// also hidden, and nothing can be ticked.
			ListOfHomesIsVisible = lvHomes.Count > 1;
			if (lvHomes.Count == 1)
				lvHomes [0].IsChecked = true;
		}

		public void UpdateValidityOfFields()
		{
			// For a new account DisplayName holds the typed email, and only non-blank input is
			// required here. An existing account's email is fixed, so it counts as valid.
			if (IsNewGuestAccount)
				IsEmailValid = !string.IsNullOrWhiteSpace (DisplayName);
			else
				IsEmailValid = true;
		}

		public void ProcessSelectedItem(CheckboxItemCellViewModel selectedItem)
		{
			if (selectedItem == null)
				return;
		
			// Matching is by ID, so a different instance that carries the same ID still toggles
			// the list's own entry, and only the first match changes.
			foreach (var ui in lvHomes) 
			{
				if (ui.ID == selectedItem.ID) 
				{
					ui.IsChecked = !ui.IsChecked;
					break;
				}
			}
		}

		/// <summary>
		/// The checks run in order and only the first failing reason is stored. Email comparisons
		/// use ToLower, so case is ignored, and the duplicate-guest check applies only to new
		/// accounts.
		/// </summary>
		public bool CanConfirmOperation()
		{
			ErrorMessageText = "";

			if (IsEmailValid == false)
				ErrorMessageText = StringResources.Instance.Common.InvalidEmail;
			else if (DisplayName.ToLower () == MineNolication.Database.Account.Email.ToLower ())
				ErrorMessageText = StringResources.Instance.GuestsPage.YouCannotInviteYourself;
			else if (lvHomes.FindIndex (h => h.IsChecked) < 0)
				ErrorMessageText = StringResources.Instance.GuestsPage.MustSelectAtLeastOneHome;
			else if (IsNewGuestAccount) 
			{
				var existingAccount = MineNolication.Database.GuestAccounts.FindIndex (
					                      ga => ga.Email.ToLower () == DisplayName.ToLower ());
				if (existingAccount > -1)
					ErrorMessageText = StringResources.Instance.GuestsPage.ExistingGuestAccount;
			}

			//No errors are reported so far
			return (string.IsNullOrWhiteSpace (ErrorMessageText) == true);
		}

		public async Task Confirm()
		{	
			//Double check before cloud update
			if (CanConfirmOperation () == false)
				return;

			//Prepare the parameters
			if (IsNewGuestAccount)
				this.TheEmail = DisplayName;

			// Only ticked homes are sent, and they keep the list's order.
			var homeIDs = new List<long> ();
			foreach (var item in lvHomes) 
			{
				if (item.IsChecked)
					homeIDs.Add (item.ID);
			}

			//Call cloud service
			UserDialogs.Instance.ShowLoading (StringResources.Instance.Common.PleaseWait);

			bool Result = false;
			try 
			{
				var cloudResult = await HCSBiz.StoreGuestAccount (this.TheEmail, homeIDs);
				Result = ResponseContractHelper.ResponseIsSuccess (cloudResult.ResponseStatus);
				// The reload runs only after a successful store, and a failure in either step
				// leaves Result false.
				if (Result)
					Result = await ReloadGuestAccountsFromCloud ();

				if (Result == false) {
					UserDialogs.Instance.HideLoading ();
					var retry = await UserDialogsHelper.ConfirmDialog (
						            StringResources.Instance.Common.Retry,
						            StringResources.Instance.Common.CloudErrorOperation,
						            StringResources.Instance.Common.Retry,
						            "");
					// A retry calls Confirm again, which validates again and shows its own loading
					// dialog. This call's finally block still runs HideLoading after the nested
					// call returns.
					if (retry)
						await this.Confirm ();
				}
			}
			finally
			{
				// Only on success is the previous page reloaded from the database, and only when
				// it is a SettingsGuestsPageModel; then this page is popped.
				if (Result)
				{
					(JalvabexNavigation.Instance.PreviousPageModel as SettingsGuestsPageModel)?.ReloadItemsFromDatabase();
					PopCurrentPageFromModel (true);
				}
				UserDialogs.Instance.HideLoading ();
			}
		}
	}
}
