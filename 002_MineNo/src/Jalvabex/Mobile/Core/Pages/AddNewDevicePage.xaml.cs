/*
 * Runs a step-by-step screen for adding a device. One AddDeviceViewModel is shared by eleven child
 * views stacked in a single layout, and the page picks the step to show by switching IsVisible on
 * children addressed by their index. Control reaches the steps two ways: the toolbar forward, back
 * and confirm handlers walk through Basic, SelectWifi, EnterPassword, ConfigureDevice and Final
 * themselves, and the view model jumps to a step by sending "GoToPageFromModel" with the index of
 * the child to show. CurrentView records the step on screen, and every handler switches on it, so
 * it has to change together with the visible child. Once registration reaches
 * StoreOnCloudCompleted or Error, the forward action either opens the new device's configuration
 * page or closes this page, trying first to leave the device Wi-Fi. LockScreen(true) is requested
 * at construction and released in OnPageBeingClosed, which also unsubscribes both messages and
 * disposes the view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Views;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using MineNo.Pages.Enums;
using MineNo.ViewModels.Enums;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Core.Interfaces;
using Xamarin.Forms.Xaml;
using MineNo.Pages.ContentViews;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.DeviceModels;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class AddNewDevicePage : BaseToolbarContentPage
    {
        /// <summary>
        /// The single view model for the page: it is the page's BindingContext and is also passed
        /// to every child view, so the child bindings and the toolbar handlers read and write the
        /// same state.
        /// </summary>
        AddDeviceViewModel model;

        /// <summary>
        /// The step the toolbar handlers and the message handler switch on; it must be updated
        /// whenever a different lyCenter child is made visible, or the next forward or back tap
        /// acts on the wrong step.
        /// </summary>
        ViewBeingDisplayed CurrentView;
        /// <summary>
        /// Latch for the completion branch of OnToolbarForthButtonClicked: once set,
        /// StoreOnCloudCompleted no longer triggers it, while the Error state still does because
        /// that test ignores this flag.
        /// </summary>
        bool ForthButtonClicked;
        /// <summary>
        /// Kept in a field so the same platform service that set LockScreen(true) in the
        /// constructor releases it in OnPageBeingClosed.
        /// </summary>
        private IUtils UtilForLock;

        /// <summary>
        /// Static so the nested EnterPasswordView can assign it; it holds the icon of the most
        /// recently built EnterPasswordView, whose ColorMapping the forward handler sets once a
        /// network is chosen.
        /// </summary>
        static SvgImage WiFiIcon;
        /// <summary>
        /// Static for the same reason, assigned by the ProcessCompletedView constructor; its
        /// ColorMapping is set together with WiFiIcon so the final step shows the same network
        /// colours.
        /// </summary>
        static SvgImage FinalWiFiIcon;

        /// <summary>
        /// Holds every step view; the handlers address children by the index fixed by the order
        /// they are added in the constructor, so adding or reordering a view means updating every
        /// Children[n] access.
        /// </summary>
        StackLayout lyCenter;
        /// <summary>
        /// Bottom help bar, shown with the basic step and hidden on the QR path.
        /// </summary>
        InformationView infoView;
        /// <summary>
        /// Device model code passed by the caller; the value "DevCat7" starts the page on the QR
        /// scanner step instead of the device list.
        /// </summary>
        private string devModelId;

        #region Device Needed Views
        /// <summary>
        /// Each step view is built once in the constructor and kept alive; moving between steps
        /// only toggles visibility, so values typed into a step stay there when the user returns to
        /// it.
        /// </summary>
        BasicInformationView lyBasicInformationView;
        ProcessCompletedView lyProcessCompletedView;
        WiFiNetworksView lyWiFiNetworksView;
        EnterPasswordView lyEnterPasswordView;
        ConfigureDeviceView lyConfigureDeviceView;
        QRScannerView lyQRScannerView;
        
        /// <summary>
        /// These five views are shown only through the GoToPageFromModel message (indexes 6 to 10);
        /// the toolbar forward and back handlers hide only children 0 to 5.
        /// </summary>
        Fensania4500ConnectionSuccess lyFensania4500ConnectionSuccess;
        Fensania4500NoConnection lyFensania4500NoConnection;
        Fensania4500MasterPinError lyFensania4500MasterPinError;
        Fensania4500NoDeviceFound lyFensaniaNoDeviceFound;
        Fensania4500Setup lyFensaniaSetup;

        #endregion

        /// <summary>
        /// Builds every step view, arranges them into the page, picks the first step, subscribes to
        /// the two messages and requests LockScreen(true); the page title comes from the localized
        /// NewDevice string.
        /// </summary>
        public AddNewDevicePage(string devModelId) : base(StringResources.Instance.DevicesPage.NewDevice, false)
        {
            //--------
            InitializeComponent();
            //--------
            this.devModelId = devModelId;
            // The same instance becomes the page's BindingContext, so the name-only bindings
            // inside the child views resolve against it through the inherited binding context.
            BindingContext = model = new AddDeviceViewModel();
            ForthButtonClicked = false;
            //From Model Views
            lyBasicInformationView = new BasicInformationView(model);
            lyWiFiNetworksView = new WiFiNetworksView(model);
            lyEnterPasswordView = new EnterPasswordView(model);
            lyConfigureDeviceView = new ConfigureDeviceView(model);
            // The Continue button of the final view calls OnProcessCompletedClicked, which
            // forwards to OnToolbarForthButtonClicked, so it behaves like the toolbar forward
            // button.
            lyProcessCompletedView = new ProcessCompletedView(MainPageHelper.IsTabletIsPhoneDescription().ToLower(), OnProcessCompletedClicked);
            //-------------------------
            lyQRScannerView = new QRScannerView(OnToolbarForthButtonClicked, this.model);
            lyFensania4500ConnectionSuccess = new Fensania4500ConnectionSuccess(model);
            lyFensania4500NoConnection = new Fensania4500NoConnection(model);
            lyFensaniaNoDeviceFound = new Fensania4500NoDeviceFound(model);
            lyFensaniaSetup = new Fensania4500Setup(model);
            lyFensania4500MasterPinError = new Fensania4500MasterPinError(model);
            // Starts the model's registration flow for this application; the model later reports
            // step changes through the GoToPageFromModel message subscribed further down.
            model.StartRegistrationProcessForSelectedModel(ProjectSettings.Instance.ApplicationName);
            //--------
            lyCenter = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0,
                Padding = 0,
                Children =
                {
                    lyBasicInformationView,//Index 0
                    lyWiFiNetworksView,//Index 1
                    lyEnterPasswordView,//Index 2
                    lyConfigureDeviceView,//Index 3
                    lyProcessCompletedView,//Index 4
                    lyQRScannerView,//Index 5
                    lyFensania4500ConnectionSuccess, //6
                    lyFensania4500NoConnection,//7
                    lyFensaniaNoDeviceFound,//8
                    lyFensaniaSetup,//9
                    lyFensania4500MasterPinError//10
                }
            };
            //--------
            lyCenter.Children[1].IsVisible = false;
            lyCenter.Children[2].IsVisible = false;
            lyCenter.Children[3].IsVisible = false;
            lyCenter.Children[4].IsVisible = false;
            lyCenter.Children[5].IsVisible = false;
            lyCenter.Children[6].IsVisible = false;
            lyCenter.Children[7].IsVisible = false;
            lyCenter.Children[8].IsVisible = false;
            lyCenter.Children[9].IsVisible = false;
            lyCenter.Children[10].IsVisible = false;

            // After hiding children 1 to 10 only the basic view at index 0 is visible, which
            // matches the Basic step recorded here.
            CurrentView = ViewBeingDisplayed.Basic;
            infoView = new InformationView();
            // The help text is formatted with the lower-cased tablet or phone description so the
            // wording fits the running device.
            infoView.SetText(string.Format(StringResources.Instance.DevicesPage.LetsAddANewDevice_Help, MainPageHelper.IsTabletIsPhoneDescription().ToLower()));
            infoView.IsVisible = true;
            // The "more information" action opens ConnectToDeviceWifiPage modally through
            // OnInfoViewClicked.
            infoView.OnMoreInformationButtonClicked += OnInfoViewClicked;
            SetBottomLayer(infoView, infoView.HeightRequest);
            // From here on the bar's visibility follows the model's InfoViewIsVisible property.
            infoView.SetBinding(VisualElement.IsVisibleProperty, "InfoViewIsVisible");

            // Wraps lyCenter with 10 units of padding above and below before it is handed to the
            // base page's content area.
            StackLayout mainLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0,
                Padding = new Thickness(0, 10, 0, 10),
                Children =
                {
                    lyCenter
                }
            };
            SetContentLayer(mainLayout, LayoutOptions.StartAndExpand);
            // On the "DevCat7" path the help bar and the device list are hidden and only the QR
            // scanner view at index 5 is shown, with CurrentView set to ScanQR so the forward and
            // back handlers follow the QR flow.
            if (devModelId.Equals("DevCat7"))
            {
                infoView.IsVisible = false;
                lyCenter.Children[0].IsVisible = false;
                lyCenter.Children[1].IsVisible = false;
                lyCenter.Children[2].IsVisible = false;
                lyCenter.Children[3].IsVisible = false;
                lyCenter.Children[4].IsVisible = false;
                lyCenter.Children[5].IsVisible = true;
                lyCenter.Children[6].IsVisible = false;
                lyCenter.Children[7].IsVisible = false;
                lyCenter.Children[8].IsVisible = false;
                lyCenter.Children[9].IsVisible = false;
                lyCenter.Children[10].IsVisible = false;

                CurrentView = ViewBeingDisplayed.ScanQR;

            }

            // The model selects a step by sending the index of the lyCenter child to show; the
            // handler hides all eleven children, shows that one and then updates CurrentView and
            // the toolbar to match.
            MessagingCenter.Subscribe<AddDeviceViewModel, int>(this, "GoToPageFromModel", (sender, param) =>
            {
                // The change is posted to the UI thread, because visual properties have to be
                // changed there even when the model sends the message from another thread.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    if (lyCenter == null)
                    {
                        return;
                    }
                    lyCenter.Children[0].IsVisible = false;
                    lyCenter.Children[1].IsVisible = false;
                    lyCenter.Children[2].IsVisible = false;
                    lyCenter.Children[3].IsVisible = false;
                    lyCenter.Children[4].IsVisible = false;
                    lyCenter.Children[5].IsVisible = false;
                    lyCenter.Children[6].IsVisible = false;
                    lyCenter.Children[7].IsVisible = false;
                    lyCenter.Children[8].IsVisible = false;
                    lyCenter.Children[9].IsVisible = false;
                    lyCenter.Children[10].IsVisible = false;
                    // An index outside 0 to 10 makes this indexer throw after every child has
                    // already been hidden.
                    lyCenter.Children[param].IsVisible = true;

                    // Indexes 2 and 3 have no case, so their child becomes visible while
                    // CurrentView keeps its previous value; cases 5 to 10 change only CurrentView
                    // and leave the toolbar buttons as they were.
                    switch (param)
                    {
                        case 0://Return to basic information
                            CurrentView = ViewBeingDisplayed.Basic;
                            ShowForthButton();
                            break;
                        case 1://When This happens, go to WiFiNetworks View
                            ShowForthButton();
                            //
                            CurrentView = ViewBeingDisplayed.SelectWifi;
                            // The help bar is hidden for the Wi-Fi list step, as
                            // OnToolbarForthButtonClicked also does for every step except Basic.
                            SetBottomLayerVisibility(false);
                            break;
                        case 4://Final
                            CurrentView = ViewBeingDisplayed.Final;
                            // On the final step no toolbar buttons are shown, so progress from
                            // there runs only through the Continue button of ProcessCompletedView.
                            HideAllButtons();
                            break;
                        case 5:
                            CurrentView = ViewBeingDisplayed.ScanQR;
                            break;
                        case 6:
                            CurrentView = ViewBeingDisplayed.Fensania4500ConnectionSuccess;
                            break;
                        case 7:
                            CurrentView = ViewBeingDisplayed.Fensania4500NoConnection;
                            break;
                        case 8:
                            CurrentView = ViewBeingDisplayed.Fensania4500NoDeviceFound;
                            break;
                        case 9:
                            CurrentView = ViewBeingDisplayed.Fensania4500Setup;
                            break;
                        case 10:
                            CurrentView = ViewBeingDisplayed.Fensania4500MasterPinError;
                            break;
                        default:
                            break;
                    }
                });
            });

            // When a sender of type ManageDeviceConfigurationBaseClass publishes
            // "CloseCallingPage", this page closes too; CloseThisPage then sends the same message
            // name with this page as sender, so a listener one level up can close in turn.
            MessagingCenter.Subscribe<ManageDeviceConfigurationBaseClass>(this, "CloseCallingPage", (sender) =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    await CloseThisPage();                    
                });
            });
            //Disable Device going to sleep!!!
            UtilForLock = DependencyService.Get<IUtils>();
            UtilForLock.LockScreen(true);
        }

        /// <summary>
        /// Cleanup when the page closes: sets the database flag SV_CanRunGetDataPacket to true,
        /// disposes the model, removes both subscriptions and releases the screen lock requested in
        /// the constructor.
        /// </summary>
        protected override void OnPageBeingClosed()
        {
            MineNolication.Database.SV_CanRunGetDataPacket = true;
            model.DisposeAll();
            // Unsubscribe must use the same type arguments and message name as the matching
            // Subscribe call, otherwise MessagingCenter keeps the subscription and the handler
            // keeps running for this page.
            MessagingCenter.Unsubscribe<AddDeviceViewModel, int>(this, "GoToPageFromModel");
            MessagingCenter.Unsubscribe<ManageDeviceConfigurationBaseClass>(this, "CloseCallingPage");
            UtilForLock.LockScreen(false);
        }

        /// <summary>
        /// Adapter that lets the final view's Continue button reuse the forward handler, including
        /// its completion branch.
        /// </summary>
        private void OnProcessCompletedClicked(object sender, EventArgs args)
        {
            OnToolbarForthButtonClicked(sender, args);
        }

        private async void OnInfoViewClicked(object sender, EventArgs args)
        {
            // Opens the Wi-Fi help page modally without animation, on top of this page.
            await Navigation.PushModalAsync(new ConnectToDeviceWifiPage(), false);
        }

        /// <summary>
        /// Before closing, it asks the model to leave the device's Wi-Fi; if
        /// DisconnectFromDeviceWiFi returns false the user is warned (tablet or phone wording) but
        /// the page still closes.
        /// </summary>
        private async Task CloseThisPage()
        {
            if (!model.DisconnectFromDeviceWiFi())
            {
                await UserDialogsHelper.MessageDialog(
                    MineNolication.IsTablet ? StringResources.Instance.DevicesPage.YouAreStillConnectedToTheDeviceWiFi_Tablet : StringResources.Instance.DevicesPage.YouAreStillConnectedToTheDeviceWiFi_Phone
                    , "");
            }
            await DismissPage();
            // Sent after the dismissal with this page as sender, so listeners subscribed for
            // AddNewDevicePage can react to it.
            MessagingCenter.Send(this, "CloseCallingPage");
        }

        /// <summary>
        /// If the new device must be configured before it is used, its configuration page is opened; otherwise this page is closed.
        /// </summary>
        private async void ProcessConfigurationForNewDevice()
        {
            // Looks up the newly added device in the current home by the model's LastDeviceIDNew;
            // if no device matches, RealDevice stays null and the page just closes.
            DeviceDBItem RealDevice = MineNolication.Database.DevicesOfCurrentHome.Find((ds) => { return ds.DeviceID == model.LastDeviceIDNew; });
            if (RealDevice != null)
            {
                DeviceModelBaseClass dm = DeviceModelsHelper.GetDeviceModelHelperByDeviceModelCode(RealDevice.DeviceModel);
                // The device model helper decides: a null helper, or one whose
                // MustConfigureBeforeUseIt is false, closes the page straight away.
                if (dm != null && dm.MustConfigureBeforeUseIt)
                {
                    // This page is not closed here; the CloseCallingPage subscription in the
                    // constructor closes it when that message arrives.
                    await Navigation.PushModalAsync(dm.GetManageDeviceConfigurationPage(RealDevice.DeviceID, RealDevice.Address), false);
                }
                else
                {
                    await CloseThisPage();
                }
            }
            else{
                await CloseThisPage();
            }
        }

        /// <summary>
        /// Two roles: once registration has finished it handles completion, otherwise it moves the
        /// Basic, SelectWifi, EnterPassword and ScanQR steps one step forward and then sets the
        /// toolbar buttons and the help bar for the new step.
        /// </summary>
        protected async override void OnToolbarForthButtonClicked(object sender, EventArgs args)
        {
            // The completion branch runs when the cloud store has finished and the latch is still
            // clear, or at any time in the Error state; for example, a first tap after
            // StoreOnCloudCompleted sets the latch, and a later tap in that state goes to the step
            // logic below instead.
            if ((!ForthButtonClicked && 
                (model.RegistrationState == ProgressState.StoreOnCloudCompleted)) ||
                (model.RegistrationState == ProgressState.Error)
                )
            {
                ForthButtonClicked = true;
                if (model.RegistrationState == ProgressState.StoreOnCloudCompleted)
                {
                    // Listeners are told about the new device before the configuration check runs.
                    MessagingCenter.Send(this, "NewDeviceWasAdded");
                    // This method is async void and is not awaited, so this handler returns while
                    // the device lookup and any modal navigation continue on their own.
                    ProcessConfigurationForNewDevice();
                }
                else
                {
                    await CloseThisPage();
                }
            }
            else
            {
                // Only children 0 to 5 are hidden here; each case below shows again the child for
                // the step it ends on.
                lyCenter.Children[0].IsVisible = false;
                lyCenter.Children[1].IsVisible = false;
                lyCenter.Children[2].IsVisible = false;
                lyCenter.Children[3].IsVisible = false;
                lyCenter.Children[4].IsVisible = false;
                lyCenter.Children[5].IsVisible = false;
                switch (this.CurrentView)
                {
                    // The basic view is shown again whatever happens; when
                    // StartRegistrationSelectedDevice returns true the help bar and right button
                    // are hidden and the model drives the next step through GoToPageFromModel.
                    case ViewBeingDisplayed.Basic:

                            if (this.devModelId.Equals("DevCat7")){
                                lyCenter.Children[0].IsVisible = true;
                            }
                        if (model.StartRegistrationSelectedDevice())
                        {
                            SetBottomLayerVisibility(false);
                            HideRightButton();
                        }
                        lyCenter.Children[0].IsVisible = true;

                        //StartRegistrationSelectedDevice is going to perform the transition in the MessaginCenter, so, there is no need to display anything else here.
                        return;
                    case ViewBeingDisplayed.SelectWifi:
                        // Without a selected network the list stays on screen and the step does
                        // not change.
                        if (string.IsNullOrWhiteSpace(model.SelectedWiFiName))
                        {
                            lyCenter.Children[1].IsVisible = true;
                            CurrentView = ViewBeingDisplayed.SelectWifi;
                        }
                        else
                        {

                            // A weak signal asks for confirmation first: for example,
                            // SelectedWiFiRSSI 35 shows the LowRSSIPrompt dialog and 41 goes
                            // straight to the password step; Cancel leaves the list on screen.
                            if (model.SelectedWiFiRSSI <= 40)
                            {
                                lyCenter.Children[1].IsVisible = true;
                                if (await UserDialogsHelper.ConfirmDialog("", StringResources.Instance.DevicesPage.LowRSSIPrompt, StringResources.Instance.Common.Continue, StringResources.Instance.Common.Cancel))
                                {
                                    lyCenter.Children[1].IsVisible = false;
                                    lyCenter.Children[2].IsVisible = true;
                                    // After the model finishes the Wi-Fi selection, its colour
                                    // mapping is copied to both static icons so the password step
                                    // and the final step show the chosen network in the same way.
                                    model.OnWiFiSelectedFinishCicle();
                                    WiFiIcon.ColorMapping = model.SelectedWiFiColorMapping;
                                    FinalWiFiIcon.ColorMapping = model.SelectedWiFiColorMapping;
                                    CurrentView = ViewBeingDisplayed.EnterPassword;
                                }
                                else
                                {
                                    lyCenter.Children[1].IsVisible = true;
                                    CurrentView = ViewBeingDisplayed.SelectWifi;
                                }
                            }
                            else
                            {
                                lyCenter.Children[1].IsVisible = false;
                                lyCenter.Children[2].IsVisible = true;
                                model.OnWiFiSelectedFinishCicle();
                                WiFiIcon.ColorMapping = model.SelectedWiFiColorMapping;
                                FinalWiFiIcon.ColorMapping = model.SelectedWiFiColorMapping;
                                CurrentView = ViewBeingDisplayed.EnterPassword;
                            }
                        }
                        break;
                    case ViewBeingDisplayed.EnterPassword:
                        // A password that fails ValidateWiFiPassword keeps the password view on
                        // screen with CurrentView unchanged; a valid one moves on to
                        // ConfigureDevice.
                        if (model.ValidateWiFiPassword())
                        {
                            lyCenter.Children[3].IsVisible = true;
                            CurrentView = ViewBeingDisplayed.ConfigureDevice;
                        }
                        else
                        {
                            lyCenter.Children[2].IsVisible = true;
                        }
                        break;
                    // The QR path skips the Wi-Fi and password steps and goes straight to
                    // configuration.
                    case ViewBeingDisplayed.ScanQR:
                        lyCenter.Children[3].IsVisible = true;
                        CurrentView = ViewBeingDisplayed.ConfigureDevice;
                        break;
                    default:
                        break;
                }
                // The Confirm button appears on the last step before registering: for an existing
                // device that is EnterPassword, because only the Wi-Fi password is needed; for a
                // new device it is ConfigureDevice. Every other step shows the forward button.
                if (model.IsExistingDevice)
                {
                    if (CurrentView == ViewBeingDisplayed.EnterPassword)
                    {
                        ShowConfirmButton();
                    }
                    else
                    {
                        ShowForthButton();
                    }
                }
                else
                {
                    if (CurrentView == ViewBeingDisplayed.ConfigureDevice)
                    {
                        ShowConfirmButton();
                    }
                    else
                    {
                        ShowForthButton();
                    }
                }
                // The help bar is visible only on the Basic step.
                SetBottomLayerVisibility(CurrentView == ViewBeingDisplayed.Basic);
            }
        }

        /// <summary>
        /// Back navigation: ignored while the model is in FirmwareUpdate or on the Final step,
        /// closes the page from Basic or SelectWifi, and otherwise shows the previous step.
        /// </summary>
        protected async override void OnToolbarBackButtonClicked(object sender, EventArgs args)
        {
            if (model.RegistrationState == ProgressState.FirmwareUpdate)
            {
                return;
            }

            if (CurrentView == ViewBeingDisplayed.Basic || CurrentView == ViewBeingDisplayed.SelectWifi)
            {
                await CloseThisPage();
            }
            else if (CurrentView == ViewBeingDisplayed.Final)
            {
                return;
            }
            else
            {
                // As in the forward handler, only children 0 to 5 are hidden and the case below
                // shows the previous step.
                lyCenter.Children[0].IsVisible = false;
                lyCenter.Children[1].IsVisible = false;
                lyCenter.Children[2].IsVisible = false;
                lyCenter.Children[3].IsVisible = false;

                lyCenter.Children[4].IsVisible = false;
                lyCenter.Children[5].IsVisible = false;

                switch (CurrentView)
                {
                    case ViewBeingDisplayed.SelectWifi:
                        lyCenter.Children[0].IsVisible = true;
                        CurrentView = ViewBeingDisplayed.Basic;
                        break;
                    case ViewBeingDisplayed.EnterPassword:
                        lyCenter.Children[1].IsVisible = true;
                        CurrentView = ViewBeingDisplayed.SelectWifi;
                        break;
                    case ViewBeingDisplayed.ConfigureDevice:
                        lyCenter.Children[2].IsVisible = true;
                        CurrentView = ViewBeingDisplayed.EnterPassword;
                        break;
                    // Backing out of the QR step closes the whole page, because the QR view is the
                    // first step on that path.
                    case ViewBeingDisplayed.ScanQR:
                         await CloseThisPage();
                        break;
                    default:
                        break;
                }
                // The toolbar button and the help bar are reset for the step now shown.
                if (CurrentView == ViewBeingDisplayed.ConfigureDevice)
                {
                    ShowConfirmButton();
                }
                else
                {
                    ShowForthButton();
                }
                SetBottomLayerVisibility(CurrentView == ViewBeingDisplayed.Basic);
            }
        }

        /// <summary>
        /// Routes the hardware back button through the toolbar back logic and returns true so the
        /// platform does not pop the page itself; the handler decides whether to close.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            OnToolbarBackButtonClicked(null, null);
            return true;
        }

        /// <summary>
        /// Final check before registering: an existing device needs only a valid Wi-Fi password, a
        /// new device must pass CanStoreNewDevice; nothing changes when the check fails.
        /// </summary>
        protected  async override void OnToolbarConfirmButtonClicked(object sender, EventArgs args)
        {
            bool CanRegister;
            if (model.IsExistingDevice)
            {
                CanRegister = model.ValidateWiFiPassword();
            }
            else
            {
                CanRegister = model.CanStoreNewDevice();
            }
            // The one-millisecond await gives control back to the UI loop before the views are
            // switched.
            await Task.Delay(1);
            if (CanRegister)
            {
                lyCenter.Children[0].IsVisible = false;
                lyCenter.Children[1].IsVisible = false;
                lyCenter.Children[2].IsVisible = false;
                lyCenter.Children[3].IsVisible = false;
                // Only the completed view at index 4 stays visible; after StartRegisteringDevice
                // the model's bound properties update that view while registration runs.
                lyCenter.Children[4].IsVisible = true;
                lyCenter.Children[5].IsVisible = false;
                lyCenter.Children[6].IsVisible = false;
                lyCenter.Children[7].IsVisible = false;
                lyCenter.Children[8].IsVisible = false;
                lyCenter.Children[9].IsVisible = false;
                lyCenter.Children[10].IsVisible = false;
                CurrentView = ViewBeingDisplayed.Final;
                // Buttons are hidden so no toolbar action can interrupt registration; the flow
                // continues through the completed view's Continue button.
                HideAllButtons();
                model.StartRegisteringDevice();
            }
        }
        #region BasicInformationView

        /// <summary>
        /// Basic step: shows the "add device" prompt, connection progress for the selected device
        /// and the list of available devices; apart from the list's ItemsSource, every value comes
        /// from name bindings to the page's view model.
        /// </summary>
        class BasicInformationView : ContentView
        {
            public BasicInformationView(AddDeviceViewModel theModel)
            {
                //--------
                Label lbAddNewDevicePrompt;
                // Screens of height type 1 or 2 get the smaller label so the prompt fits.
                if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
                {
                    lbAddNewDevicePrompt = new SolidLabelSmall();
                }
                else
                {
                    lbAddNewDevicePrompt = new SolidLabelMedium();
                }
                lbAddNewDevicePrompt.TextColor = MineNolication.GrayColorForLabels;
                lbAddNewDevicePrompt.HorizontalOptions = LayoutOptions.Center;
                lbAddNewDevicePrompt.VerticalOptions = LayoutOptions.Center;
                lbAddNewDevicePrompt.SetBinding(Label.TextProperty, "LetsAddDeviceText");

                StackLayout lyAddMore = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Spacing = 0,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                    Children =
                    {
                        lbAddNewDevicePrompt
                    }
                };
                lyAddMore.SetBinding(VisualElement.IsVisibleProperty, "IsLetsAddDeviceVisible");
                // Moves the drawn prompt up by 20 units, matching its 20-unit top padding;
                // translation does not change the space the layout reserves.
                lyAddMore.TranslationY = -20;

                var headerForGenericListView = new HeaderForGenericListView(StringResources.Instance.DevicesPage.AvailableDevices);

                CustomListView lvAvailableDevices = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 200,
                    ItemTemplate = new DataTemplate(typeof(TextViewCell)),
                    ItemsSource = theModel.lvAvailableDevices
                };
                // The selection is cleared after each tap so the same row can be chosen again;
                // clearing it raises ItemSelected once more with no item, which the null check
                // ignores.
                lvAvailableDevices.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
                {
                    var selectedItem = lvAvailableDevices.SelectedItem as TextCellViewModel;
                    if (selectedItem != null)
                    {
                        lvAvailableDevices.SelectedItem = null;
                        // The model handles the chosen device, and later step changes come back
                        // through GoToPageFromModel.
                        theModel.ProcessSelectedDevice(selectedItem);
                    }
                };

                StackLayout lyDevices = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0,
                    Children =
                    {
                        headerForGenericListView,
                        lvAvailableDevices
                    }
                };
                lyDevices.SetBinding(VisualElement.IsVisibleProperty, "IsAvailableDevicesVisible");
                //--------
                ActivityIndicator activityIndicator = new ActivityIndicator()
                {
                    IsRunning = true,
                    IsVisible = false,
                    Color = ResourceDictionaryHelper.Instance.CustomerColor,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsActivityIndicatorVisible");

                #region Connection To Device

                //Connection to wifi
                Label lbPleaseWaitText = new SolidLabelMedium() { TextColor = MineNolication.GrayColorForLabels, HorizontalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.WordWrap };
                lbPleaseWaitText.SetBinding(Label.TextProperty, "PleaseWaitText");
                lbPleaseWaitText.SetBinding(VisualElement.IsVisibleProperty, "IsPleaseWaitVisible");
                lbPleaseWaitText.Margin = MobileDeviceHelper.Instance.GetDefaultPadding(0, 0);

                //Selected Device Connected Prompt
                Label lbConnectedToSolidDevicePromt = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.YouAreConnectedToTheDevice,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                // The prompt and the device image share the IsConnectedToSolidDevice flag, so they
                // appear and disappear together.
                lbConnectedToSolidDevicePromt.SetBinding(VisualElement.IsVisibleProperty, "IsConnectedToSolidDevice");

                Image imgDeviceSelected = new Image()
                {
                    WidthRequest = 180,
                    HeightRequest = 180,
                    Aspect = Aspect.AspectFit
                };
                imgDeviceSelected.SetBinding(VisualElement.IsVisibleProperty, "IsConnectedToSolidDevice");
                imgDeviceSelected.SetBinding(Image.SourceProperty, "DeviceModelImageSource");

                //Connection progress bar
                ProgressBar pbConnectionStatus = new ProgressBar()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue * 3
                };
                pbConnectionStatus.SetBinding(VisualElement.IsVisibleProperty, "IsProgressBarVisible");
                pbConnectionStatus.SetBinding(ProgressBar.ProgressProperty, "ProgressBarProgress");

                // Top-to-bottom order of the step: prompt, connected message and image, wait text,
                // progress bar, spinner and device list; each one's visibility is bound
                // separately, so several can show at once.
                StackLayout layDeviceConnectionStatus = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 20,
                    Padding = new Thickness(0, 20, 0, 0),
                    Children =
                    {
                        lyAddMore,
                        lbConnectedToSolidDevicePromt,
                        imgDeviceSelected,
                        lbPleaseWaitText,
                        pbConnectionStatus,
                        activityIndicator,
                        lyDevices
                    }
                };
                #endregion
                // Placed in a scroll view so the combined content can scroll when it is taller
                // than the screen.
                ScrollView mySuperVisorInformationScrollView = new ScrollView()
                {
                    Padding = 0,
                    Content = layDeviceConnectionStatus
                };
                Content = mySuperVisorInformationScrollView;
            }
        }

        #endregion

        #region QRBarCode
        /// <summary>
        /// QR step: the serial number can be typed or read from a QR code, and a username
        /// (prefilled "admin") and password can be entered; Continue appears only once there is a
        /// serial number and hands the values to the model before calling the page's forward
        /// handler.
        /// </summary>
        class QRScannerView : ContentView
        {
            /// <summary>
            /// Fields because TxtSerialNumber_TextChanged and ScanButton_Clicked change them after
            /// the constructor has finished.
            /// </summary>
            EntryDefault txtSerialNumber;
            SolidButtonDefault btnProcessCompleted;

            public QRScannerView(EventHandler onFinishClicked, AddDeviceViewModel theModel)
            {
                var lbMessageQRScanner = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.FocusQRCodeOrWriteSerialNumber,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };

                txtSerialNumber = new EntryDefault()
                {
                    IsEnabled = true,
                    WidthRequest = 150,

                };
                txtSerialNumber.TextChanged += TxtSerialNumber_TextChanged;

                SolidButtonDefault btnScanQR = new SolidButtonDefault()
                {
                    Text = "Scan",
                    BackgroundColor = Color.FromRgb(255, 204, 0),
                    TextColor = Color.Black,
                    WidthRequest = 100,
                };
                // Opens the camera scanner; a successful scan fills the serial field and shows
                // Continue.
                btnScanQR.Clicked += ScanButton_Clicked;

                //--------
                StackLayout scanner = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 30,
                    Children = { lbMessageQRScanner }
                };

                var lbUsername = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.InsertDVRUsername,
                    TextColor = MineNolication.GrayColorForLabels
                };

                EntryDefault txtUsername = new EntryDefault()
                {
                    IsEnabled = true,
                    WidthRequest = 150,
                    Text = "admin"
                };

                var lbPassword = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.InsertDVRPassword,
                    TextColor = MineNolication.GrayColorForLabels
                };

                EntryDefault txtPassword = new EntryDefault()
                {
                    IsEnabled = true,
                    WidthRequest = 150,
                    Text = ""
                };

                // Hidden until the serial field has text; the TextChanged handler and a successful
                // scan both make it visible.
                btnProcessCompleted = new SolidButtonDefault()
                {
                    Text = StringResources.Instance.Common.Continue,
                    WidthRequest = 100
                };
                btnProcessCompleted.IsVisible = false;
                // The button disables and hides itself before doing anything, so a second tap
                // cannot fire during the short delay.
                btnProcessCompleted.Clicked += async (object sender, EventArgs e) =>
                {
                    btnProcessCompleted.IsEnabled = false;
                    btnProcessCompleted.IsVisible = false;
                    await Task.Delay(10);
                    // SerialNumber is set before CreateDefaultDVRModel runs, and the username and
                    // password are assigned after it, from the current text of the two entries.
                    theModel.SerialNumber = txtSerialNumber.Text;
                    theModel.CreateDefaultDVRModel();
                    theModel.Username = txtUsername.Text;
                    theModel.Password = txtPassword.Text;
                    // With CurrentView at ScanQR, the page's forward handler moves on to the
                    // ConfigureDevice step.
                    onFinishClicked.Invoke(sender, e);
                };

                // Two-by-two grid: labels in column 0, entries in column 1, username in row 0 and
                // password in row 1.
                var t = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto },
                    new RowDefinition {Height = GridLength.Auto }
                },
                    ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Auto },
                    new ColumnDefinition {Width = GridLength.Auto }
                },
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                t.Children.Add(lbUsername, 0, 0);
                t.Children.Add(txtUsername, 1, 0);
                t.Children.Add(lbPassword, 0, 1);
                t.Children.Add(txtPassword, 1, 1);

                StackLayout StLayout = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Spacing = 30,
                    Children = { txtSerialNumber,btnScanQR , t }
                };

                StackLayout proc = new StackLayout()
                {
                    Spacing = 0,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.Center,
                    Children =
                    {
                        btnProcessCompleted
                    }
                };

                StackLayout ll = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 20,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                    Children =
                {
                    scanner,
                    StLayout,
                    proc
                }
                };
                //-------
                Content = ll;
            }

            /// <summary>
            /// Keeps Continue in step with the field: empty text hides and disables it, any text
            /// shows and enables it.
            /// </summary>
            private void TxtSerialNumber_TextChanged(object sender, TextChangedEventArgs e)
            {
                if (((Entry)sender).Text.Length == 0)
                {
                    btnProcessCompleted.IsEnabled = false;
                    btnProcessCompleted.IsVisible = false;
                }
                else
                {
                    btnProcessCompleted.IsEnabled = true;
                    btnProcessCompleted.IsVisible = true;
                }
            }

            /// <summary>
            /// Scans one QR code with the back camera, allowing inverted codes and slower, more
            /// thorough decoding; a null result leaves the field and the button as they were.
            /// </summary>
            private async void ScanButton_Clicked(object sender, EventArgs e)
            {
                var scanner = new ZXing.Mobile.MobileBarcodeScanner();
                var options = new ZXing.Mobile.MobileBarcodeScanningOptions
                {
                    UseFrontCameraIfAvailable = false,
                    TryHarder = true,
                    AutoRotate = false,
                    TryInverted = true,
                    DelayBetweenContinuousScans = 2000,
                    PossibleFormats = new List<ZXing.BarcodeFormat>
                    {
                        ZXing.BarcodeFormat.QR_CODE
                    }
                };

                var result = await scanner.Scan(options);
                if (result != null)
                {
                    // Setting the text also raises TextChanged, which shows the button too; the
                    // lines below set the same state directly.
                    txtSerialNumber.Text = result.Text;
                    btnProcessCompleted.IsEnabled = true;
                    btnProcessCompleted.IsVisible = true;
                }
            }
        }
        #endregion
        #region WiFiNetworksViews
        /// <summary>
        /// Wi-Fi step: lists the networks from the model and passes the chosen network's ID to the
        /// model; the list and the spinner are shown or hidden by model properties.
        /// </summary>
        class WiFiNetworksView : ContentView
        {
            CustomListView lvWifis;
            public WiFiNetworksView(AddDeviceViewModel theModel)
            {
                //--------
                Label lbSelectWiFiSSID = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.SelectWiFiNetwork,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20)
                };

                //--------
                lvWifis = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 100,
                    ItemTemplate = new DataTemplate(typeof(WifiNetworkViewCell)),
                    ItemsSource = theModel.lvWifis
                };
                // Here the selection is cleared before the null check, so the null-item event that
                // the clearing raises is ignored.
                lvWifis.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
                {
                    var selectedItem = lvWifis.SelectedItem as WifiNetworkCellViewModel;
                    lvWifis.SelectedItem = null;
                    if (selectedItem != null)
                    {
                        // Only the item ID goes to the model; the selected name and RSSI that the
                        // forward handler checks come from the model afterwards.
                        theModel.SetWiFiItemSelected(selectedItem.ID);
                    }
                };
                lvWifis.SetBinding(VisualElement.IsVisibleProperty, "ListOfWiFisIsVisible");

                var lyActivityIndicatorWiFis = new ActivityIndicator()
                {
                    IsRunning = true,
                    IsVisible = false,
                    Color = ResourceDictionaryHelper.Instance.CustomerColor,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20)
                };
                // Bound to the same IsActivityIndicatorVisible property as the spinners on the
                // basic and completed views.
                lyActivityIndicatorWiFis.SetBinding(VisualElement.IsVisibleProperty, "IsActivityIndicatorVisible");
                //--------
                StackLayout ss = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Children =
                    {
                        lbSelectWiFiSSID,
                        new HeaderForGenericListView(StringResources.Instance.DevicesPage.WiFiNetworks),
                        lyActivityIndicatorWiFis,
                        lvWifis
                    }
                };
                //--------
                Content = ss;
            }
        }
        #endregion

        #region ViewsThatAreHandleByAddNewDevicePage
        /// <summary>
        /// Password step: shows the chosen network and two password entries whose text flows into
        /// the model, where ValidateWiFiPassword checks it.
        /// </summary>
        class EnterPasswordView : ContentView
        {

            public EnterPasswordView(AddDeviceViewModel theModel)
            {
                //--------
                var lbWiFiPasswordPrompt = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.ThisIsTheWiFiYouSelected,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start
                };
                // Assigns the page-wide static WiFiIcon; this constructor runs while the page is
                // built, so the icon exists before the forward handler sets its ColorMapping.
                WiFiIcon = new SvgImage()
                {
                    WidthRequest = 28,
                    HeightRequest = 28,
                    Svg = "res:Images.WiFiSignal.svg",
                    InputTransparent = true,
                    IsEnabled = false,
                };
                var siWiFi = new SolidLabelWithBorder(WiFiIcon);
                siWiFi.SetBinding(SolidLabelWithBorder.TextProperty, "SelectedWiFiName");
                var lbSelectWiFiSSID = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.EnterThePasswordOfThisWiFiNetword,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start
                };
                //--------
                CustomEntryPasswordWithoutMask txtPassWord = new CustomEntryPasswordWithoutMask
                {
                    Placeholder = StringResources.Instance.Common.Password,
                };
                // Entry.Text binds two-way by default, so typing updates SelectedWiFiPassword in
                // the model.
                txtPassWord.SetBinding(Entry.TextProperty, "SelectedWiFiPassword");
                //---
                CustomEntryPasswordWithoutMask txtConfirmPassword = new CustomEntryPasswordWithoutMask
                {
                    Placeholder = StringResources.Instance.Common.ConfirmPassword,
                };
                txtConfirmPassword.SetBinding(Entry.TextProperty, "SelectedWiFiPasswordConfirmation");
                //--------
                var eb = new MinimumLengthValidatorBehavior(1);
                txtPassWord.Behaviors.Add(eb);
                eb.BindingContext = theModel;
                eb.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsPasswordValid");
                //---

                var ebConfirm = new MinimumLengthValidatorBehavior(1);
                txtConfirmPassword.Behaviors.Add(ebConfirm);
                ebConfirm.BindingContext = theModel;
                ebConfirm.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsPasswordConfirmationValid");
                //--------
                SolidLabelError lbErrorMessageWiFi = new SolidLabelError();
                // The error label has no binding, and the model's ErrorMessageText is cleared
                // while the view is built; ConfigureDeviceView clears it again.
                theModel.ErrorMessageText = "";
                //--------
                //--------
                StackLayout lyStackLayoutWiFiPasswordPrompt = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    Spacing = 20,
                    Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20),
                    Children = {
                        lbWiFiPasswordPrompt,
                        siWiFi,
                        lbSelectWiFiSSID,
                        txtPassWord,
                        txtConfirmPassword,
                        lbErrorMessageWiFi
                    }
                };
                Content = new ScrollView()
                {
                    Padding = 0,
                    Content = lyStackLayoutWiFiPasswordPrompt
                };
            }
        }

        /// <summary>
        /// Configuration step whose content depends on the current home: with a home (HomeID above
        /// 0) it asks for a device name and shows the groups list; without one it also asks for
        /// home and group names and, when time zones exist and HomeID is 0, a time zone.
        /// </summary>
        class ConfigureDeviceView : ContentView
        {
            public ConfigureDeviceView(AddDeviceViewModel theModel)
            {
                //--------
                var lbEnterNewHomeNamePrompt = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.DeviceNamePromt,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                // The prompt set in the initializer is replaced at once by the one that matches
                // whether a home already exists.
                lbEnterNewHomeNamePrompt.Text = MineNolication.Database.CurrentHome.HomeID > 0 ? StringResources.Instance.DevicesPage.DeviceNamePromt : StringResources.Instance.DevicesPage.HomeGroupAndDeviceNamePromt;
                var txtHomeName = new EntryDefault
                {
                    Placeholder = StringResources.Instance.Common.NewHomePlaceholder,
                };
                txtHomeName.SetBinding(Entry.TextProperty, "HomeNameText");
                //----
                var txlGroupName = new EntryDefault
                {
                    Placeholder = StringResources.Instance.Common.NewGroupPlaceholder,
                };
                txlGroupName.SetBinding(Entry.TextProperty, "GroupNameText");
                //----
                var txtName = new EntryDefault
                {
                    Placeholder = StringResources.Instance.DevicesPage.DeviceName,
                };
                txtName.SetBinding(Entry.TextProperty, "DeviceNameText");
                //--------
                var ebHomeName = new MinimumLengthValidatorBehavior(1);
                txtHomeName.Behaviors.Add(ebHomeName);
                ebHomeName.BindingContext = theModel;
                ebHomeName.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsHomeNameValid");
                //--------
                var ebGroupName = new MinimumLengthValidatorBehavior(1);
                txlGroupName.Behaviors.Add(ebGroupName);
                ebGroupName.BindingContext = theModel;
                ebGroupName.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsGroupNameValid");
                //--------
                var ebName = new MinimumLengthValidatorBehavior(1);
                txtName.Behaviors.Add(ebName);
                ebName.BindingContext = theModel;
                ebName.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsDeviceNameValid");
                //--------
                CustomListView lvGroups = new CustomListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ItemTemplate = new DataTemplate(typeof(CheckboxItemViewCell)),
                    ItemsSource = theModel.lvGroups,
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 200
                };
                // Tapping a group toggles its check mark; clearing the selection lets the same row
                // be toggled again.
                lvGroups.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
                {
                    var selectedItem = lvGroups.SelectedItem as CheckboxItemCellViewModel;
                    lvGroups.SelectedItem = null;
                    if (selectedItem != null)
                    {
                        selectedItem.IsChecked = !selectedItem.IsChecked;
                    }
                };
                //--------
                SolidLabelError lbErrorMessageForAddDevice = new SolidLabelError();
                theModel.ErrorMessageText = "";
                //--------
                SolidLabelMedium timeZoneExplanation = null;
                Picker PickerForTimeZone = null;
                // The picker is built only when HomeID is exactly 0 and time zones are loaded; a
                // negative HomeID still gets the home and group entries below, but no picker.
                if (MineNolication.Database.CurrentHome.HomeID == 0 && MineNolication.Database.TimeZones.Count > 0)
                {
                    timeZoneExplanation = new SolidLabelMedium()
                    {
                        Text = StringResources.Instance.Common.TimeZoneExplanation,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Start,
                        Margin = new Thickness(0, 10, 0, 0)
                    };

                    PickerForTimeZone = new Xamarin.Forms.Picker();
                    PickerForTimeZone.SetBinding(Picker.SelectedIndexProperty, "SelectedIndexForTimeZone");
                    // Copies the time zone descriptions into the picker in database order and
                    // records the index of the default one; if several are marked default, the
                    // last one counts.
                    int CounterIndex = 0;
                    int IndexOfDefaultTimeZone = -1;
                    foreach (TimeZoneDBItem tz in MineNolication.Database.TimeZones)
                    {
                        if (tz.IsDefault)
                        {
                            IndexOfDefaultTimeZone = CounterIndex;
                        }
                        PickerForTimeZone.Items.Add(tz.Description);
                        CounterIndex++;
                    }
                    int indexToSet = -1;
                    int Delta;
                    string strWinOffset;
                    string strCurrentOffset;
                    // When the platform reports the current UTC offset, the first item whose
                    // description ends with strCurrentOffset is chosen, and if none does, the
                    // first one ending with strWinOffset.
                    if (DependencyService.Get<IUtils>().GetCurrentTimeZoneUTcOffset(out Delta, out strCurrentOffset, out strWinOffset))
                    {
                        //The UTC offset of the device is known
                        CounterIndex = 0;
                        foreach (var item in PickerForTimeZone.Items)
                        {
                            if (item.EndsWith(strCurrentOffset))
                            {
                                indexToSet = CounterIndex;
                                break;
                            }
                            CounterIndex++;
                        }
                        if (indexToSet == -1)
                        {
                            CounterIndex = 0;
                            foreach (var item in PickerForTimeZone.Items)
                            {
                                if (item.EndsWith(strWinOffset))
                                {
                                    indexToSet = CounterIndex;
                                    break;
                                }
                                CounterIndex++;
                            }
                        }
                    }
                    // Fallback order: a matching offset, then the default time zone, then the
                    // first item; both the picker and the model get the index, so they agree
                    // before the user changes anything.
                    if (indexToSet >= 0)
                    {
                        PickerForTimeZone.SelectedIndex = indexToSet;
                        theModel.SelectedIndexForTimeZone = indexToSet;
                    }
                    else if (IndexOfDefaultTimeZone >= 0)
                    {
                        PickerForTimeZone.SelectedIndex = IndexOfDefaultTimeZone;
                        theModel.SelectedIndexForTimeZone = IndexOfDefaultTimeZone;
                    }
                    else
                    {
                        PickerForTimeZone.SelectedIndex = 0;
                        theModel.SelectedIndexForTimeZone = 0;
                    }
                }

                // Base order is prompt, device name, error; without a home, the home and group
                // entries are inserted at 1 and 2, giving prompt, home, group, device name, error,
                // then the time zone label and picker at the end.
                StackLayout lyConfiguration = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 20,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 0, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0),
                    Children =
                    {
                        lbEnterNewHomeNamePrompt,
                        txtName,
                        lbErrorMessageForAddDevice
                    }
                };
                if (MineNolication.Database.CurrentHome.HomeID <= 0)
                {
                    lyConfiguration.Children.Insert(1, txtHomeName);
                    lyConfiguration.Children.Insert(2, txlGroupName);
                    if (timeZoneExplanation != null)
                    {
                        lyConfiguration.Children.Add(timeZoneExplanation);
                        lyConfiguration.Children.Add(PickerForTimeZone);
                    }
                }
                StackLayout lyGroups = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0,
                    Children =
                    {
                        new HeaderForGenericListView(StringResources.Instance.Common.Groups),
                        lvGroups
                    }
                };
                //--------
                StackLayout ll = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 20,
                    Padding = 0,
                    Children =
                    {
                        lyConfiguration,
                    }
                };
                // The groups list is added only for an existing home, whose groups can be ticked
                // for the new device.
                if (MineNolication.Database.CurrentHome.HomeID > 0)
                {
                    ll.Children.Add(lyGroups);
                }
                //
                Content = ll;
            }
        }

        /// <summary>
        /// Final step: shows reconnecting, waiting, success or error text, each bound to model
        /// properties, and a Continue button whose visibility the model also controls.
        /// </summary>
        class ProcessCompletedView : ContentView
        {
            public ProcessCompletedView(string deviceTypeDescription, EventHandler onFinishClicked)
            {
                var lbRegistrationCompletedFormatted = new SolidLabelMedium
                {
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                lbRegistrationCompletedFormatted.SetBinding(VisualElement.IsVisibleProperty, "IsRegistrationCompletedVisible");
                lbRegistrationCompletedFormatted.SetBinding(Label.TextProperty, "RegistrationCompletedFormattedText");
                //--------
                var lbErrorAddingDevice = new SolidLabelMedium
                {
                    TextColor = Color.Red,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                lbErrorAddingDevice.SetBinding(Label.TextProperty, "ErrorAddingDeviceText");
                lbErrorAddingDevice.SetBinding(VisualElement.IsVisibleProperty, "ErrorAddingDeviceIsVisible");
                //--------
                var lbWaitingForWiFi = new SolidLabelMedium
                {
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Text = string.Format(StringResources.Instance.DevicesPage.ReconnectingToWifi, deviceTypeDescription)
                };
                lbWaitingForWiFi.SetBinding(VisualElement.IsVisibleProperty, "IsReconnectingWifiVisible");
                //--------
                FinalWiFiIcon = new SvgImage()
                {
                    WidthRequest = 28,
                    HeightRequest = 28,
                    Svg = "res:Images.WiFiSignal.svg",
                    InputTransparent = true,
                    IsEnabled = false,
                    ColorMapping = ""
                };
                //--------
                var siWiFi = new SolidLabelWithBorder(FinalWiFiIcon);
                siWiFi.SetBinding(SolidLabelWithBorder.TextProperty, "SelectedWiFiName");
                // The network label appears only while IsReconnectingWifiVisible is true, together
                // with the reconnecting text.
                siWiFi.SetBinding(VisualElement.IsVisibleProperty, "IsReconnectingWifiVisible");
                //--------
                ActivityIndicator activityIndicator = new ActivityIndicator()
                {
                    IsRunning = true,
                    IsVisible = false,
                    Color = ResourceDictionaryHelper.Instance.CustomerColor,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsActivityIndicatorVisible");
                //--------
                Label lbPleaseWaitText = new SolidLabelMedium() { TextColor = MineNolication.GrayColorForLabels, HorizontalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.WordWrap };
                lbPleaseWaitText.SetBinding(Label.TextProperty, "PleaseWaitText");
                lbPleaseWaitText.SetBinding(VisualElement.IsVisibleProperty, "IsPleaseWaitVisible");

                SolidButtonDefault btnProcessCompleted = new SolidButtonDefault
                {
                    WidthRequest = 180,
                    Text = StringResources.Instance.Common.Continue
                };
                btnProcessCompleted.SetBinding(VisualElement.IsVisibleProperty, "IsButtonProcessCompletedVisible");
                // The button disables itself, waits 10 ms and calls the page handler; nothing in
                // this view enables it again, so it responds only once.
                btnProcessCompleted.Clicked += async (object sender, EventArgs e) =>
                {
                    btnProcessCompleted.IsEnabled = false;
                    await Task.Delay(10);
                    onFinishClicked.Invoke(sender, e);
                };
                //----------
                StackLayout stackLayoutAddDeviceConnectionProcessCompleted = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 20,
                    Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20),
                    Children = {
                        lbWaitingForWiFi,
                        siWiFi,
                        lbPleaseWaitText,
                        activityIndicator,
                        lbRegistrationCompletedFormatted,
                        lbErrorAddingDevice
                    }
                };
                //-------------

                StackLayout proc = new StackLayout()
                {
                    Spacing = 0,
                    Padding = new Thickness(0, 0, 0, 0),
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        btnProcessCompleted
                    }
                };

                // The height is kept 150 units short of the screen height, and the Continue
                // button's stack sits at the end of it, below the status texts.
                StackLayout t = new StackLayout()
                {
                    Spacing = 0,
                    Padding = new Thickness(0, 0, 0, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 150,
                    Children =
                    {
                         stackLayoutAddDeviceConnectionProcessCompleted,
                         proc
                    }
                };
                Content = t;
            }

        }
        #endregion
    }
}
