/*
 * Backs the homes settings list. Each row marks whether the home is owned, using
 * AuxiliarBooleanField = true for a guest home. That flag decides whether the home can be edited
 * and which entity type a delete uses. Selection is tracked on the rows. Edit and delete read the
 * first selected row, and a successful delete rebuilds the list from the database.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

using Newtonsoft.Json;
using Xamarin.Forms;
using Acr.UserDialogs;

using Jalvabex;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.PageModels
{
    public class SettingsHomesPageModel : SettingEntitiesBasePageModel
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
        public SettingsHomesPageModel()
        {
            lvItems = new ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel>();
            ReloadItemsFromDatabase();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Deletion is allowed only when at least two homes are listed, whatever is selected. With
        /// a single home this returns false.
        /// </summary>
        public bool CanDeleteItem()
        {
            return lvItems.Count > 1;
        }

        /// <summary>
        /// Only the first selected row decides the result. With no selection the result stays
        /// false.
        /// </summary>
        public bool CanEditItem()
        {
            //a guest home cannot be edited
            bool Result = false;
            foreach (var m in lvItems)
            {
                if (m.IsSelected)
                {
                    if (m.AuxiliarBooleanField)
                    {
                        Result = false;
                        break;
                    }
                    else
                    {
                        Result = true;
                        break;
                    }
                }
            }
            return Result;
        }

        public void ReloadItemsFromDatabase()
        {
            lvItems.Clear();
            foreach (var ho in MineNolication.Database.Homes)
            {
                // Owned homes get an empty detail and guest homes get the localized guest label.
                // AuxiliarBooleanField = !IsOwner is the flag that CanEditItem and DeleteItem
                // read.
                lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailCellViewModel() { ID = ho.HomeID, Text = ho.Description, Detail = (ho.IsOwner ? "" : StringResources.Instance.Common.Guest), AuxiliarBooleanField = !ho.IsOwner });
            }
        }

        /// <summary>
        /// Returns 0 for a null item and 1 when an already selected row is deselected. Returns 2
        /// when this row becomes the only selected one.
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
            // Passing null opens the home page for a new home rather than an existing one.
            await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageHomePage(null));
        }

        public async Task EditItem()
        {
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
                // The stored HomeDBItem is converted through EntityHomesHelper before the manage
                // page receives it.
                var longHome = MineNolication.Database.Homes.Find((HomeDBItem h) => { return h.HomeID == SelectedID; });
                await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageHomePage(EntityHomesHelper.HomeDBItemToHome(longHome)));
            }
        }

        public async Task<bool> DeleteItem()
        {
            bool Result = false;

            long HomeID = 0;
            string HomeDescriptor = "";
            bool HomeIsForeign = false;

            foreach (var m in lvItems)
            {
                if (m.IsSelected)
                {
                    HomeID = m.ID;
                    HomeDescriptor = m.Text;
                    HomeIsForeign = m.AuxiliarBooleanField;
                    break;
                }
            }

            // A home ID of 0 means nothing is selected. A guest home is deleted as
            // EntityType.GuestHomes and an owned home as EntityType.Homes.
            if (HomeID > 0)
            {
                Result = await DeleteItem(HomeID, "", HomeDescriptor, (HomeIsForeign ? EntityType.GuestHomes : EntityType.Homes), "", false);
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
