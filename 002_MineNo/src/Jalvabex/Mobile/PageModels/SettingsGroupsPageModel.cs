/*
 * Shows the current home's groups as text cells and tracks the chosen row through each cell's
 * IsSelected flag. ProcessSelectedItem sets that flag, and EditItem and DeleteItem then read it to
 * find their target. Editing opens ManageGroupPage for the stored group, adding opens it with
 * null, and deleting goes through the inherited DeleteItem overload. The list is rebuilt from the
 * database after a successful delete.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.DeviceInfo; //DeviceInfoPlugin
using Acr.UserDialogs; //UserDialogsPlugin
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Business;

namespace Jalvabex.Mobile.PageModels
{
    #region PageModel
    /// <summary>
    /// Page model for SettingsGroupsPage.
    /// </summary>
    public class SettingsGroupsPageModel : SettingEntitiesBasePageModel
    {
        #region Propiedades y campos para enlazar con la UI

        private ObservableCollection<TextCellViewModel> _lvItems;

        /// <summary>
        /// Lista de grupos
        /// </summary>
        public ObservableCollection<TextCellViewModel> lvItems
        {
            get { return _lvItems; }
            private set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning the same instance raises no change notification.
                if (Equals(_lvItems, value))
                {
                    return;
                }

                _lvItems = value;
                OnPropertyChanged("lvItems");
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsGroupsPageModel()
            : base()
        {
            // The collection must exist before ReloadItemsFromDatabase runs, because that method
            // calls Clear on it.
            this.lvItems = new ObservableCollection<TextCellViewModel>();
            ReloadItemsFromDatabase();
        }

        #region Lógica de negocios
        public bool CanDeleteItem()
        {
            // A group can be deleted only while more than one is listed; with a single group this
            // returns false.
            return this.lvItems.Count > 1;
        }

        /// <summary>
        /// Visualizar la lista de grupos en la interfaz de usuario
        /// </summary>
        public void ReloadItemsFromDatabase()
        {
            // Clearing and refilling keeps the same collection instance, so bound views get item
            // change events rather than a property change.
            this.lvItems.Clear();

            // add each EntityDBItem
            foreach (GroupDBItem grp in MineNolication.Database.GroupsOfCurrentHome)
            {
                this.lvItems.Add(new TextCellViewModel()
                {
                    ID = grp.GroupID,
                    Text = grp.Description
                });
            }
        }

        /// <summary>
        /// Resalta el elemento que ha sido seleccionado
        /// </summary>
        /// <param name="selectedItem"></param>
        public byte ProcessSelectedItem(TextCellViewModel selectedItem)
        {
            // Return codes: 0 means no item, 1 means the item was already selected and is now
            // deselected, 2 means the item is now the selection.
            if(selectedItem == null)
                return 0;

            if (selectedItem.IsSelected == true)
            {
                selectedItem.IsSelected = false;
                return 1;
            }

            // Every cell whose ID matches the tapped item becomes selected and all others are
            // cleared, so selection follows the ID rather than the cell instance.
            foreach (TextCellViewModel grp in this.lvItems)
            {
                BaseCellViewModel itm = grp as BaseCellViewModel;
                itm.IsSelected = (itm.ID == ((BaseCellViewModel)selectedItem).ID);
            }
            return 2;
        }

        /// <summary>
        /// Añadir un nuevo grupo a la lista
        /// </summary>
        public async Task AddItem()
        {
            await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageGroupPage(null));
        }

        /// <summary>
        /// Edit an existing item.
        /// </summary>
        /// <returns></returns>
        public async Task EditItem()
        {
            long SelectedID = 0;
            foreach (TextCellViewModel itm in this.lvItems)
            {
                if (itm.IsSelected)
                {
                    SelectedID = itm.ID;
                    // The selection is cleared before navigating, so a later EditItem or
                    // DeleteItem does nothing until a row is selected again.
                    itm.IsSelected = false;
                    break;
                }
            }

            // SelectedID stays 0 when no cell is selected, and then no page is opened.
            if (SelectedID > 0)
            {
                var dtItem = MineNolication.Database.GroupsOfCurrentHome.Find(g => g.GroupID == SelectedID);
                await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageGroupPage(EntityGroupsHelper.GroupDBItemToGroup(dtItem)));
            }
        }

        /// <summary>
        /// Delete an existing item.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DeleteItem()
        {
            bool DeleteWasSuccessful = false;
            long SelectedID = 0;
            string SelectedText = "";
            foreach (TextCellViewModel itm in this.lvItems)
            {
                if (itm.IsSelected)
                {
                    SelectedID = itm.ID;
                    SelectedText = itm.Text;
                    break;
                }
            }

            if (SelectedID > 0)
            {
                // Uses the base-class overload with an empty second argument. On success the list
                // is reloaded, which replaces every cell and so drops the selection.
                DeleteWasSuccessful = await DeleteItem(SelectedID, "", SelectedText, EntityType.Groups);
                if (DeleteWasSuccessful)
                {
                    ReloadItemsFromDatabase();
                }
            }

            return DeleteWasSuccessful;
        }
    }
    #endregion
}
    #endregion
