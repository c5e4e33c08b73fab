/*
 * Backs one row of a scenes list and runs that scene. Each bindable field raises a change
 * notification only when its value actually changes. The row's action command calls RunScene.
 * RunScene shows a waiting text in Messages and asks the cloud command service to activate the
 * scene. It then also activates the scene through the local UDP server singleton, and finally
 * shows either the saved MessagesBackup text or an error. UpdateTriggersAreEnabledForScene reads
 * the scene, replaces its trigger flag and stores it back, reporting whether both calls succeeded.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Pages;


namespace Jalvabex.Mobile.Core
{
    public class SceneCellViewModel : SolidBaseViewModel
    {
        private string description;
        private string status;
        private string messages;
        /// <summary>
        /// Created once in the constructor with the account access token current at that moment;
        /// RunScene uses it for the cloud activation call.
        /// </summary>
        private HomeCloudCommandServiceBusiness HCCommBiz;
        private long sceneID;
        private int triggersCount;
        private bool triggersAreEnabled;
        private bool flaggedForDeletion;
        private ICommand actionImageCommand;
        /// <summary>
        /// Text that RunScene puts back into Messages once the activation call returns, replacing
        /// the waiting text.
        /// </summary>
        private string messagesBackup;

        public long SceneID
        {
            get
            {
                return sceneID;
            }
            set
            {
                // The early return stops bound views from getting a change notification when the
                // same ID is assigned again.
                if(sceneID == value)
                {
                    return;
                }

                sceneID = value;
                OnPropertyChanged("SceneID");
            }
        }

        public int TriggersCount
        {
            get
            {
                return triggersCount;
            }
            set
            {
                if(triggersCount == value)
                {
                    return;
                }

                triggersCount = value;
                OnPropertyChanged("TriggersCount");
            }
        }

        public bool TriggersAreEnabled
        {
            get
            {
                return triggersAreEnabled;
            }
            set
            {
                if(triggersAreEnabled == value)
                {
                    return;
                }

                triggersAreEnabled = value;
                OnPropertyChanged("TriggersAreEnabled");
            }
        }

        public bool FlaggedForDeletion
        {
            get
            {
                return flaggedForDeletion;
            }
            set
            {
                if(flaggedForDeletion == value)
                {
                    return;
                }

                flaggedForDeletion = value;
                OnPropertyChanged("FlaggedForDeletion");
            }
        }

        public ICommand ActionImageCommand
        {
            get
            {
                return actionImageCommand;
            }

            private set
            {
                // object.Equals handles a null current command, so the first assignment from the
                // constructor still notifies.
                if (object.Equals(actionImageCommand, value))
                {
                    return;
                }

                actionImageCommand = value;
                OnPropertyChanged("ActionImageCommand");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                // Ordinal comparison is case-sensitive and treats two nulls as equal, so only a
                // real text change reaches SetProperty.
                if (string.Equals(description, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref description, value, "Description");
            }
        }

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                if (string.Equals(status, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref status, value, "Status");
            }
        }

        public string Messages
        {
            get
            {
                return messages;
            }

            set
            {
                if (string.Equals(messages, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref messages, value, "Messages");
            }
        }

        public string MessagesBackup
        {
            get
            {
                return messagesBackup;
            }

            set
            {
                if (string.Equals(messagesBackup, value, StringComparison.Ordinal))
                {
                    return;
                }

                messagesBackup = value;
                OnPropertyChanged("MessagesBackup");
            }
        }

        public SceneCellViewModel()
        {
            HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);

            // Binds the cell's action image tap to RunScene for this cell's SceneID.
            ActionImageCommand = new Command<long>(async (sceneID) =>
            {
                await RunScene();
            });
        }

        public async Task RunScene()
        {
            // The waiting text stays visible for the whole awaited cloud call.
            Messages = StringResources.Instance.MainPage.RunningCommandPleaseWait;

            CommandResponse response = await HCCommBiz.ActivateScene(SceneID);

            Messages = MessagesBackup;

            bool isSuccess = ResponseContractHelper.CommandResponseIsSuccess(response);
            // The local activation runs after the cloud response whatever its outcome. The error
            // text appears only when both routes fail, so a failed cloud call with a successful
            // local activation still ends with MessagesBackup shown.
            bool internalActivationIsSuccess = UDPManager_Server.Instance.ActivateScene(SceneID);

            if (!isSuccess && !internalActivationIsSuccess)
            {
                Messages = StringResources.Instance.ScenesPage.ErrorRunningTheScene;
            }
            else
            {
                Messages = MessagesBackup;
            }
        }

        /// <summary>
        /// Returns true only when the scene could be read and the updated scene was stored; a
        /// failed read skips the store and returns false. The local TriggersAreEnabled property is
        /// not changed here.
        /// </summary>
        public async Task<bool> UpdateTriggersAreEnabledForScene(bool triggersAreEnabled)
        {
            Messages = StringResources.Instance.MainPage.RunningCommandPleaseWait;

            bool triggersAreEnabledUpdated = false;

            var sceneWithTriggersAreEnabled = await HCSBiz.GetScene(SceneID);
            triggersAreEnabledUpdated = ResponseContractHelper.ResponseIsSuccess(sceneWithTriggersAreEnabled.ResponseStatus);

            if (triggersAreEnabledUpdated)
            {
                sceneWithTriggersAreEnabled.Scene.TriggersAreEnabled = triggersAreEnabled;
                // Stores the whole scene object as it was read, with only its trigger flag
                // replaced.
                triggersAreEnabledUpdated = ResponseContractHelper.ResponseIsSuccess((await HCSBiz.StoreScene(sceneWithTriggersAreEnabled.Scene)).ResponseStatus);
            }

            return triggersAreEnabledUpdated;
        }
    }
}
