/*
 * Validates and saves a group of the current home. The page sets IsGroupDescriptionValid, and
 * CanSaveGroup then checks the name against the cached groups and sets ErrorMessageText.
 * StoreGroup sends the group to the cloud and reloads the group cache on success.
 */
using System;
using System.Threading.Tasks;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class ManageGroupViewModel : BaseViewModel
	{
		private bool isGroupDescriptionValid;
		public bool IsGroupDescriptionValid {
			get {
				return isGroupDescriptionValid;
			}
			set {
				if (isGroupDescriptionValid == value) {
					return;
				}
				this.SetPropertyChanged (ref isGroupDescriptionValid, value);
				OnPropertyChanged ("IsGroupDescriptionValid");
			}
		}

		/// <summary>
		/// Indicates if there a group with same description in the current list of Database.GroupsOfCurrentHome
		/// </summary>
		/// <returns><c>true</c>, if group description already taken <c>false</c> otherwise.</returns>
		/// <param name="group">Group.</param>
		public bool IsDuplicatedGroup(Group group)
		{
			foreach (var item in MineNolication.Database.GroupsOfCurrentHome)
			{
				// Names are compared ignoring case, and a group with the same ID is skipped. So
				// renaming group 3 from "Kitchen" to "kitchen" is allowed, while a new group named
				// "KITCHEN" is a duplicate.
				if (item.Description.ToLower() == group.Description.ToLower() && item.GroupID!=group.GroupID)
				{
					return true;
				}
			}

			return false;
		}

		public async Task<bool> StoreGroup(Group group)
        {
            var responseStore = await HCSBiz.StoreGroup(group);
            bool rslt = ResponseContractHelper.ResponseIsSuccess(responseStore.ResponseStatus);
            if (rslt)
            {
                // The cache is refreshed only after a successful store, and the result is then
                // that of the reload.
                rslt = await ReloadGroupsFromCloud();
            }

            return rslt;
        }

		//Validation
		public bool CanSaveGroup(long groupID, string groupDescription)
		{
			// Clearing the message first hides any earlier error when validation passes.
			ErrorMessageText = "";

			if (IsGroupDescriptionValid)
			{
				//verify duplicated description
				foreach (var item in MineNolication.Database.GroupsOfCurrentHome)
				{
					if (item.Description.ToLower() == groupDescription.ToLower() && item.GroupID != groupID)
					{
						ErrorMessageText = StringResources.Instance.GroupsPage.DuplicatedGroupName;
						return false;
					}
				}
			}
			else
			{
				ErrorMessageText = StringResources.Instance.GroupsPage.GroupNameIsMandatory;
				return false;
			}

			return true;
		}

		public ManageGroupViewModel()
		{
		}
	}
}
