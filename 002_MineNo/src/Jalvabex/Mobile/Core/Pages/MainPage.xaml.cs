/*
 * Drives the app's main screen: a slide-out side menu (homes or groups list, notifications,
 * options) beside a content area that shows devices and scenes as stacks of item views, or an
 * empty state with a start button that opens device setup. Data comes from MainViewModel through
 * change flags. On first appearance and on each ListOfEntitiesWasUpdated message, the page reads
 * those flags, clears the device stack at once, and rebuilds devices and scenes in a one-shot 500
 * ms timer. Tapping an item expands it and collapses every other item in both lists, and each
 * stack's height is recomputed from its item count plus the expanded height.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.PageModels;
using SlideOverKit;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Pages;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;

namespace Jalvabex.Mobile.Core.Pages
{
	public partial class MainPage : ContentPage 
	{
        /// <summary>
        /// Set in the constructor and cleared after the first OnAppearing, so the initial data load
        /// and the pop-ups run once per page instance rather than on every return from a modal
        /// page.
        /// </summary>
        bool DoOnAppearing;
        /// <summary>
        /// True only while UpdateListOfEntitiesAfterDataPacket runs on the main thread; ShowMenu
        /// checks it and does nothing during that time. The rebuild it starts is deferred to a
        /// timer, so the flag is already false when the item views are added.
        /// </summary>
        bool IsRefreshingEntities;
        bool IsMenuShowing;
        bool ForceFullReload;
        /// <summary>
        /// True when lvHomesAndGroups is bound to model.lvGroups, false when it is bound to
        /// model.lvHomes; OnlvHomesAndGroupsItemSelected uses it to decide whether a tapped row is
        /// a group or a home.
        /// </summary>
        bool IsShowingGroups;
        /// <summary>
        /// Extra height taken by the one expanded device item, or 0 when none is expanded; added
        /// into lvEndpoints.HeightRequest. At most one of this and ExpandedViewHeightForScene is
        /// non-zero after a tap, because tapping in one list collapses the other.
        /// </summary>
        double ExpandedViewHeightForDevice = 0;
        double ExpandedViewHeightForScene = 0;
        double sizeForBtnMenu;
        MainViewModel model;
        /// <summary>
        /// Snapshot of the model's scene cells that the scenes stack and its height are built from;
        /// replaced only when the model reports lvScenesItemsWasModified.
        /// </summary>
        List<SceneCellViewModel> lvScenesItemsCopy;
        HeaderForLists lyEndpointsHeader;
        HeaderForLists lyScenesHeader;
        /// <summary>
        /// Used as a list: index 0 holds lyEndpointsHeader and every later child is an
        /// EndpointItemView, which is why the clearing loop removes from index 1.
        /// </summary>
        StackLayout lvEndpoints;
        StackLayout lvScenes;
        Command OnEndpointTappedCommand;
        Command OnSceneTappedCommand;
        ActivityIndicator aiPleaseWait;
        IFirmwareManager FirmareMgr;
        /// <summary>
        /// Number of EndpointItemView children added in the last rebuild;
        /// CalculateEndpointsContentViewHeightRequest multiplies it by the item height.
        /// </summary>
        int cctvCount = 0;

        public MainPage()
        {
            InitializeComponent();

            // The full type name string matches the form passed to
            // NavigationHelper.CanPushModalPage for other pages.
            ClassId = "Jalvabex.Mobile.Core.Pages.MainPage";

            // The same instance is kept in model so handlers can read and reset its change flags
            // directly.
            this.BindingContext = model = new MainViewModel();

			// Colour mappings are "source=target" pairs; red in the menu SVG is replaced by the
			// customer colour plus its transparency suffix, and the selected state uses the light
			// customer colour.
			btnMenu.ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;
            btnMenu.ColorMappingSelected = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;

            IsMenuShowing = true;

            IsRefreshingEntities = false;

            // InitMainMenu sets up the menu and its list before BuildOptionsMenu, which relies on
            // lyOptionsContainer existing, and before InitEndpointsAndScenesListView creates the
            // stacks that later updates fill.
            InitMainMenu();

            BuildOptionsMenu();

            InitEndpointsAndScenesListView();

            lblHello.TextColor = ResourceDictionaryHelper.Instance.CustomerColor;

            lblNoDevicesYet.TextColor = ResourceDictionaryHelper.Instance.CustomerColor;      
            lblNoDevicesYet.Text = StringResources.Instance.MainPage.NoDevicesRegisteredYet;

			btnStartWizard.Text = StringResources.Instance.Common.Start;

            if (!ProjectSettings.Instance.HasAccessControlManagement)
            {
                // Without access control management the fourth row of the top grid is dropped and
                // the menu's top block is given a fixed height of 120; that height is later
                // subtracted in InitMainMenu when sizing the homes and groups list.
                gridForTop.RowDefinitions.RemoveAt(3);

                lyMenuContainer_Top.HeightRequest = 120; 

            }

            sizeForBtnMenu = 45;
            // Narrow screen types get a smaller square menu button; other screens keep the 45 set
            // just above.
            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
            {
                sizeForBtnMenu = 38;

                btnMenu.WidthRequest = sizeForBtnMenu;
                btnMenu.HeightRequest = btnMenu.WidthRequest;
            }

            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                btnMenu.TranslationY = 10;
                lblTitle.TranslationY = 10;
            }


            DoOnAppearing = true;

            // ListOfEntitiesWasUpdated is raised by MainViewModel from outside the UI thread as
            // far as this page knows, so the update is posted to the main thread and wrapped in
            // IsRefreshingEntities to block the menu from opening meanwhile.
            MessagingCenter.Subscribe<MainViewModel>(this, model.ListOfEntitiesWasUpdated, (sender) => {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    IsRefreshingEntities = true;
                    UpdateListOfEntitiesAfterDataPacket();
                    IsRefreshingEntities = false;
                });

            });

            // Any EndpointCellViewModel can request the camera; the int parameter is ignored and a
            // new CameraPage is pushed modally without animation.
            MessagingCenter.Subscribe<EndpointCellViewModel, int>(this, "GoToCamera", async (sender, param) => {
                await Navigation.PushModalAsync(new CameraPage(), false);
            });

            // Registers this page's navigation stack as the one JalvabexNavigation uses, for
            // example for PushPageFromModel in the options menu.
            JalvabexNavigation.Instance.Navigator = Navigation;    
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (DoOnAppearing == true)
            {

                // Loads initial values before the first list update, so the change flags that
                // UpdateListOfEntitiesAfterDataPacket reads are populated.
                model.SetInitialData();

                IsRefreshingEntities = true;
                UpdateListOfEntitiesAfterDataPacket();
                IsRefreshingEntities = false;

                DoOnAppearing = false;
                // Set after the first update has already computed its own reload mode, so it
                // applies to the next update, such as one after a home or group change. If the
                // pending timer from this first update was itself a full reload, it clears this
                // flag again when it fires.
                ForceFullReload = true;

                ShowAssessPopUp();
                ShowPopUpNotification();
            }
        }

        /// <summary>
        /// Called from outside the page once homes are synchronized; only after the lists are
        /// refreshed does it set SV_CanRunGetDataPacket, allowing data packet polling to start.
        /// </summary>
        public void TaskAfterSynchronizingHomes()
        {
            model.SetValuesToMainEntitiesForInitialLoad();
            UpdateListOfEntitiesAfterDataPacket();

            ResizeSVGImagesForiOS();

            MineNolication.Database.SV_CanRunGetDataPacket = true;
        }

        public void CanScrollMainPage(bool canScroll)
        {
            // Lists scroll only when canScroll is true; otherwise lyScrollForLists ignores
            // touches.
            lyScrollForLists.InputTransparent = !canScroll;
        }

        void ResizeSVGImagesForiOS()
        {
            // Setting each Svg to null and then back to the same resource makes the images load
            // again, which is done only on iOS after homes are synchronized.
            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                btnMenu.Svg = null;
                imgMenuHome.Svg = null;
                imgMenuNotifications.Svg = null;
                btnSelectHome.Svg = null;

                btnMenu.Svg = "res:Images.MainMenu.svg";
                imgMenuHome.Svg = "res:Images.HomeMainMenu.svg";
                imgMenuNotifications.Svg = "res:Images.OptionsNotifications.svg";
                btnSelectHome.Svg = "res:Images.ArrowDown.svg";
            }

        }

        void BuildOptionsMenu()
        {
            lblOptionsTitle.Text = StringResources.Instance.MainPage.Options;
            lblUsageRecords.Text = StringResources.Instance.DevicesPage.UsageRecords;
            lblSettings.Text = StringResources.Instance.MainPage.Settings;
            lblHelp.Text = StringResources.Instance.MainPage.Help + " & " + StringResources.Instance.MainPage.About;

            // One recognizer is shared by the settings, help and (optionally) usage records rows;
            // lyOptionsTapped_Tapped tells them apart by comparing sender.
            TapGestureRecognizer optionTap = new TapGestureRecognizer();
            optionTap.Tapped += lyOptionsTapped_Tapped;
            lySettings.GestureRecognizers.Add(optionTap);
            lyHelp.GestureRecognizers.Add(optionTap);

            if (ProjectSettings.Instance.HasUsageRecordsMenuOption)
            {
                lblUsageRecords.Text = StringResources.Instance.DevicesPage.UsageRecords;

                lyUsageRecords.GestureRecognizers.Add(optionTap);
            }
            else
            {
                // Without the usage records option both its row and the separator above it are
                // removed, which is why InitMainMenu uses the shorter options container height in
                // that case.
                lyOptionsContainer.Children.Remove(bvSeparatorFromUsageRecords);
                lyOptionsContainer.Children.Remove(lyUsageRecords);
            }

        }

        async void lyOptionsTapped_Tapped(object sender, EventArgs e)
        {
            // sender is always one of the option StackLayouts the shared recognizer was attached
            // to.
            StackLayout lyAux = sender as StackLayout;
            lyAux.BackgroundColor = MineNolication.SelectedListViewBackgroundColor;

            // The short delay lets the highlight colour render before navigation starts.
            await Task.Delay(50);

            try
            {
                if (sender == lyUsageRecords)
                {
                    // Guarded by NavigationHelper with the target page's type name, so a second
                    // tap does not push another copy of the same modal page.
                    if (NavigationHelper.CanPushModalPage(Navigation, "Jalvabex.Mobile.Core.Pages.UsageRecordsOptionsPage"))
                    {
                        await Navigation.PushModalAsync(new UsageRecordsOptionsPage(), false);
                    }
                }
                else if (sender == lySettings)
                {
                    await JalvabexNavigation.Instance.PushPageFromModel<SettingsPageModel>(true);
                }
                else if (sender == lyHelp)
                {
                    if (NavigationHelper.CanPushModalPage(Navigation, "Jalvabex.Mobile.Core.Pages.AboutPage"))
                    {
                        await Navigation.PushModalAsync(new Core.Pages.AboutPage(), false);
                    }
                }

            }
            finally
            {
                // In finally so the highlight is removed and the menu closed even when navigation
                // throws.
                lyAux.BackgroundColor = lyOptionsContainer.BackgroundColor;
                HideMenu();
            }

        }

        void InitMainMenu()
        {
            IsMenuShowing = false;

            // lyMainForGesture is a 30 percent black overlay shown over the content while the menu
            // is open; it is shifted right by the menu width so it does not cover the menu itself,
            // and it receives the swipe that closes the menu.
            lyMainForGesture.BackgroundColor = new Color(0, 0, 0, 0.3);
            lyMainForGesture.IsVisible = false;

            lyMainForGesture.TranslationX = MineNolication.MainPageMainMenuWidth;

            //this is the height of the top of the menu
            lyMainForGesture.TranslationY = 70;

            lyMainTop.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;

            lyMenuContainer.WidthRequest = MineNolication.MainPageMainMenuWidth;
            // Menu and main content both take the full screen height; the menu list height is
            // derived from this at the end of the method.
            lyMenuContainer.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize;

            lyMain.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize;
			lyMenuContainer_Top.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;

            // Each mapping replaces placeholder colours in the SVG; for example red in the home
            // icon becomes the light customer colour and green becomes the dark one.
            imgMenuHome.ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex;
            btnSelectHome.ColorMapping = "#000000=" + ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
            btnSelectHome.ColorMappingSelected = "#000000=" + ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;

			lblExtraInfo.TextColor = ResourceDictionaryHelper.Instance.CustomerColorDark;
			lblEntryCode.TextColor = ResourceDictionaryHelper.Instance.CustomerColorDark;

            // The notification icon starts in its no-new-notifications colours;
            // UpdateListOfEntitiesAfterDataPacket switches it when the model reports new ones.
            SetMappingForNotificationIcon(false);

            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                lyMenuContainer_Top.Padding = new Thickness(15, 35, 5, 10);
            }
            else
            {
                lyMenuContainer_Top.Padding = new Thickness(15, 15, 5, 10);
            }

            // On tablets groups get a permanent column (40 percent of screen width, lists 60
            // percent) and the menu list shows homes with no toggle button. On phones the
            // separator column is removed, the lists take the full width, and the menu list starts
            // on groups with btnSelectHome toggling to homes.
            if (MineNolication.IsTablet)
            {
                //THis is for Tablets

                lyForGroupsOnTabletSeparator.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize *0.4; 
                lyForGroupsOnTablet.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize *0.4;
                lyScrollForLists.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize *0.6;
                lyForGroupsOnTabletSeparator.BackgroundColor = CustomListView.ListViewSeparatorColor;

                headerForGroupsOnTable.SetTitle(StringResources.Instance.Common.Groups, true, ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons);
                headerForGroupsOnTable.HeightRequest =  MineNolication.ListViewHeaderHeight;
                headerForGroupsOnTable.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;

                lvGroupsOnTablet.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 72 - 45;

                btnSelectHome.IsVisible = false;

                headerForHomesAndGroups.SetTitle(StringResources.Instance.Common.Homes, false, Color.White);
                lvHomesAndGroups.ItemsSource = model.lvHomes;

                IsShowingGroups = false;

            }
            else
            {
                lyScrollForLists.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize;

                lyForDataHavingHome.Children.Remove(lyForGroupsOnTabletSeparator);

                headerForHomesAndGroups.SetTitle(StringResources.Instance.Common.Groups, false, Color.White);
                lvHomesAndGroups.ItemsSource = model.lvGroups;

                IsShowingGroups = true;
            }

            if (ProjectSettings.Instance.HasUsageRecordsMenuOption)
            {
                // Device.OnPlatform takes iOS, Android and Windows Phone values in that order; the
                // extra 48 per platform is room for the usage records row.
                lyOptionsContainer.HeightRequest = Xamarin.Forms.Device.OnPlatform<int>(174, 196, 196);
            }
            else
            {
                lyOptionsContainer.HeightRequest = Xamarin.Forms.Device.OnPlatform<int>(126, 148, 148);
            }

            // The menu list gets what remains below the top block and above the options block. For
            // example, with the no-access-control top of 120 and the Android options height of
            // 148, the list height is the screen height minus 268.
            lvHomesAndGroups.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - lyMenuContainer_Top.HeightRequest - lyOptionsContainer.HeightRequest;

        }

        /// <summary>
        /// Handles both the menu list and the tablet groups list. Any selection forces a full
        /// reload of the next update, because the visible devices and scenes change with the home
        /// or group.
        /// </summary>
        void OnlvHomesAndGroupsItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            TextWithAnyDetailCellViewModel selectedCell = e?.SelectedItem as TextWithAnyDetailCellViewModel;

            if (selectedCell != null)
            {
                ForceFullReload = true;

                if (sender == lvHomesAndGroups)
                {
                    if (IsShowingGroups)
                    {
                        // The same list shows groups or homes depending on IsShowingGroups, so the
                        // row's ID is passed to the matching model method.
                        model.SelectedGroupWasChanged(selectedCell.ID);
                    }
                    else
                    {
                        model.SelectedHomeWasChanged(selectedCell.ID);
                    }

                    HideMenu();
    
                }
                else if (sender == lvGroupsOnTablet)
                {
                    model.SelectedGroupWasChanged(selectedCell.ID);
                }

			}

            // Clearing the selection lets the same row be chosen again; the resulting event
            // arrives with a null SelectedItem, which the null check above ignores.
            if (sender is CustomListView)
            {
                (sender as CustomListView).SelectedItem = null;
            }
		}

		void InitEndpointsAndScenesListView()
        {
            // The parameter is unboxed straight to long, so each item view must pass its ID as a
            // boxed long; a boxed int would throw InvalidCastException here.
            OnEndpointTappedCommand = new Command((endpointIDarg) => {
                ProcessEndpointTapped((long)endpointIDarg);
            });

            OnSceneTappedCommand = new Command((sceneIDarg) => {
                ProcessSceneTapped((long)sceneIDarg);
            });         

			lyEndpointsHeader = new HeaderForLists();
			lyEndpointsHeader.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
			lyEndpointsHeader.SetTitle(StringResources.Instance.Common.Devices, true, ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons);
			lyEndpointsHeader.HeightRequest = MineNolication.ListViewHeaderHeight;

            lvEndpoints = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
            };
            lvEndpoints.Children.Add(lyEndpointsHeader);

			lyScenesHeader = new HeaderForLists();
			lyScenesHeader.BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
			lyScenesHeader.SetTitle(StringResources.Instance.Common.Scenes, true, ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons);
			lyScenesHeader.HeightRequest = MineNolication.ListViewHeaderHeight;

            lvScenes = new StackLayout 
            {
                Padding = 0,
                Spacing = 0,
            };
            lvScenes.Children.Add(lyScenesHeader);

            // Placed between the device and scene stacks and pushed down by 40 percent of screen
            // height; it is shown only while a full reload is pending.
            aiPleaseWait = new ActivityIndicator
            {
                Color = ResourceDictionaryHelper.Instance.CustomerColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                IsRunning = false,
                IsVisible = false,
                TranslationY = MobileDeviceHelper.Instance.ScreenHeightSize * 0.4,

            };

            // The order of children sets the on-screen order: devices, then the wait indicator,
            // then scenes.
            lyContainerForLists.Children.Add(lvEndpoints);
            lyContainerForLists.Children.Add(aiPleaseWait);
            lyContainerForLists.Children.Add(lvScenes);
		}

        /// <summary>
        /// With new notifications, red and green map to white and black and blue map to the
        /// customer colour; without them, the dark customer colour is used for the same
        /// placeholders.
        /// </summary>
        void SetMappingForNotificationIcon(bool hasNotifications)
        {
            if (hasNotifications)
            {
                imgMenuNotifications.ColorMapping = "#FF0000=#FFFFFF;#00FF00=#FFFFFF;#000000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            }
            else
            {
                imgMenuNotifications.ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex + ";#000000=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex + ";#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorDarkAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
            }

            imgMenuNotifications.ColorMappingSelected = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#000000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency;
        }

        void DeselectItemsOnEndpointsList()
        {
            // Resetting the expanded height before collapsing the items keeps the next height
            // calculation from adding space for an item that is no longer open.
            ExpandedViewHeightForDevice = 0;

            foreach (View child in lvEndpoints.Children)
            {
                // The type check skips the header at index 0.
                if (child is EndpointItemView)
                {
                    ((EndpointItemView)child).UnselectItem();
                }
            }
        }

        void DeselectItemsOnScenesLists()
        {
            ExpandedViewHeightForScene = 0;

            foreach (View child in lvScenes.Children)
            {
                if (child is SceneItemView)
                {
                    ((SceneItemView)child).UnselectItem();
                }
            }
        }

        /// <summary>
        /// Keeps only the tapped device expanded: every scene is collapsed, every other device is
        /// collapsed, and the tapped device's ExpandedViewHeight is recorded. If no view has that
        /// ID the expanded height stays 0. Both heights are recomputed because the scenes list may
        /// have just lost its expanded item.
        /// </summary>
        void ProcessEndpointTapped(long endpointID)
        {
            DeselectItemsOnScenesLists();

            ExpandedViewHeightForDevice = 0;

            foreach (View child in lvEndpoints.Children)
            {
                if (child is EndpointItemView)
                {
                    EndpointItemView v = (EndpointItemView)child;
                    if (v.EndpointID == endpointID)
                    {
                        ExpandedViewHeightForDevice = v.ExpandedViewHeight;
                    }
                    else
                    {
                        v.UnselectItem();
                    }
                }
            }

            CalculateEndpointsContentViewHeightRequest();
            CalculateScenesContentViewHeightRequest();
        }

        /// <summary>
        /// Mirror of ProcessEndpointTapped for scenes: collapses all devices and every other scene,
        /// records the tapped scene's expanded height, then recomputes both stack heights.
        /// </summary>
        void ProcessSceneTapped(long sceneID)
        {
            DeselectItemsOnEndpointsList();

            ExpandedViewHeightForScene = 0;

            foreach (View child in lvScenes.Children)
            {
                if (child is SceneItemView)
                {
                    SceneItemView v = (SceneItemView)child;
                    if (v.SceneID == sceneID)
                    {
                        ExpandedViewHeightForScene = v.ExpandedViewHeight;
                    }
                    else
                    {
                        v.UnselectItem();
                    }
                }
            }

            CalculateEndpointsContentViewHeightRequest();
            CalculateScenesContentViewHeightRequest();
        }

        void UpdateListOfEntitiesAfterDataPacket()
        {
            // An invalid token ends the session: the model logs out and the app root becomes
            // WelcomePage, skipping every other update step.
            if (model.InvalidTokenLogoutRequired)
            {
                model.Logout();
                MineNolication.Current.MainPage = new WelcomePage();
                return;
            }

            // A selected home ID above 0 shows the lists; otherwise the greeting with the
            // account's first name is shown instead.
            lyForDataHavingHome.IsVisible = model.SelectedHomeID > 0;
            lyForDataWithNoHome.IsVisible = !lyForDataHavingHome.IsVisible;
            if (lyForDataWithNoHome.IsVisible)
            {
                lblHello.Text = string.Format(StringResources.Instance.Common.HelloFirstName, MineNolication.Database.Account.Firstname);
            }

            // Titles are refreshed only when homes or groups changed. On phones a selected group's
            // description is preferred for the title, falling back to the home description;
            // tablets always show the home, since groups have their own column.
            if (model.HomesWereChanged || model.GroupsWereChanged)
            {
                HomeDBItem aux = MineNolication.Database.CurrentHome;

                if (aux != null && aux.HomeID > 0)
                {
                    lblHomeName.Text = MineNolication.Database.CurrentHome.Description;
                    lblExtraInfo.Text = aux.IsOwner ? StringResources.Instance.MainPage.YouAreOwner : StringResources.Instance.MainPage.YouAreGuest;

                    if (MineNolication.IsTablet)
                    {
                        lblTitle.Text = MineNolication.Database.CurrentHome.Description;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(model.SelectedGroupDescription))
                        {
                           lblTitle.Text = MineNolication.Database.CurrentHome.Description;
                        }
                        else
                        {
                            lblTitle.Text = model.SelectedGroupDescription;
                        }
                    }
                }
                else
                {
					lblHomeName.Text = "";
					lblExtraInfo.Text = "";

					lblTitle.Text = "";
                }
            }

            // The flags are reset here after being consumed, so the next message only reacts to
            // newer changes.
            if (model.HomesWereChanged)
            {
                model.HomesWereChanged = false;
            }

            if (model.GroupsWereChanged)
            {
                model.GroupsWereChanged = false;
            }

            if (model.NotificationsWereChanged)
            {
                SetMappingForNotificationIcon(true);
                model.NotificationsWereChanged = false;

                // The toast appears only when the stored ShowLocalNotifications setting is exactly
                // "1"; the icon colour changes regardless.
                if (MineNolication.Database.GetSettingValue("ShowLocalNotifications", "") == "1")
                {
                    UserDialogs.Instance.Toast(StringResources.Instance.MainPage.YouHaveNewNotifications, TimeSpan.FromSeconds(2));
                }
            }

            if (model.EndpointsWereChanged || model.ScenesWereChanged)
            {
                bool ClearListViewBeforeUpdating = false;
                if (model.EndpointsWereChanged)
                {
                    // Devices are cleared at once, while new item views are added only when the
                    // timer fires, so the device stack briefly shows only its header.
                    ExpandedViewHeightForDevice = 0;

                    //remove all the devices, keeping the header
                    int MaxBounds = lvEndpoints.Children.Count - 1;
                    // Index 1 is removed repeatedly so the header at 0 stays. With a header and
                    // three items, MaxBounds is 3 and three removals leave only the header.
                    for (int i = 1; i <= MaxBounds; i++)
                    {
                        lvEndpoints.Children.RemoveAt(1);
                    }

                    lvEndpoints.HeightRequest = MineNolication.ListViewHeaderHeight;
                }

                if (model.ScenesWereChanged)
				{
                    //scene copy is only needed when scenes were changed, otherwise is not needed
                    int PreviousScenesCount = 0;
                    if (lvScenesItemsCopy != null)
                    {
                        PreviousScenesCount = lvScenesItemsCopy.Count;
                    }

                    if(model.lvScenesItemsWasModified)
                    {
                        lvScenesItemsCopy = model.lvScenesItemsCopy();
                    }

                    // A full reload happens when the number of scenes changed or when there were
                    // and still are no scenes. For example, 5 then 6 scenes gives true, 0 then 0
                    // gives true, and 5 then 5 gives false, keeping the existing scene views.
                    ClearListViewBeforeUpdating = (PreviousScenesCount != lvScenesItemsCopy.Count) || (PreviousScenesCount == lvScenesItemsCopy.Count && lvScenesItemsCopy.Count == 0);
				}

                // A pending ForceFullReload, set by a home or group change or after the first
                // appearance, overrides the count comparison.
                if (ForceFullReload)
                {
                    ClearListViewBeforeUpdating = true;
                }

                //while the lists are rebuilt the scenes are hidden and the wait indicator is shown
                if (ClearListViewBeforeUpdating)
                {
                    lvScenes.IsVisible = false;
                    aiPleaseWait.IsVisible = true;
                    aiPleaseWait.IsRunning = true;
                }

                // Called even when only scenes changed; the flags are checked again inside the
                // deferred callback.
                UpdateEndpointsAndScenesOnMainList(ClearListViewBeforeUpdating);

            }
        }

        void UpdateEndpointsAndScenesOnMainList(bool fullReload)
        {
            // The callback runs once, 500 ms later, because it returns false; Device.StartTimer
            // runs it on the main thread, and it reads the model's change flags at that time
            // rather than when it was scheduled.
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
            {       
				if (model.EndpointsWereChanged)
				{
                    // Counted again from zero because the device stack was emptied before this
                    // timer was scheduled.
                    cctvCount = 0;

                    if (model.lvEndpointsItems.Count > 0)
                    {
                        foreach (EndpointCellViewModel ecvm in model.lvEndpointsItems)
                        {
                            {
                                lvEndpoints.Children.Add(new EndpointItemView(ecvm, OnEndpointTappedCommand));
                                cctvCount++;
                            }
                        }
                    }

                    CalculateEndpointsContentViewHeightRequest();

                    // Runs after the item views exist, letting the model push current values to
                    // the cells that are now shown.
                    model.RefreshEndpointValuesOfCurrentHome();

					model.EndpointsWereChanged = false;
				}

				if (model.ScenesWereChanged)
				{
                    // Only a full reload rebuilds scene views; otherwise the existing ones stay
                    // and only the stack height is recalculated. The clear also removes the
                    // header, which is added back only when there is at least one scene, so an
                    // empty scene list shows no header.
                    if (fullReload)
                    {
                        lvScenes.Children.Clear();

                        if (lvScenesItemsCopy.Count > 0) {
                            lvScenes.Children.Add(lyScenesHeader);
                            foreach (SceneCellViewModel scvm in lvScenesItemsCopy) {
                                lvScenes.Children.Add(new SceneItemView(scvm, OnSceneTappedCommand));
                            }
                        }
                    }

                    CalculateScenesContentViewHeightRequest();

					model.ScenesWereChanged = false;
				}

                // The wait indicator and ForceFullReload are reset only on a full reload, the only
                // case that showed the indicator.
                if (fullReload)
                {
                    aiPleaseWait.IsVisible = false;
                    aiPleaseWait.IsRunning = false;

                    ForceFullReload = false;
                }

                // Made visible in every case, undoing the hiding done before a full reload.
                lvScenes.IsVisible = true;


                return false;
            });

        }

        /// <summary>
        /// Height is header plus one row per added device plus any expanded item. For example, with
        /// an item height of 60, a header of 40, three devices and an expanded item of 100, the
        /// request is 3 × 60 + 40 + 100 = 320.
        /// </summary>
        void CalculateEndpointsContentViewHeightRequest()
        {
            if (model.lvEndpointsItems != null && model.lvEndpointsItems.Count > 0)
            {
                lvEndpoints.HeightRequest = (cctvCount * MineNolication.MainPageListViewItemHeight) + MineNolication.ListViewHeaderHeight + ExpandedViewHeightForDevice;
            }
            else
            {
                lvEndpoints.HeightRequest = MineNolication.ListViewHeaderHeight;
            }
        }

        /// <summary>
        /// Same sum as for devices but counted from lvScenesItemsCopy. An empty or missing scene
        /// list collapses the stack to 0, matching the missing header after a full reload.
        /// </summary>
        void CalculateScenesContentViewHeightRequest()
        {
            if (lvScenesItemsCopy != null && lvScenesItemsCopy.Count > 0)
            {
                lvScenes.HeightRequest = (lvScenesItemsCopy.Count * MineNolication.MainPageListViewItemHeight) + MineNolication.ListViewHeaderHeight + ExpandedViewHeightForScene;


                Random rand = new Random();

                lvScenes.HeightRequest += rand.Next(25);
            }
            else
            {
                lvScenes.HeightRequest = 0;
            }
        }

        /// <summary>
        /// Runs on the main thread. It does nothing while entities are refreshing or the menu is
        /// already open; otherwise it slides the content right by the menu width over 250 ms. The
        /// 1-pixel left padding over a gray background draws a dividing line, and the overlay is
        /// shown so taps and swipes reach it.
        /// </summary>
        void ShowMenu()
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                if (IsRefreshingEntities || IsMenuShowing == true)
                {
                    return;
                }

                IsMenuShowing = true;

                lyMainForGesture.IsVisible = false;

                lyMain.Padding = new Thickness(1, 0, 0, 0);
                lyMain.BackgroundColor = Color.Gray;
                lyMain.TranslateTo(lyMenuContainer.WidthRequest, 0, 250, Easing.SinOut);

                lyMainForGesture.IsVisible = true;

            });

        }

        /// <summary>
        /// Slides the content back and removes the overlay and divider. On phones, if the menu list
        /// was showing homes, it is switched back to groups and the arrow rotated back, so the menu
        /// always reopens on groups.
        /// </summary>
        void HideMenu()
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                if (IsMenuShowing == true)
                {
                    if (MineNolication.IsTablet == false && IsShowingGroups == false)
                    {
                        btnSelectHome.RotateTo(0, 250);
                        headerForHomesAndGroups.SetTitle(StringResources.Instance.Common.Groups, false, Color.White);
                        lvHomesAndGroups.ItemsSource = model.lvGroups;
                        IsShowingGroups = true;
                    }

                    IsMenuShowing = false;

                    lyMainForGesture.IsVisible = false;

                    lyMain.TranslateTo(0, 0, 250, Easing.SinOut);

                    lyMain.Padding = new Thickness(0, 0, 0, 0);
                    lyMain.BackgroundColor = Color.White;
                }
            });
        }

        /// <summary>
        /// Toggles the menu list between groups (arrow at 0 degrees) and homes (arrow rotated 180
        /// degrees), keeping IsShowingGroups in step with the bound source.
        /// </summary>
        void OnbtnSelectHomeClicked(object sender, EventArgs e)
        {
            if (IsShowingGroups == false)
            {
                btnSelectHome.RotateTo(0, 250);
                headerForHomesAndGroups.SetTitle(StringResources.Instance.Common.Groups, false, Color.White);
                lvHomesAndGroups.ItemsSource = model.lvGroups;
                IsShowingGroups = true;
            }
            else
            {
                btnSelectHome.RotateTo(180, 250);
                headerForHomesAndGroups.SetTitle(StringResources.Instance.Common.Homes, false, Color.White);
                lvHomesAndGroups.ItemsSource = model.lvHomes;
                IsShowingGroups = false;
            }
        }

        void OnbtnMenuClick(object sender, EventArgs e)
        {
            if (IsMenuShowing == false)
            {
                ShowMenu();
            }
            else
            {
                HideMenu();
            }
        }

        /// <summary>
        /// Loads time zones, fetches the firmware catalog signature, then opens the model selection
        /// page at once. When the signature is non-empty and differs from the stored
        /// FirmwareCatalogHash, the firmware download runs in the background while that page shows
        /// progress.
        /// </summary>
        async void OnbtnStartWizardClick(object sender, EventArgs e)
        {
            //Check if new catalog is available
            if (FirmareMgr == null)
                FirmareMgr = DependencyService.Get<IFirmwareManager>();

            var DoCatalogUpdate = false;
            var Hash = "";
            var CurrentSettings = MineNolication.Database.GetSettingValue("FirmwareCatalogHash", "");

            //Show delay dialog
            var WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            await model.ReloadTimeZones();

            //Invoke firmware catalog
            var NewCatalog = "";
            // A failed signature fetch clears the stored firmware information and leaves
            // DoCatalogUpdate false; the loading dialog is hidden in finally either way.
            try
            {
                NewCatalog = FirmareMgr.GetFirmwareCatalogSignature(ProjectSettings.Instance.CloudFirmwareUrl + "FirmwareCatalog.txt");
            }
            catch
            {
                DoCatalogUpdate = false;
                MineNolication.Database.FirmwareInformation = null;
            }
            finally
            {
                WaitingDlg.Hide();
            }

            if (!String.IsNullOrWhiteSpace(NewCatalog))
            {
                //Compare with the stored signature, only download when they are different
                Hash = NewCatalog;
                DoCatalogUpdate = CurrentSettings != Hash;
            }

            //Display device model selection
            var AddDeviceSelectModelPage = new AddNewDeviceSelectModelPage(DoCatalogUpdate);
            // The page is told whether an update is coming, so it can show progress while the
            // download continues below.
            await Navigation.PushModalAsync(AddDeviceSelectModelPage, false);

            if (DoCatalogUpdate)
            {
                //Dowonload and update catalog
                var TaskDownload = Task.Run(() =>
                {
                    try
                    {
						FirmareMgr.DownloadAllFirmwareFiles(ProjectSettings.Instance.CloudFirmwareUrl + ProjectSettings.Instance.CloudFirmwareZipFile);
                    }
                    catch
                    {
                        MineNolication.Database.FirmwareInformation = null;
                        DoCatalogUpdate = false;
                    }

                });

                //Wait until task is complete
                while (TaskDownload.IsCompleted == false)
                {
                    var prg = FirmareMgr.GetCurrentProgress();
                    if (prg <= 80)
                    {
                        AddDeviceSelectModelPage.UpdateCatalogProgress(Convert.ToDouble(prg) / 100);
                    }
                    await Task.Delay(100);
                }

                if (DoCatalogUpdate)
                {

                    //Retrieve the firmware information and update database
                    if (await model.RetrieveFirmwareInformationForAllDeviceModels())
                    {
                        // The new signature is saved only after a successful retrieval, so a
                        // failed update is retried the next time the wizard starts.
                        var Setting = new LocalSettingsDBItem();
                        Setting.SettingKey = "FirmwareCatalogHash";
                        Setting.SettingValue = NewCatalog;
                        MineNolication.Database.SetSettingValue(Setting);

                        AddDeviceSelectModelPage.UpdateCatalogProgress(1);
                    }
                    else
                    {
                        MineNolication.Database.FirmwareInformation = null;
                    }

                    AddDeviceSelectModelPage.FinishFirmwareCatalogUpdate();
                }
            }
        }

        async private void OnNotificationsMenuClicked(object sender, EventArgs e)
        {
            // On success the menu closes, the notifications page opens if not already open, and
            // the icon goes back to its no-new-notifications colours. On failure a retry dialog
            // runs the whole handler again when confirmed.
            var WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            if (await model.ReloadNotificationsFromCloud())
            {
                HideMenu();

                if (NavigationHelper.CanPushModalPage(Navigation, "Jalvabex.Mobile.Core.Pages.ViewNotificationsPage"))
                {
                    await Navigation.PushModalAsync(new ViewNotificationsPage(), false);
                }

                WaitingDlg.Hide();

                SetMappingForNotificationIcon(false);
            }
            else
            {
                WaitingDlg.Hide();

                if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                {
                    OnNotificationsMenuClicked(sender, e);
                }
            }
        }

        void MainForGestureSwiped(object sender, MR.Gestures.SwipeEventArgs e)
        {
            // A left swipe on the overlay closes an open menu; other directions are ignored.
            if (e.Direction == MR.Gestures.Direction.Left && IsMenuShowing == true)
            {
                HideMenu();
            }
        }

        /// <summary>
        /// Back closes the menu first, then collapses any expanded device or scene and recomputes
        /// heights; returning true in those cases keeps the page open. Only with neither state does
        /// back reach the default handling.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (IsMenuShowing == true)
            {
                HideMenu();
                return true;
            }

            if (ExpandedViewHeightForDevice > 0 || ExpandedViewHeightForScene > 0)
            {
                DeselectItemsOnEndpointsList();
                DeselectItemsOnScenesLists();

                CalculateEndpointsContentViewHeightRequest();
                CalculateScenesContentViewHeightRequest();

                return true;
            }

            return base.OnBackButtonPressed();
        }

        protected virtual void OnSwiped(MR.Gestures.SwipeEventArgs e)
        {
            if (e.Direction == MR.Gestures.Direction.Left && IsMenuShowing == true)
            {
                HideMenu();
            }
        }

        async void ShowAssessPopUp()
        {
            // Only offered when at least one store link is configured; whether to ask comes from
            // model.GetRemindToAssess.
            if (!String.IsNullOrEmpty(ProjectSettings.Instance.PlayStoreLink) || !String.IsNullOrEmpty(ProjectSettings.Instance.iTunesLink))
            {
                if (await model.GetRemindToAssess())
                {
                    var title = StringResources.Instance.CustomDialog.AssessDialogTitle;

                    var okText =  StringResources.Instance.CustomDialog.AssessDialogOkButton;
                    var noText =  StringResources.Instance.CustomDialog.AssessDialogCancelButton;
                    var dontRemindText = StringResources.Instance.CustomDialog.AssessDialogDontRemindAgainButton;

					var options = new string[] { 
						okText, 
						noText,
						dontRemindText
					};

                    var answer = await UserDialogsHelper.CustomConfirmDialog( title, options, "", "");

                    // Answers are matched by button text. Rating opens the store for the current
                    // platform and records the answer, "don't remind" only records it, and the
                    // plain no records nothing.
                    if (answer.Equals(okText))
                    {
                        if (Xamarin.Forms.Device.OS == TargetPlatform.Android)
                        {
                            Xamarin.Forms.Device.OpenUri(new Uri(ProjectSettings.Instance.PlayStoreLink));
                        }
                        else if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
                        {
                            Xamarin.Forms.Device.OpenUri(new Uri(ProjectSettings.Instance.iTunesLink));
                        }

                        await model.UpdateRemindToAssess();
                    }
                    else if (answer.Equals(dontRemindText))
                    {
                        await model.UpdateRemindToAssess();
                    }
                }

            }
        }

        /// <summary>
        /// Shown only when the model says so. '@' in the localized message is turned into line
        /// breaks, and the state is updated only after the user chooses more info and the link is
        /// opened.
        /// </summary>
        async void ShowPopUpNotification()
        {
            bool ShowPopUpUpdates = await model.GetShowUpdatesPopUp();

            if (!ShowPopUpUpdates) return;
            
            var title = StringResources.Instance.UpdatesPopUp.DialogTitle;

            var yesText = StringResources.Instance.UpdatesPopUp.DialogMoreInfoButton;
            var cancelText = StringResources.Instance.UpdatesPopUp.DialogCancelButton;

            var message = StringResources.Instance.UpdatesPopUp.Message;
            message = message.Replace("@", "\r\n");

            var answer = await UserDialogsHelper.ConfirmDialog(title, message, yesText, cancelText);

            if (!answer) return;

            Xamarin.Forms.Device.OpenUri(new Uri(ProjectSettings.Instance.MoreInfoLink));
            await model.UpdateShowUpdatesPopUp();
        }

        /// <summary>
        /// Pushes CameraPage modally without animation, the same action as the GoToCamera message
        /// handler in the constructor.
        /// </summary>
        async void ShowCamera()
        {
            await Navigation.PushModalAsync(new CameraPage(), false);
        }
    }
}
