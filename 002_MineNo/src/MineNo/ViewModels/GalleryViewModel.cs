/*
 * Lists the picture and video files found in two app directories, tracks which cell is selected,
 * and deletes or renames the selected file. ReloadItemsFromFileDirectory fills two parallel
 * collections: display cells in lvItems and FileInfoModel records in itemList. GetFileInfoModel
 * joins the two by file name. ProcessSelectedItem sets the selection flags that
 * DeleteSelectedItem, ChangeFileName and GetSelectedFile later scan. Both file operations confirm
 * with the user, call IFileManagement from DependencyService, and reload both collections after
 * success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.Core.Interfaces;
using Xamarin.Forms;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Utilities;
using MineNo.Models;
using MineNo.LordaNo;

namespace MineNo.ViewModels
{
    public class GalleryViewModel : JalvabexBasePageModel
    {
        #region Public properties

        private ObservableCollection<BaseCellViewModel> _lvItems;

        public ObservableCollection<BaseCellViewModel> lvItems
        {
            get { return _lvItems; }
            // Setting the same instance raises no notification. The list's contents change in
            // place through Clear and Add.
            private set
            {
                if (Equals(_lvItems, value)) return;
                _lvItems = value;
                OnPropertyChanged(nameof(lvItems));
            }
        }

        #endregion

        /// <summary>
        /// Holds the file records behind lvItems in the same order as the cells: pictures first,
        /// then videos.
        /// </summary>
        List<FileInfoModel> itemList;

        public GalleryViewModel()
        {
            itemList = new List<FileInfoModel>();
            lvItems = new ObservableCollection<BaseCellViewModel>();
            ReloadItemsFromFileDirectory();
        }

        public void ReloadItemsFromFileDirectory()
        {
            // Both collections are emptied first so entries never accumulate across reloads. The
            // old cell objects, with their selection flags, are discarded.
            lvItems.Clear();
            itemList.Clear();

            List<FileInfoModel> list_pictures = DependencyService.Get<IFileManagement>().GetFilesFromDirectory(FunApi.Singleton().DefaultPicturesDirectory);
            List<FileInfoModel> list_videos = DependencyService.Get<IFileManagement>().GetFilesFromDirectory(FunApi.Singleton().DefaultVideosDirectory);

            // The ID counter runs on across both loops. With 2 pictures and 3 videos, the cells
            // get 0 and 1, then 2, 3 and 4.
            int id = 0;
            foreach (var item in list_pictures)
            {
                item.FileType = FileInfoModelType.Image;
                var newItem = new BaseCellViewModel();
                newItem.ID = id++;
                // IDStr stores the file name, which is the key GetFileInfoModel later matches on.
                newItem.IDStr = item.Name;
                newItem.Text = item.Name;
                newItem.Detail = item.CreationDateTime.ToString("dd-MM-yyyy");
                lvItems.Add(newItem);
            }
            itemList.AddRange(list_pictures);

            foreach (var item in list_videos)
            {
                item.FileType = FileInfoModelType.Video;
                var newItem = new BaseCellViewModel();
                newItem.ID = id++;
                newItem.IDStr = item.Name;
                newItem.Text = item.Name;
                newItem.Detail = item.CreationDateTime.ToString("dd-MM-yyyy");
                lvItems.Add(newItem);
            }
            itemList.AddRange(list_videos);
        }

        private FileInfoModel GetFileInfoModel(BaseCellViewModel baseModel)
        {
            // Returns the first record with a matching name, or null. If a picture and a video
            // share a name, the picture is returned because pictures are added first.
            return itemList.Find(x => x.Name.Equals(baseModel.IDStr));
        }

        public override void PopCurrentPageFromModel(bool modal)
        {
            base.PopCurrentPageFromModel(modal);
        }

        public async Task<bool> DeleteSelectedItem()
        {
            bool Result = false;
            string itemName = "";
            long itemID = -1;
            FileInfoModel fileInfo = null;
            foreach (var item in lvItems)
            {
                if (item.IsSelected)
                {
                    itemID = item.ID;
                    itemName = item.Text;
                    fileInfo = GetFileInfoModel(item);
                    break;
                }
            }

            // If nothing is selected, itemID stays -1; if the record is missing, fileInfo stays
            // null. Either way no dialog appears and false is returned.
            if (itemID >= 0 && fileInfo != null)
            {
                string message = string.Format(StringResources.Instance.Common.PromptDeleteItem, itemName);
                var resultPrompt = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.ConfirmOperation, message);
                if (resultPrompt)
                {
                    Result = DependencyService.Get<IFileManagement>().DeleteFileFullPath(fileInfo.FullPath);
                }
                // Result stays false when the user declines, so the reload follows only a
                // confirmed, successful delete.
                if (Result)
                {
                    ReloadItemsFromFileDirectory();
                }
            }

            return Result;
        }

        public bool ProcessSelectedItem(BaseCellViewModel selectedItem)
        {
            if (selectedItem == null)
                return true; //Events are fired when we are loading the list for first time and it crashes when selectedItem is null

            //If is already selected, unselecte it and return
            if (selectedItem.IsSelected)
            {
                selectedItem.IsSelected = false;
                // False tells the caller the tap cleared the selection; true means a new selection
                // or the null case.
                return false;
            }

            //Select new item and unselect the others in the list
            foreach (var item in lvItems)
            {
                // Matching is by ID, not by reference, so a stale cell from before a reload still
                // selects the current cell with its ID.
                item.IsSelected = (item.ID == selectedItem.ID);
            }

            return true;
        }

        public FileInfoModel GetSelectedFile()
        {
            // Stays null when no cell is selected or the selected cell's name has no record.
            FileInfoModel Result = null;
            foreach (var item in lvItems)
            {
                if (item.IsSelected)
                {
                    Result = GetFileInfoModel(item);
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// The selected cell only gates the prompt and supplies the name in it. The rename itself
        /// uses the two paths passed in, not fileInfo.FullPath.
        /// </summary>
        public async Task<bool> ChangeFileName(string originalFullPath, string newFullPath)
        {
            bool Result = false;
            string itemName = "";
            long itemID = -1;
            FileInfoModel fileInfo = null;
            foreach (var item in lvItems)
            {
                if (item.IsSelected)
                {
                    itemID = item.ID;
                    itemName = item.Text;
                    fileInfo = GetFileInfoModel(item);
                    break;
                }
            }

            if (itemID >= 0 && fileInfo != null)
            {
                string message = string.Format(StringResources.Instance.Common.PromptEditNameItem, itemName);
                var resultPrompt = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Confirm, message);
                if (resultPrompt)
                {
                    Result = DependencyService.Get<IFileManagement>().EditFileName(originalFullPath, newFullPath);
                }
                // As with delete, the list is rebuilt only after a confirmed, successful rename.
                if (Result)
                {
                    ReloadItemsFromFileDirectory();
                }
            }

            return Result;
        }
    }
}
