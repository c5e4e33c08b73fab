/*
 * Hosts a modal page for editing one scene: four segmented buttons switch between basic
 * information, devices, programming and groups panels, all stacked in one layout with just one
 * visible at a time. Every panel reads from and writes to a single static ScenesViewModel, so the
 * constructor must assign that model before it builds the nested views. Adding or editing a device
 * in the scene opens a popup list and then a type-specific endpoint page, and these pages are
 * created once and reused. The toolbar confirm button validates the scene, stores it with a retry
 * prompt on failure, and closes the page only when storing succeeds.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Appns;
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.ViewModels;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageScenePage : BaseToolbarContentPage
    {
        #region ManageScenePage Attributes
        /// <summary>
        /// Static so the nested view classes can reach it without a reference. They read it only
        /// while being constructed (ItemsSource, BindingContext), so it has to be set before they
        /// are created.
        /// </summary>
        private static ScenesViewModel model;

        /// <summary>
        /// Tab buttons for the four panels. OnSelectionButtonClicked compares the sender against
        /// these fields by reference to decide which panel to show.
        /// </summary>
        private SolidSegmentedButton btnBasicInformation;
        private SolidSegmentedButton btnDevices;
        private SolidSegmentedButton btnProgramming;
        private SolidSegmentedButton btnGroups;

        /// <summary>
        /// Holds the four panels in a fixed order (0 basic information, 1 devices, 2 programming, 3
        /// groups). OnSelectionButtonClicked switches visibility by index, so the order of Children
        /// must match it.
        /// </summary>
        private StackLayout lyMACenter;

        /// <summary>
        /// Popup listing endpoints that can be added. It is created on first use and reused on
        /// later calls.
        /// </summary>
        private ListOfItemsToSelectView lyAvailableEndpointsView;

        /// <summary>
        /// Editor pages, one per endpoint kind, created lazily and shared by the add and edit
        /// paths. Each is built around the same model, so each edit goes straight into the scene
        /// being edited.
        /// </summary>
        private ManageSceneEndpointThermostatPage ThermostatPageForAdd;
        private ManageSceneEndpointCurtainPage CurtainPageForAdd;
        private ManageSceneEndpointCurtainSMY4210Page CurtainSMY4210PageForAdd;
        private ManageSceneEndpointOnOffPage OnOffPageForAdd;
        private ManageSceneEndpointDimmerPage DimmerPageForAdd;
        #endregion

        /// <summary>
        /// The scene passed in is handed to the model. The base constructor gets the localized
        /// scene title and a flag.
        /// </summary>
        public ManageScenePage(Scene scene) : base(StringResources.Instance.Common.Scene, true)
        {
            InitializeComponent();
            BindingContext = model = new ScenesViewModel();

            // Splits the usable width (screen minus padding on both sides) into four buttons using
            // integer division. For example, a 375 width with 20 padding gives (375 - 40) / 4 =
            // 83. A 600 width gives 140, which the check below caps at 120.
            int ButtonWidth = (Convert.ToInt32(MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue * 2)) / 4;
            if (ButtonWidth > 120)
            {
                ButtonWidth = 120;
            }
            int btnBigger = ButtonWidth;
            // On the width types this helper reports, the two middle buttons take width from the
            // outer ones. Starting from 83, the outer buttons become 78 and the middle ones 91.
            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
            {
                ButtonWidth -= 5;
                btnBigger += 8;
            }

            // One command is shared by all four buttons. The tapped button comes back as the
            // command parameter, and the handler tells the buttons apart by reference.
            Command<Button> tapSelectionButton = new Command<Button>((obj) => OnSelectionButtonClicked(obj as Button));
            btnBasicInformation = new SolidSegmentedButton();
            btnDevices = new SolidSegmentedButton();
            btnProgramming = new SolidSegmentedButton();
            btnGroups = new SolidSegmentedButton();
            btnBasicInformation.Initialize(ButtonWidth, StringResources.Instance.ScenesPage.btnSceneBasicInformation, tapSelectionButton);
            btnDevices.Initialize(btnBigger, StringResources.Instance.ScenesPage.btnSceneEndpoints, tapSelectionButton);
            btnProgramming.Initialize(btnBigger, StringResources.Instance.ScenesPage.btnSceneProgramming, tapSelectionButton);
            btnGroups.Initialize(ButtonWidth, StringResources.Instance.ScenesPage.btnSceneGroups, tapSelectionButton);
            StackLayout lyMA_buttons = new StackLayout()
            {
                Padding = new Thickness(0, 20, 0, 0),
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 33,
                Children =
                {
                    btnBasicInformation,
                    btnDevices,
                    btnProgramming,
                    btnGroups
                }
            };
            // Each button moves one unit further left than the one before it, so neighbouring
            // edges overlap by one unit instead of sitting side by side.
            btnDevices.TranslationX = -1;
            btnProgramming.TranslationX = -2;
            btnGroups.TranslationX = -3;

            #region Set Scene for ViewModel
            // The model gets its scene before any panel is built, so the lists the panels bind to
            // below are read from a model that already holds this scene.
            model.TheScene = scene;
            #endregion
            #region Center of Main Area Definition

            // The list panels get a fixed height: the screen height minus the 33-unit button bar
            // and 70 units for the rest of the chrome. A 667-unit screen gives 667 - 33 - 70 =
            // 564.
            double CenterViewHeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - lyMA_buttons.HeightRequest - 70;

            BasicInformationView BasicInformationView = new BasicInformationView();
            // The two handlers are passed in because the add and edit flows need this page's
            // Navigation, popup and editor pages, which the nested view cannot reach itself.
            EndpointsView EndpointsView = new EndpointsView(CenterViewHeightRequest, new EventHandler(OnNewEndpointSelected), new EventHandler(OnEditEndpointSelected));
            ProgrammingView ProgrammingView = new ProgrammingView(CenterViewHeightRequest);
            GroupsView GroupsView = new GroupsView();

            // The child order here sets the indices that OnSelectionButtonClicked depends on.
            lyMACenter = new StackLayout()
            {
                Padding = 0,
                Spacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    BasicInformationView,
                    EndpointsView,
                    ProgrammingView,
                    GroupsView
                }
            };

            #endregion

            SolidLabelError lblErrorMessage = new SolidLabelError();
            // Cleared before the page is shown, so no error from an earlier use of the model
            // appears. lblErrorMessage has no explicit binding here and presumably picks this
            // value up from the page's BindingContext.
            model.ErrorMessageText = "";

            StackLayout lyMain = new StackLayout()
            {
                Padding = 0,
                Spacing = 20,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize,
                Children =
                {
                    lyMA_buttons,
                    lblErrorMessage,
                    lyMACenter
                }
            };
            // Opens on the basic information tab. This has to run after lyMACenter exists, because
            // the handler indexes its children.
            OnSelectionButtonClicked((Button)btnBasicInformation);
            SetContentLayer(lyMain, LayoutOptions.FillAndExpand);
        }

        // NEW ENDPOINT SELECTED EVENTS
        #region NEW ENDPOINT SELECTED EVENTS
        private void OnNewEndpointSelected(object sender, EventArgs e)
        {
            // The popup needs TopToolbarHeight, which is why it is built here and not in a field
            // initializer.
            if (lyAvailableEndpointsView == null)
            {
                lyAvailableEndpointsView = new ListOfItemsToSelectView(StringResources.Instance.Common.Devices, StringResources.Instance.ScenesPage.SelectAnEndpoint, "", TopToolbarHeight, new EventHandler(OnNewEndpointSelected_Confirmed), new EventHandler(OnNewEndpointSelected_Cancelled));
            }
            // The popup is filled and shown only when the model reports that endpoints are
            // available. If it returns false, the tap does nothing visible here.
            if (model.CalculateEndpointsAvailableForScene())
            {
                lyAvailableEndpointsView.SetItemsToList(model.lvEndpointsAvailableForTheScene);
                ShowPopUpFullScreen(lyAvailableEndpointsView);
            }
        }
        /// <summary>
        /// Hides the popup first, then records the chosen id in the model. The endpoint is then
        /// looked up again through GetSelectedNewEndpointForScene, so whatever id the model settles
        /// on is the one edited.
        /// </summary>
        private void OnNewEndpointSelected_Confirmed(object sender, EventArgs e)
        {
            HidePopUp();
            model.ManageSelectedNewEndpointOnAvLst(lyAvailableEndpointsView.SelectedID);
            // Searches only the current home's endpoints. If nothing matches the id, no page
            // opens.
            var endpointWithSelectedId = MineNolication.Database.EndpointsOfCurrentHome.Find(eond => eond.EndpointID == model.GetSelectedNewEndpointForScene());
            if (endpointWithSelectedId != null)
            {
                // Only four endpoint types open an editor. Any other type falls to the default
                // case and is silently ignored.
                switch (endpointWithSelectedId.EndpointType)
                {
                    case EndpointType.Appliance:
                        if (OnOffPageForAdd == null)
                        {
                            OnOffPageForAdd = new ManageSceneEndpointOnOffPage(model);
                        }
                        // The page is initialized from the model before the push, so it shows the
                        // current values as it appears.
                        OnOffPageForAdd.InitGUIFromEndpointValues();
                        // The push is not awaited, so ReloadSvgImages runs while the modal is
                        // still being presented.
                        Navigation.PushModalAsync(OnOffPageForAdd, false);
                        OnOffPageForAdd.ReloadSvgImages();
                        break;

                    case EndpointType.Dimmer:
                        if (DimmerPageForAdd == null)
                        {
                            DimmerPageForAdd = new ManageSceneEndpointDimmerPage(model);
                        }
                        DimmerPageForAdd.InitGUIFromEndpointValues();
                        Navigation.PushModalAsync(DimmerPageForAdd, false);
                        DimmerPageForAdd.ReloadSvgImages();
                        break;

                    case EndpointType.CurtainController:
                        // Curtain controllers with this exact model description get their own page
                        // variant. All other curtain controllers use the generic curtain page.
                        if (endpointWithSelectedId.DeviceModelDesc == "SMY-4210")
                        {
                            if (CurtainSMY4210PageForAdd == null)
                            {
                                CurtainSMY4210PageForAdd = new ManageSceneEndpointCurtainSMY4210Page(model);
                            }
                            CurtainSMY4210PageForAdd.InitGUIFromEndpointValues();
                            Navigation.PushModalAsync(CurtainSMY4210PageForAdd, false);
                            CurtainSMY4210PageForAdd.ReloadSvgImages();
                        }
                        else
                        {
                            if (CurtainPageForAdd == null)
                            {
                                CurtainPageForAdd = new ManageSceneEndpointCurtainPage(model);
                            }
                            CurtainPageForAdd.InitGUIFromEndpointValues();
                            Navigation.PushModalAsync(CurtainPageForAdd, false);
                            CurtainPageForAdd.ReloadSvgImages();
                        }
                        break;

                    case EndpointType.Thermostat:
                        if (ThermostatPageForAdd == null)
                        {
                            ThermostatPageForAdd = new ManageSceneEndpointThermostatPage(model);
                        }
                        ThermostatPageForAdd.InitGUIFromEndpointValues();
                        Navigation.PushModalAsync(ThermostatPageForAdd, false);
                        ThermostatPageForAdd.ReloadSvgImages();
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Cancelling just closes the popup and leaves the model unchanged.
        /// </summary>
        private void OnNewEndpointSelected_Cancelled(object sender, EventArgs e)
        {
            HidePopUp();
        }
        /// <summary>
        /// Uses the same flow and the same page instances as adding. The only difference is that
        /// the endpoint id comes from GetSelectedEditEndpointForScene, the entry already in the
        /// scene. Which mode the page is in is therefore up to the model's state, not the page
        /// instance.
        /// </summary>
        private void OnEditEndpointSelected(object sender, EventArgs e)
        {
            var endpointWithSelectedId = MineNolication.Database.EndpointsOfCurrentHome.Find(eond => eond.EndpointID == model.GetSelectedEditEndpointForScene());
            if (endpointWithSelectedId != null)
            {
                switch (endpointWithSelectedId.EndpointType)
                {
                    case EndpointType.Appliance:
                        if (OnOffPageForAdd == null)
                        {
                            OnOffPageForAdd = new ManageSceneEndpointOnOffPage(model);
                        }
                        OnOffPageForAdd.InitGUIFromEndpointValues();
                        Navigation.PushModalAsync(OnOffPageForAdd, false);
                        OnOffPageForAdd.ReloadSvgImages();
                        break;

                    case EndpointType.Dimmer:
                        if (DimmerPageForAdd == null)
                        {
                            DimmerPageForAdd = new ManageSceneEndpointDimmerPage(model);
                        }
                        DimmerPageForAdd.InitGUIFromEndpointValues();
                        Navigation.PushModalAsync(DimmerPageForAdd, false);
                        DimmerPageForAdd.ReloadSvgImages();
                        break;

                    case EndpointType.CurtainController:
                        if (endpointWithSelectedId.DeviceModelDesc == "SMY-4210")
                        {
                            if (CurtainSMY4210PageForAdd == null)
                            {
                                CurtainSMY4210PageForAdd = new ManageSceneEndpointCurtainSMY4210Page(model);
                            }
                            CurtainSMY4210PageForAdd.InitGUIFromEndpointValues();
                            Navigation.PushModalAsync(CurtainSMY4210PageForAdd, false);
                            CurtainSMY4210PageForAdd.ReloadSvgImages();
                        }
                        else
                        {
                            if (CurtainPageForAdd == null)
                            {
                                CurtainPageForAdd = new ManageSceneEndpointCurtainPage(model);
                            }
                            CurtainPageForAdd.InitGUIFromEndpointValues();
                            Navigation.PushModalAsync(CurtainPageForAdd, false);
                            CurtainPageForAdd.ReloadSvgImages();
                        }
                        break;

                    case EndpointType.Thermostat:
                        if (ThermostatPageForAdd == null)
                        {
                            ThermostatPageForAdd = new ManageSceneEndpointThermostatPage(model);
                        }
                        ThermostatPageForAdd.InitGUIFromEndpointValues();
                        Navigation.PushModalAsync(ThermostatPageForAdd, false);
                        ThermostatPageForAdd.ReloadSvgImages();
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion

        // OnSelectionButtonClicked
        #region OnSelectionButtonClicked
        private void OnSelectionButtonClicked(Button sender)
        {
            // Each branch turns on one button, turns off the other three, hides three panels and
            // shows the matching one. A sender that matches none of the four fields changes
            // nothing.
            if (sender == btnBasicInformation)
            {
                btnBasicInformation.ChangeToOnStatus();
                btnDevices.ChangeToOffStatus();
                btnProgramming.ChangeToOffStatus();
                btnGroups.ChangeToOffStatus();

                lyMACenter.Children[1].IsVisible = false;
                lyMACenter.Children[2].IsVisible = false;
                lyMACenter.Children[3].IsVisible = false;
                lyMACenter.Children[0].IsVisible = true;
            }
            else if (sender == btnDevices)
            {
                btnBasicInformation.ChangeToOffStatus();
                btnDevices.ChangeToOnStatus();
                btnProgramming.ChangeToOffStatus();
                btnGroups.ChangeToOffStatus();

                lyMACenter.Children[0].IsVisible = false;
                lyMACenter.Children[2].IsVisible = false;
                lyMACenter.Children[3].IsVisible = false;
                lyMACenter.Children[1].IsVisible = true;
            }
            else if (sender == btnProgramming)
            {
                btnBasicInformation.ChangeToOffStatus();
                btnDevices.ChangeToOffStatus();
                btnProgramming.ChangeToOnStatus();
                btnGroups.ChangeToOffStatus();

                lyMACenter.Children[0].IsVisible = false;
                lyMACenter.Children[1].IsVisible = false;
                lyMACenter.Children[3].IsVisible = false;
                lyMACenter.Children[2].IsVisible = true;
            }
            else if (sender == btnGroups)
            {
                btnBasicInformation.ChangeToOffStatus();
                btnDevices.ChangeToOffStatus();
                btnProgramming.ChangeToOffStatus();
                btnGroups.ChangeToOnStatus();

                lyMACenter.Children[0].IsVisible = false;
                lyMACenter.Children[1].IsVisible = false;
                lyMACenter.Children[2].IsVisible = false;
                lyMACenter.Children[3].IsVisible = true;
            }
        }
        #endregion

        //ConfirmOperation Method
        protected async Task<bool> ConfirmOperation()
        {
            // Result stays false unless storing succeeds. communicationWasMade separates a failed
            // store attempt (which offers a retry) from a validation failure (which only switches
            // tabs).
            var Result = false;
            bool communicationWasMade = false;

            // The loading dialog is created here but shown only when a store is actually
            // attempted.
            var WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            try
            {
                // If the scene cannot be stored, the user is taken to the tab holding the problem:
                // an invalid name goes to basic information, and any other failure goes to groups.
                if (model.CanStoreScene())
                {
                    WaitingDlg.Show();
                    Result = await model.StoreScene();
                    communicationWasMade = true;
                }
                else
                {
                    if (!model.IsSceneNameValid)
                    {
                        OnSelectionButtonClicked(btnBasicInformation);
                    }
                    else
                    {
                        OnSelectionButtonClicked(btnGroups);
                    }
                }
            }
            finally
            {
                // Runs in finally so the spinner is dismissed even if StoreScene throws. The
                // exception then skips the result handling below.
                WaitingDlg.Hide();
            }

            // A successful store is broadcast under this message key so any subscribers can
            // refresh their scene data.
            if (Result)
            {
                MessagingCenter.Send(this, "ScenesWereModified");
            }
            else if (communicationWasMade)
            {
                // Asks for a retry only after a real store attempt failed. Each accepted retry
                // calls this method again recursively, and the final outcome is returned. Example:
                // fail, retry, succeed gives true; fail, decline gives false.
                if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                {
                    Result = await ConfirmOperation();
                }
            }
            return Result;
        }

        /// <summary>
        /// async void because it overrides an event-style handler. The modal closes only when
        /// ConfirmOperation returns true, so validation failures and declined retries keep the page
        /// open.
        /// </summary>
        protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
            if (await ConfirmOperation())
            {
                await Navigation.PopModalAsync(false);
            }
        }

        /// <summary>
        /// Adds nothing of its own and defers to the base page's back-button behaviour.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Panel 0: a single entry for the scene name.
        /// </summary>
        public class BasicInformationView : ContentView
        {
            public BasicInformationView()
            {
                // BindingContext is set directly to the static model because this view is built
                // before it joins the page's tree and would not inherit a context yet. Entry.Text
                // binds two-way by default, so typing updates SceneName.
                EntryDefault edtSceneName = new EntryDefault()
                {
                    Placeholder = StringResources.Instance.ScenesPage.SceneName,
                    BindingContext = model
                };
                edtSceneName.SetBinding(Entry.TextProperty, "SceneName");
                // Minimum length 1 means an empty name is invalid. The validity is bound to
                // IsSceneNameValid, which ConfirmOperation reads to send the user back to this
                // tab.
                MinimumLengthValidatorBehavior minLengthBehavior = new MinimumLengthValidatorBehavior(1);
                edtSceneName.Behaviors.Add(minLengthBehavior);
                minLengthBehavior.BindingContext = model;
                minLengthBehavior.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsSceneNameValid");

                StackLayout lyCenter = new StackLayout()
                {
                    Spacing = 40,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20),
                    Children =
                    {
                        edtSceneName
                    }
                };
                Content = lyCenter;
            }
        }

        /// <summary>
        /// Panel 1: a list of the scene's endpoints with an add/edit/delete toolbar header. Add and
        /// edit go through handlers owned by the page.
        /// </summary>
        public class EndpointsView : ContentView
        {
            /// <summary>
            /// Written after each selection, edit or delete so it tracks whether a list row is
            /// currently selected.
            /// </summary>
            Jalvabex.Mobile.Core.Views.HeaderForToolbarListView headerForEndpoints;

            /// <summary>
            /// Callbacks into ManageScenePage for opening the popup (add) and the editor page
            /// (edit).
            /// </summary>
            EventHandler OnNewEndpoint;
            EventHandler OnEditEndpoint;

            /// <summary>
            /// Fills its fixed height with header, list and hint. The handlers are stored only
            /// after the layout is built, but they are used only when the toolbar is tapped.
            /// </summary>
            public EndpointsView(double heightForView, EventHandler onNewEndpoint, EventHandler onEditEndpoint)
            {
                headerForEndpoints = new Jalvabex.Mobile.Core.Views.HeaderForToolbarListView();
                headerForEndpoints.Initialize(OnToolbarButtonClicked);

                // Binds to the model's endpoint collection, so additions and deletions made
                // through the model appear here if that collection raises change notifications.
                CustomListView lvEndpoints = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ItemTemplate = new DataTemplate(typeof(TextWithBottomDetailViewCell)),
                    ItemsSource = model.lvEndpoints
                };

                // The tapped row is read from SelectedItem and the list's own highlight is then
                // cleared. Selection state is kept by the model instead, and its return value
                // updates the header's IsItemSelected.
                lvEndpoints.ItemTapped += (object sender, ItemTappedEventArgs e) =>
                {
                    TextWithAnyDetailCellViewModel SelEnd = (TextWithAnyDetailCellViewModel)lvEndpoints.SelectedItem;
                    lvEndpoints.SelectedItem = null;
                    headerForEndpoints.IsItemSelected = model.OnEndpointSelected(SelEnd);
                };

                // Hint shown at the bottom. Its visibility binds to InfoForEndpointsIsVisible
                // through the BindingContext inherited from the page (the model).
                InformationView infoForEndpoints = new InformationView();
                infoForEndpoints.SetText(StringResources.Instance.ScenesPage.TapPlusButtonForEndpoints);
                infoForEndpoints.VerticalOptions = LayoutOptions.End;
                infoForEndpoints.SetBinding(InformationView.IsVisibleProperty, "InfoForEndpointsIsVisible");

                StackLayout lyMain = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    HeightRequest = heightForView,
                    Children =
                    {
                        headerForEndpoints,
                        lvEndpoints,
                        infoForEndpoints
                    }
                };

                OnNewEndpoint = onNewEndpoint;
                OnEditEndpoint = onEditEndpoint;

                Content = lyMain;
            }

            /// <summary>
            /// The sender is cast to SvgImage, and its ClassId ("Add", "Edit" or "Delete") picks
            /// the action.
            /// </summary>
            private void OnToolbarButtonClicked(object sender, EventArgs args)
            {
                SvgImage btnSender = (SvgImage)sender;
                // ToolbarButtonsAreEnabled works as a busy flag: it is set true on entry so taps
                // arriving while it is true are ignored, and set back to false afterwards.
                if (!model.ToolbarButtonsAreEnabled)
                {
                    model.ToolbarButtonsAreEnabled = true;
                    if (btnSender.ClassId == "Add")
                    {
                        // The add callback is queued on the main thread and the flag is reset
                        // right after queuing. The flag therefore blocks taps only until the
                        // callback is scheduled, not until the popup closes.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            if (btnSender.ClassId == "Add")
                            {
                                OnNewEndpoint?.Invoke(this, null);
                            }
                        });
                        model.ToolbarButtonsAreEnabled = false;
                    }
                    else if (btnSender.ClassId == "Edit")
                    {
                        // Edit runs the page's edit handler, then clears the model's and the
                        // header's selection so the toolbar returns to its unselected state.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            OnEditEndpoint?.Invoke(this, null);
                            model.DeselectItemsOnEndpointsList();
                            headerForEndpoints.IsItemSelected = false;
                            model.ToolbarButtonsAreEnabled = false;
                        });
                        model.ToolbarButtonsAreEnabled = false;
                    }
                    else if (btnSender.ClassId == "Delete")
                    {
                        // Deletion happens only after the user confirms. The header's selected
                        // state is cleared only in that case, because the selection still exists
                        // if the user declines.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (await UserDialogsHelper.ConfirmDialog("", StringResources.Instance.ScenesPage.PromptDeleteEndpoint, "", ""))
                            {
                                model.DeleteCurrentEndpointOfScene();
                                headerForEndpoints.IsItemSelected = false;
                            }
                        });
                        model.ToolbarButtonsAreEnabled = false;
                    }
                }
            }
        }
        #region ProgrammingView
        /// <summary>
        /// Panel 2: two sub-tabs switch between the scene's time-based programming list and its
        /// geofencing options.
        /// </summary>
        public class ProgrammingView : ContentView
        {
            /// <summary>
            /// A single programming editor page, created once with the shared model and pushed for
            /// both add and edit.
            /// </summary>
            ManageSceneProgrammingPage pManageSceneProgrammingPage;

            Jalvabex.Mobile.Core.Views.HeaderForToolbarListView headerForProgramming;

            /// <summary>
            /// Sub-tab buttons, compared by reference in this class's own OnSelectionButtonClicked.
            /// They are separate from the page's buttons with similar names.
            /// </summary>
            SolidSegmentedButton btnProgramming;
            SolidSegmentedButton btnGeofencing;

            /// <summary>
            /// Child 0 is the programming list block and child 1 the geofencing block. The sub-tab
            /// handler toggles them by index.
            /// </summary>
            StackLayout lyCenter;
            public ProgrammingView(double heightForView)
            {
                // The list fills the space left after the header and hint in a block sized to
                // heightForView.
                CustomListView lvProgramming = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                headerForProgramming = new Jalvabex.Mobile.Core.Views.HeaderForToolbarListView();
                headerForProgramming.Initialize(OnToolbarButtonClicked);

                // The row template is set here and ItemsSource comes from the model's programming
                // collection. Selection is handled as in the endpoints list: the highlight is
                // cleared and the model's return value updates the header.
                lvProgramming.ItemTemplate = new DataTemplate(typeof(TextViewCell));
                lvProgramming.ItemsSource = model.lvProgramming;
                lvProgramming.ItemTapped += (object sender, ItemTappedEventArgs e) =>
                {
                    TextCellViewModel selSceneProg = (TextCellViewModel)lvProgramming.SelectedItem;
                    lvProgramming.SelectedItem = null;
                    headerForProgramming.IsItemSelected = model.OnProgrammingSelected(selSceneProg);
                };

                InformationView infoForProgramming = new InformationView();
                infoForProgramming.SetText(StringResources.Instance.ScenesPage.TapPlusButtonForTriggers);
                infoForProgramming.VerticalOptions = LayoutOptions.End;
                infoForProgramming.SetBinding(InformationView.IsVisibleProperty, "InfoForProgrammingsIsVisible");

                // Built during construction, so its state comes from the model at the moment the
                // panel is created.
                pManageSceneProgrammingPage = new ManageSceneProgrammingPage(model);

                StackLayout lyMain = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    HeightRequest = heightForView,
                    Children =
                    {
                        headerForProgramming,
                        lvProgramming,
                        infoForProgramming
                    }
                };

                #region Buttons to Select the Programming
                // Both sub-tab buttons use a fixed width of 130 instead of the screen-based width
                // of the main tabs.
                Command<Button> tapSelectionButtonProgramming = new Command<Button>((obj) => OnSelectionButtonClicked(obj as Button));
                btnProgramming = new SolidSegmentedButton();
                btnGeofencing = new SolidSegmentedButton();
                btnProgramming.Initialize(130, StringResources.Instance.ScenesPage.ButtonAtADateAndTime, tapSelectionButtonProgramming);
                btnGeofencing.Initialize(130, StringResources.Instance.ScenesPage.ButtonByGeofence, tapSelectionButtonProgramming);

                StackLayout lyMA_buttons = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Center,
                    Children =
                    {
                        btnProgramming,
                        btnGeofencing
                    }
                };
                // The two buttons move one unit toward each other so their inner edges overlap.
                btnProgramming.TranslationX = 1;
                btnGeofencing.TranslationX = -1;

                #endregion
                #region Geofencing View
                // The geofencing list toggles switch items. A tap passes the tapped row to the
                // model and clears the list's highlight.
                HeaderForGenericListView headerForGeofencing = new HeaderForGenericListView(StringResources.Instance.ScenesPage.GeoFencingInstructions);
                CustomListView lvGeofencingOptions = new CustomListView();
                lvGeofencingOptions.ItemTemplate = new DataTemplate(typeof(SwitchButtonItemViewCell));
                lvGeofencingOptions.ItemsSource = model.lvGeofencingConfigurationOfScene;
                lvGeofencingOptions.ItemTapped += (object sender, ItemTappedEventArgs e) =>
                {
                    SwitchButtomItemCellViewModel SelScene = (SwitchButtomItemCellViewModel)lvGeofencingOptions.SelectedItem;
                    lvGeofencingOptions.SelectedItem = null;
                    model.OnGeofencingSelected(SelScene);
                };

                // Error-styled notice bound to InfoForGeoFencingIsVisible. On the smaller width
                // types it gets a 120-unit height so it fits.
                InformationView infoForGeoFencing = new InformationView();
                infoForGeoFencing.SetText(StringResources.Instance.ScenesPage.ErrorNoLocationDefinedForCurrentHome);
                infoForGeoFencing.SwitchToError();
                infoForGeoFencing.VerticalOptions = LayoutOptions.End;
                infoForGeoFencing.SetBinding(InformationView.IsVisibleProperty, "InfoForGeoFencingIsVisible");
                if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2orIsType3())
                {
                    infoForGeoFencing.HeightRequest = 120;
                }

                StackLayout GeoFencing = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    HeightRequest = heightForView,
                    Children =
                    {
                        headerForGeofencing,
                        lvGeofencingOptions,
                        infoForGeoFencing
                    }
                };

                #endregion

                // Both blocks are added here and the sub-tab selection below hides one of them.
                // Each block has heightForView as its height request.
                lyCenter = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    Children =
                    {
                        lyMain,
                        GeoFencing
                    }
                };

                StackLayout lyMB = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 20,
                    Children =
                    {
                        lyMA_buttons,
                        lyCenter
                    }
                };
                // Starts on the date-and-time programming sub-tab. This must run after lyCenter
                // exists, because the handler indexes its children.
                OnSelectionButtonClicked((Button)btnProgramming);

                Content = lyMB;
            }

            /// <summary>
            /// Same reference-comparison scheme as the page's tab switch, but with two buttons and
            /// two blocks.
            /// </summary>
            private void OnSelectionButtonClicked(Button sender)
            {
                if (sender == btnProgramming)
                {
                    btnProgramming.ChangeToOnStatus();
                    btnGeofencing.ChangeToOffStatus();

                    lyCenter.Children[1].IsVisible = false;
                    lyCenter.Children[0].IsVisible = true;
                }
                else if (sender == btnGeofencing)
                {
                    btnProgramming.ChangeToOffStatus();
                    btnGeofencing.ChangeToOnStatus();

                    lyCenter.Children[0].IsVisible = false;
                    lyCenter.Children[1].IsVisible = true;
                }
            }

            #region Events ProgrammingView
            /// <summary>
            /// Uses the same busy-flag guard as the endpoints toolbar. Here the flag is reset
            /// inside the queued action, so it stays set until that action finishes.
            /// </summary>
            private void OnToolbarButtonClicked(object sender, EventArgs args)
            {
                if (!model.ToolbarButtonsAreEnabled)
                {
                    var btnSender = (SvgImage)sender;
                    model.ToolbarButtonsAreEnabled = true;
                    // Add and edit share one path. Add first clears the model's current
                    // programming, and then both prepare the days and running time before pushing
                    // the editor.
                    if (btnSender.ClassId == "Add" || btnSender.ClassId == "Edit")
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (btnSender.ClassId == "Add")
                            {
                                // Passing true clears the current programming before the add
                                // proceeds, so the editor opens empty and not with the last
                                // selected entry.
                                model.ClearCurrentProgrammingOfScene(true);
                            }
                            model.SetDaysForCurrentProgrammingOfScene();
                            // The page gets the selected programming's running time before it is
                            // shown, so it opens with that value.
                            pManageSceneProgrammingPage.UpdateValuesToScene(model.RunningTimeOfSelectedProgrammingOfScene);
                            // The await finishes once the modal is presented, not when it closes.
                            // The deselect steps below therefore run while the editor is already
                            // on screen.
                            await Navigation.PushModalAsync(pManageSceneProgrammingPage, false);
                            model.DeselectItemsOnProgrammingList();
                            headerForProgramming.IsItemSelected = false;
                            model.ToolbarButtonsAreEnabled = false;
                        });
                    }
                    else if (btnSender.ClassId == "Delete")
                    {
                        // Delete runs only after confirmation. The flag is reset whether the user
                        // confirms or declines.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (await UserDialogsHelper.ConfirmDialog("", StringResources.Instance.ScenesPage.PromptDeleteProgramming, "", ""))
                            {
                                model.DeleteCurrentProgrammingOfScene();
                                headerForProgramming.IsItemSelected = false;
                            }
                            model.ToolbarButtonsAreEnabled = false;
                        });
                    }
                }
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Panel 3: a checkbox list of groups. Tapping a row toggles whether that group is checked.
        /// </summary>
        public class GroupsView : ContentView
        {
            public GroupsView()
            {
                CustomListView lvGroups = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };

                // Header with an empty text.
                HeaderForGenericListView headerForGroups = new HeaderForGenericListView("");
                lvGroups.ItemTemplate = new DataTemplate(typeof(CheckboxItemViewCell));
                lvGroups.ItemsSource = model.lvGroupsForScene;
                // Uses ItemSelected instead of ItemTapped. Setting SelectedItem to null inside the
                // handler raises ItemSelected again with a null item.
                lvGroups.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
                {
                    var selGroup = (CheckboxItemCellViewModel)lvGroups.SelectedItem;
                    lvGroups.SelectedItem = null;
                    // Skips the nested null selection raised by clearing SelectedItem, so each tap
                    // toggles IsChecked exactly once.
                    if (selGroup != null)
                    {
                        selGroup.IsChecked = !(selGroup.IsChecked);
                    }
                };

                StackLayout lyView = new StackLayout
                {
                    Padding = 0,
                    Spacing = 0,
                    Children =
                    {
                        headerForGroups,
                        lvGroups,
                    }
                };

                Content = lyView;
            }
        }
    }
}
