/*
 * Builds the top-level settings menu and handles a tap on one of its entries. The constructor adds
 * entries according to whether a current home exists, whether the user owns it, and the project
 * feature flags. A tap refreshes the data that entry needs from the cloud behind a loading dialog,
 * then pushes the matching settings page. Any failure, reported or thrown, ends in a retry prompt,
 * and accepting it runs the same entry again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Xamarin.Forms;
using Acr.UserDialogs;

using Jalvabex;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Core.Utilities;

namespace Jalvabex.Mobile.PageModels
{
    public class SettingsPageModel : SettingEntitiesBasePageModel
    {
        #region Private Fields
        /// <summary>
        /// A plain List raises no collection-change events, so the menu is built once in the
        /// constructor and not changed afterwards.
        /// </summary>
        private List<Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel> _lvItems;
        private bool _IsGuestAccount;
        #endregion

        #region Public Properties
        public List<Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel> lvItems
        {
            get { return _lvItems; }
            private set
            {
                if (Equals(_lvItems, value))
                {
                    return;
                }
                _lvItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool IsGuestAccount
        {
            get { return _IsGuestAccount; }
            private set
            {
                if (_IsGuestAccount == value)
                    return;
                _IsGuestAccount = value;
                OnPropertyChanged("IsGuestAccount");
            }
        }

        #endregion

        #region Constructor
        public SettingsPageModel()
        {
            // This is true only when a current home exists and the user does not own it. HomeID 0
            // gives false even though IsOwner is false.
            IsGuestAccount = (MineNolication.Database.CurrentHome.HomeID > 0 && !(MineNolication.Database.CurrentHome.IsOwner));

            lvItems = new List<Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel>();

            // The numeric IDs 1 to 7 are the keys that ProcessSelectedItem branches on, so an
            // entry's ID and its branch must match. My Account is always listed.
            lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 1, Text = StringResources.Instance.Common.MyAccount, Detail = StringResources.Instance.MyAccount.MyAccountSettingsDetails, IconName = "res:Images.Settings.MyAccount.svg" });
            // Without a current home, My Account is the only entry.
            if (MineNolication.Database.CurrentHome.HomeID > 0)
            {
                lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 2, Text = StringResources.Instance.Common.Homes, Detail = StringResources.Instance.HomesPage.HomesSettingsDetails, IconName = "res:Images.Settings.Homes.svg" });
                // Owners also get Groups and Devices. Scenes, Guests and Access Control each
                // depend on their own ProjectSettings flag.
                if (MineNolication.Database.CurrentHome.IsOwner)
                {
                    lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 3, Text = StringResources.Instance.Common.Groups, Detail = StringResources.Instance.GroupsPage.GroupsSettingsDetails, IconName = "res:Images.Settings.Groups.svg" });
                    lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 4, Text = StringResources.Instance.Common.Devices, Detail = StringResources.Instance.DevicesPage.DevicesSettingsDetails, IconName = "res:Images.Settings.Devices.svg" });
                    if (ProjectSettings.Instance.HasScenesManagement)
                    {
                        lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 5, Text = StringResources.Instance.Common.Scenes, Detail = StringResources.Instance.ScenesPage.ScenesSettingsDetails, IconName = "res:Images.Settings.Scenes.svg" });
                    }

                    if (ProjectSettings.Instance.HasGuestAccountsManagement)
                    {
                        lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 6, Text = StringResources.Instance.Common.Guests, Detail = StringResources.Instance.GuestsPage.GuestsSettingsDetails, IconName = "res:Images.Settings.Guests.svg" });
                    }

                    if (ProjectSettings.Instance.HasAccessControlManagement)
                    {
                        lvItems.Add(new Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel() { ID = 7, Text = StringResources.Instance.Common.AccessControl, Detail = StringResources.Instance.AccessControlUsersPage.AccessControlUsersSettingsDetails, IconName = "res:Images.Settings.AccessControl.svg" });
                    }
                }
            }


        }
        #endregion

        #region Public Methods
        public async Task ProcessSelectedItem(Jalvabex.Mobile.ViewModels.TextWithAnyDetailAnyIconCellViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                foreach (var m in lvItems)
                {
                    // Highlights only the tapped entry, then pauses 50 ms before the loading
                    // dialog is shown.
                    m.IsSelected = (m.ID == selectedItem.ID);
                }

                await Task.Delay(50);

                bool Result = false;
                UserDialogs.Instance.ShowLoading(StringResources.Instance.Common.PleaseWait);
                try
                {
                    if (selectedItem.ID == 1)
                    {
                        // The account page opens even when the cloud reload fails, and it receives
                        // that outcome as its argument.
                        Result = await ReloadAccountInformationFromCloud();
                        await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageMyAccountPage(Result));
                        Result = true;  //un error desde la nube ya no es problema
                    }
                    else if (selectedItem.ID == 2)
                    {
                        // The Homes page opens only if both homes and time zones reload. A failure
                        // in either one leaves Result false.
                        Result = await ReloadHomesFromCloud();
                        if (Result)
                        {
                            Result = await ReloadTimeZones();
                            if (Result)
                            {
                                await JalvabexNavigation.Instance.PushPageFromModel<SettingsHomesPageModel>();
                            }
                        }
                    }
                    else if (selectedItem.ID == 3)
                    {
                        Result = await ReloadGroupsFromCloud();
                        if (Result)
                        {
                            await JalvabexNavigation.Instance.PushPageFromModel<SettingsGroupsPageModel>();
                        }
                    }
                    else if (selectedItem.ID == 4)
                    {
                        Result = await ReloadDevicesAndEndpointsFromCloud();
                        if (Result)
                        {
                            // Metering categories are fetched only when none are stored locally.
                            // Their result is not checked, so a failure there neither blocks the
                            // Devices page nor triggers the retry prompt.
                            if (MineNolication.Database.MeteringCategories.Count == 0)
                            {
                                await RetrieveMeteringCategoriesForAccount();
                            }

                            await JalvabexNavigation.Instance.PushPageFromModel<SettingsDevicesPageModel>();
                        }
                    }
                    else if (selectedItem.ID == 5)
                    {
                        Result = await ReloadScenesFromCloud();
                        if (Result)
                        {
                            await JalvabexNavigation.Instance.PushPageFromModel<SettingsScenesPageModel>();
                        }
                    }
                    else if (selectedItem.ID == 6)
                    {
                        Result = await ReloadGuestAccountsFromCloud();
                        if (Result)
                        {
                            await JalvabexNavigation.Instance.PushPageFromModel<SettingsGuestsPageModel>();
                        }
                    }
                    else if (selectedItem.ID == 7)
                    {
                        // Access Control needs three successful reloads in order: access-control
                        // accounts, guest accounts, then door locks. The first failure stops the
                        // chain.
                        Result = await ReloadAccessControlAccountsFromCloud();
                        if (Result)
                        {
                            Result = await ReloadGuestAccountsFromCloud();
                            if (Result)
                            {
                                Result = await ReloadDoorlocksForTheAccount();
                                if (Result)
                                {
                                    await JalvabexNavigation.Instance.PushPageFromModel<SettingsAccessControlUsersPageModel>();
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception from a reload or a navigation counts as a failure and leads to
                    // the retry prompt. A tapped ID outside 1 to 7 also leaves Result false.
                    Result = false;
                }
                finally
                {
                    // The selection is cleared and the loading dialog hidden on every path,
                    // including after an exception.
                    selectedItem.IsSelected = false;
                    UserDialogs.Instance.HideLoading();

                    if (!Result)
                    {
                        // Accepting the prompt calls this method again with the same item, nesting
                        // one call per retry. The loop ends when an attempt succeeds or the user
                        // declines.
                        var TryAgainPlease = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry,
                                                                                    StringResources.Instance.Common.CloudErrorOperation,
                                                                                    StringResources.Instance.Common.Retry);
                        if (TryAgainPlease)
                        {
                            await ProcessSelectedItem(selectedItem);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
