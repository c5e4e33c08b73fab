/*
 * Backs the scenes settings list for the current home. Every row has a play icon bound to one
 * shared command. That command asks for confirmation, then activates the scene through the cloud
 * service and over UDP. Selection, add, edit and delete work as in the other settings lists, and a
 * successful delete rebuilds the list from the database.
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
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core.UDPHandling;

namespace Jalvabex.Mobile.PageModels
{
    public class SettingsScenesPageModel : SettingEntitiesBasePageModel
    {
        #region Private Fields
        private ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithRightClickeableIconCellViewModel> _lvItems;

        /// <summary>
        /// This single command instance is shared by every row, and its parameter is a scene ID.
        /// </summary>
        private Command RunSceneCommand;

        /// <summary>
        /// Created on first use from the account's access token.
        /// </summary>
        private HomeCloudCommandServiceBusiness HCCommBiz;
        #endregion

        #region Public Properties
        public ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithRightClickeableIconCellViewModel> lvItems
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
        public SettingsScenesPageModel()
        {
            lvItems = new ObservableCollection<Jalvabex.Mobile.ViewModels.TextWithRightClickeableIconCellViewModel>();

            // The bool returned by RunScene is discarded here, so the row gets no success or
            // failure result.
            this.RunSceneCommand = new Command<long>(async (long sceneID) =>
                                                    {
                                                        await this.RunScene(sceneID);
                                                    });

            ReloadItemsFromDatabase();
        }
        #endregion

        #region Private Methods
        private void InitCommandServiceBiz()
        {
            // The service is built only once. A token that changes after first use is not passed
            // to this instance.
            if (HCCommBiz == null)
                HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
        }

        private async Task<bool> RunScene(long sceneID)
        {
            // Both flags start true, so declining the confirmation returns true.
            bool Result = true;
            bool ResultUDP = true;

            var ConfirmRun = await UserDialogsHelper.ConfirmDialog("", StringResources.Instance.ScenesPage.RunScenePrompt, "");
            if (ConfirmRun)
            {
                this.InitCommandServiceBiz();
                var Response = await this.HCCommBiz.ActivateScene(sceneID);
                Result = ResponseContractHelper.CommandResponseIsSuccess(Response);

                // UDP activation runs whatever the cloud result was, and the method reports
                // success if either path succeeds. For example, a cloud failure with UDP true
                // returns true.
                ResultUDP = UDPManager_Server.Instance.ActivateScene(sceneID);
            }

            return Result || ResultUDP;
        }
        #endregion
        
        #region Public Methods
        public void ReloadItemsFromDatabase()
        {
            lvItems.Clear();
            foreach (var sn in MineNolication.Database.ScenesOfCurrentHome)
            {
                // Each row's ID is the SceneID, and all rows share RunSceneCommand.
                lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithRightClickeableIconCellViewModel() { ID = sn.SceneID, Text = sn.Description, IconName = "res:Images.ScenePlay.svg", CmdImgClicked = this.RunSceneCommand });
            }           
        }

        /// <summary>
        /// Returns 0 for a null item and 1 when an already selected row is deselected. Returns 2
        /// when this row becomes the only selected one.
        /// </summary>
        public byte ProcessSelectedItem(Jalvabex.Mobile.ViewModels.TextWithRightClickeableIconCellViewModel selectedItem)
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
            // Passing null opens the scene page for a new scene.
            await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageScenePage(null));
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
                // The scene is looked up by ID among the current home's scenes and converted with
                // EntityScenesHelper for the manage page.
                var SceneObj = MineNolication.Database.ScenesOfCurrentHome.Find((SceneDBItem sn) => { return sn.SceneID == SelectedID; });
                await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageScenePage(EntityScenesHelper.SceneDBItemToScene(SceneObj)));
            }
        }

        public async Task<bool> DeleteItem()
        {
            bool Result = false;

            long SceneID = 0;
            string SceneDescription = "";

            foreach (var m in lvItems)
            {
                if (m.IsSelected)
                {
                    SceneID = (long)m.ID;
                    SceneDescription = m.Text;
                    break;
                }
            }

            // A scene ID of 0 means nothing is selected. The list is reloaded only after a
            // successful delete.
            if (SceneID > 0)
            {
                Result = await DeleteItem(SceneID, "", SceneDescription, EntityType.Scenes, "", false);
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
