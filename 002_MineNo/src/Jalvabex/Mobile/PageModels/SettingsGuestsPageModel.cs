/*
 * Backs the guest-accounts settings list: it fills the rows from the locally stored guest accounts
 * and keeps at most one row selected. It then turns the selected row into an edit navigation or a
 * delete call. Edit and delete both scan lvItems for the selected row, so they depend on
 * ProcessSelectedItem having marked one. A successful delete rebuilds the list from the database.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

using Newtonsoft.Json;
using Xamarin.Forms;
using Acr.UserDialogs;

using Jalvabex;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.PageModels
{
    public class SettingsGuestsPageModel : SettingEntitiesBasePageModel
    {
        #region Private Fields
        private ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel> _lvItems;
        #endregion

        #region Public Properties
        public ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel> lvItems
        {
            get { return _lvItems; }
            private set
            {
                // Skips PropertyChanged when the same collection instance is assigned again.
                if (Equals(_lvItems, value))
                {
                    return;
                }
                _lvItems = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor
        public SettingsGuestsPageModel()
        {
            // The collection must exist before the reload, because ReloadItemsFromDatabase clears
            // lvItems and adds to it.
            lvItems = new ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel>();
            ReloadItemsFromDatabase();
        }
        #endregion

        #region Public Methods
        public void ReloadItemsFromDatabase()
        {
            lvItems.Clear();
            foreach (var ga in MineNolication.Database.GuestAccounts)
            {
                // A guest whose Lastname equals their Email is shown as not activated: the email
                // becomes the title and the not-activated text becomes the detail. Otherwise the
                // formatted name is the title and the email is the detail. IDStr always carries
                // the email for DeleteItem.
                lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel() { ID = ga.ID, IDStr = ga.Email, Text = (ga.Lastname == ga.Email ? ga.Email : EntityAccountsHelper.FormatAccountName(ga.Firstname, ga.Lastname)), Detail = (ga.Lastname == ga.Email ? StringResources.Instance.GuestsPage.GuestAccountNotActivatedYet : ga.Email) });
            }
        }

        /// <summary>
        /// Returns 0 for a null item and 1 when a selected row is tapped again and deselected.
        /// Returns 2 when the row becomes the only selected one. For example, tapping row A and
        /// then row B leaves only B selected, and each tap returns 2.
        /// </summary>
        public byte ProcessSelectedItem(Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem.IsSelected)
                {
                    selectedItem.IsSelected = false;
                    return 1;
                }
                else
                {
                    foreach (var m in lvItems)
                    {
                        m.IsSelected = (m.ID == selectedItem.ID);
                    }
                }
                return 2;
            }
            return 0;
        }

        public async Task AddItem()
        {
            await JalvabexNavigation.Instance.PushPageFromModel<ManageGuestAccountPageModel>();
        }

        public async Task EditItem()
        {
            // A value of 0 means no row is selected, and the method then does nothing. The
            // selection is cleared before navigating.
            long SelectedID = 0;
            foreach (var m in lvItems)
            {
                if (m.IsSelected)
                {
                    SelectedID = (long)m.ID;
                    m.IsSelected = false;
                    break;
                }
            }

            if (SelectedID > 0)
            {
                // The guest is looked up again in the database by ID, so the edit page gets the
                // stored record rather than the row view model.
                var GuestAccountObj = MineNolication.Database.GuestAccounts.Find((GuestAccountDBItem ga) => { return ga.ID == SelectedID; });
                await JalvabexNavigation.Instance.PushPageFromModel<ManageGuestAccountPageModel>(true, GuestAccountObj);
            }
        }

        public async Task<bool> DeleteItem()
        {
            bool Result = false;


            string GuestEmail = "";
            string GuestName = "";

            foreach (var m in lvItems)
            {
                if (m.IsSelected)
                {
                    GuestEmail = m.IDStr;
                    GuestName = m.Text;
                    break;
                }
            }

            // Guests are deleted by email, with the numeric ID passed as 0. The list is reloaded
            // only when the delete reports success.
            if (!string.IsNullOrWhiteSpace(GuestEmail))
            {
                Result = await DeleteItem((long)0, GuestEmail, GuestName, EntityType.GuestAccounts, "", false);
                if (Result)
                {
                    ReloadItemsFromDatabase();
                }
            }
            return Result;
        }
        #endregion

    }
}
