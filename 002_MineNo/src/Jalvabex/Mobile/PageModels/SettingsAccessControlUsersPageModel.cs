/*
 * Builds the settings list of access control users from the app database and turns taps, add, edit
 * and delete actions into page navigation or deletion. ReloadItemsFromDatabase fills lvItems and
 * records OwnerID for the row whose guest email matches the signed-in account email.
 * ProcessSelectedItem marks the tapped row as selected and reports whether it may be deleted.
 * AddItem, EditItem and DeleteItem then read and clear that selection. The constructor loads the
 * list once, and DeleteItem reloads it after a successful delete.
 */
namespace Jalvabex.Mobile.PageModels
{
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.ComponentModel;
using Helpers;
using Appns;
using ViewModels;
using Localization;
using Models;
using Foundation.Common;
using Foundation.Services;

	/// <summary>
	/// Display the existing access control users. Allows users to add/edit/delete access control users configuration
    /// </summary>
	public class SettingsAccessControlUsersPageModel : SettingEntitiesBasePageModel
	{
        /// <summary>
        /// When the user is an Owner (or primary user), this is the id
        /// </summary>
        long OwnerID;

        /// <summary>
        /// The items to display
        /// </summary>
        ObservableCollection<TextWithAnyDetailCellViewModel> lvitems;
        public ObservableCollection<TextWithAnyDetailCellViewModel> lvItems
        {
            get { return lvitems; }
            private set
            {
                // Assigning the same collection again raises no change notification, so bindings
                // refresh only when the collection is really replaced.
                if (object.Equals(lvitems, value))
                {
                    return;
                }
                lvitems = value;
                OnPropertyChanged("lvItems");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsAccessControlUsersPageModel()
            : base()
        {
            OwnerID = 0;
            lvItems = new ObservableCollection<TextWithAnyDetailCellViewModel>();
            ReloadItemsFromDatabase();
        }

        /// <summary>
        /// Reload the items from the view model database and update the lvItems and Commands
        /// </summary>
        public void ReloadItemsFromDatabase()
        {
            // Clearing in place keeps the same collection, so a bound list sees the Clear and Add
            // events without a lvItems property change. OwnerID is not reset here, so an earlier
            // owner ID survives a reload in which no row matches.
            lvItems.Clear();
            foreach(AccessControlUserDBItem DBItem in MineNolication.Database.AccessControlUsers)
            {
                TextWithAnyDetailCellViewModel tc = new TextWithAnyDetailCellViewModel() { ID = DBItem.AccessControlUserID, IDStr = DBItem.GuestAccountEmail };
                // The row title falls back from display name, to the formatted first and last name
                // when a last name exists, to the email. For example, an empty display name with
                // last name "Lee" gives the formatted name, and an empty last name gives the
                // email.
                if(!string.IsNullOrWhiteSpace(DBItem.DisplayName))
                    tc.Text = DBItem.DisplayName;
                else
                {
                    if (!string.IsNullOrWhiteSpace(DBItem.GuestAccountLastname))
                        tc.Text = EntityAccountsHelper.FormatAccountName(DBItem.GuestAccountFirstname, DBItem.GuestAccountLastname);
                    else
                        tc.Text = DBItem.GuestAccountEmail;
                }

                //  Owner def
                if(DBItem.GuestAccountEmail == MineNolication.Database.Account.Email)
                {
                    OwnerID = DBItem.AccessControlUserID;
                    tc.Text = StringResources.Instance.AccessControlUsersPage.MasterAccessControlUserAccount;
                    tc.IsBold = true;
                }
                tc.Detail = StringResources.Instance.Common.EntryCode + ": " + DBItem.EntryCode + ". ";
                // This tests OwnerID, not the email, so any row carrying an owner ID kept from an
                // earlier load also gets the all-door-locks message.
                if(OwnerID == DBItem.AccessControlUserID)
                {
                    //  Message for owner
                    tc.Detail += StringResources.Instance.AccessControlUsersPage.MasterAccessControlUserAccountAllDoorlocks;
                }
                else
                {
                    //  Show door lock(s) for non-Master Accounts
                    List<string> groups = new List<string>();
                    // A null slot list is handled like an empty one and ends in the no-door-locks
                    // message.
                    if(DBItem.DoorLockSlots!=null)
                    {
                        foreach (AccessControlSlot dls in DBItem.DoorLockSlots)
                        {
                            groups.Add(dls.Description);
                        }
                    }
                    if(groups.Count>0)
                        tc.Detail += StringResources.Instance.AccessControlUsersPage.DoorLocks + ": " + string.Join(", ", groups.ToArray());
                    else
                        tc.Detail += StringResources.Instance.AccessControlUsersPage.NoDoorlocksForThisUser;
                }
                lvItems.Add(tc);
            }
        }

        /// <summary>
        /// canDeleteItem will be true if the selection is not the Owner
        /// </summary>
        public byte ProcessSelectedItem(TextWithAnyDetailCellViewModel selectedItem, out bool canDeleteItem)
        {
            // Returns 0 for a null item, 1 when the tapped row was already selected and is now
            // deselected, and 2 when the selection moves to the tapped row. canDeleteItem can only
            // become true in the last case.
            canDeleteItem = false;

            if (selectedItem == null)
                return 0;

            if (selectedItem.IsSelected)
            {
                selectedItem.IsSelected = false;
                return 1;
            }

            foreach (TextWithAnyDetailCellViewModel tc in lvItems)
            {
                // Each row is set or cleared, so only rows with the tapped ID stay selected. While
                // OwnerID is 0, meaning no owner was found, every selected row is deletable unless
                // its own ID is 0.
                tc.IsSelected = (tc.ID == selectedItem.ID);
                if(tc.IsSelected)
                    canDeleteItem = (tc.ID != OwnerID);
            }
            return 2;
        }

        /// <summary>
        /// Add a new item
        /// </summary>
        public async Task AddItem()
        {
            // Only the first selected row is cleared before the add page opens.
            foreach (TextWithAnyDetailCellViewModel tc in lvItems)
            {
                if (tc.IsSelected)
                {
                    tc.IsSelected = false;
                    break;
                }
            }
            await JalvabexNavigation.Instance.PushPageFromModel<ManageAccessControlUserPageModel>(true, true);
        }

        /// <summary>
        /// Edit selected item
        /// </summary>
        public async Task EditItem()
        {
            long SelectedID = 0;
            foreach (TextWithAnyDetailCellViewModel tc in lvItems)
            {
                if (tc.IsSelected)
                {
                    SelectedID = tc.ID;
                    tc.IsSelected = false;
                    break;
                }
            }
            // An ID of 0 means nothing was selected, so no page opens; otherwise the matching
            // database record is passed to the manage page.
            if (SelectedID > 0)
                await JalvabexNavigation.Instance.PushPageFromModel<ManageAccessControlUserPageModel>(true, MineNolication.Database.AccessControlUsers.Find((AccessControlUserDBItem ac) => ac.AccessControlUserID == SelectedID));
        }

        /// <summary>
        /// Delete selected item
        /// </summary>
        public async Task<bool> DeleteItem()
        {
            bool Result = false;
            long ID = 0;
            string Name = "";
            string GuestAccountEmail = "";
            foreach (TextWithAnyDetailCellViewModel tc in lvItems)
            {
                if (tc.IsSelected)
                {
                    ID = tc.ID;
                    Name = tc.Text;
                    GuestAccountEmail = tc.IDStr;
                    tc.IsSelected = false;
                    break;
                }
            }
            // With no selected row, ID stays 0 and the method returns false without deleting.
            if (ID > 0)
            {
                EntityType Type = EntityType.AccessControlUser;
                string Email = "";
                // Without guest account management, the delete uses the guest-account entity type
                // and passes the stored email; otherwise the email stays empty.
                if (!ProjectSettings.Instance.HasGuestAccountsManagement)
                {
                    Type = EntityType.AccessControlUserWithGuestAccount;
                    Email = GuestAccountEmail;
                }
                // This calls the base-class overload. The list is reloaded only on success, so a
                // failed delete leaves the displayed rows unchanged.
                Result = await DeleteItem(ID, Email, Name, Type, "", false);
                if(Result)
                    ReloadItemsFromDatabase();
            }

            return Result;
        }
    }
}
