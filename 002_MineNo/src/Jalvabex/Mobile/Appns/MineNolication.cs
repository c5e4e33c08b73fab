/*
 * Application class that picks the first page, keeps the shared local database and holds app-wide
 * layout, color and device values. The constructor records the screen size and turns off
 * data-packet fetching by setting SV_CanRunGetDataPacket to false. InitAppMainPage later chooses
 * the main page or the welcome page from the stored access token and migrates stored endpoints
 * into the data-packet form. Only then does it turn fetching back on and mark the initial load as
 * done. The lifecycle overrides start the UDP server listener on start and restart it on resume.
 * Several static properties compute a value on first read and cache it in a static field, so later
 * changes to their inputs are not picked up.
 */
using Acr.DeviceInfo;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.Geolocator.Abstractions;
using PushNotification.Plugin;
using PushNotification.Plugin.Abstractions;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Data;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvabex.Mobile.Core.UDPHandling;
using Xamarin.Forms;
using MR.Gestures;

namespace Jalvabex.Mobile.Appns
{
    public class MineNolication : Application
    {
        #region Private objects

        /// <summary>
        /// Backing field for Database; it stays null until the first read of that property creates
        /// the LocalDB.
        /// </summary>
        static LocalDB database;
        #endregion

        #region Constructors

        // What's MineNolication constructor's role: initialize certain variables, load some stuff etc.
        // In other words, this is the method called the first time the application is loaded for the first time on the device. You don't expect something to happen on the screen upon calling this method, since it's screen agnostic
        public MineNolication(int screenWidth, int screenHeight)
        {
            // The screen size is stored on the shared device helper first, so it is already set
            // when anything later in startup reads it.
            MobileDeviceHelper.Instance.AppScreenWidth = screenWidth;
            MobileDeviceHelper.Instance.AppScreenHeight = screenHeight;

            InitXamSvgAssemblies();

            // Fetching is blocked here and only re-enabled at the end of InitAppMainPage, so code
            // that checks this flag sees false until the first page is chosen and the endpoint
            // migration has run.
            Database.SV_CanRunGetDataPacket = false;
        }

        /// <summary>
        /// Points the SVG library at the assembly that defines the App type, so SVG resources are
        /// looked up in that assembly.
        /// </summary>
        private void InitXamSvgAssemblies()
        {
            // This line is needed for SVG resources to be found.
            XamSvg.Shared.Config.ResourceAssembly = System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Jalvabex.Mobile.Appns.App)).Assembly;
        }

        /// <summary>
        /// Chooses the first page and must run before data-packet fetching is allowed again. A
        /// non-blank access token counts as logged in: the account's stored language is applied to
        /// the string resources, the menu page is shown and the old endpoint list is migrated.
        /// Otherwise the welcome page is shown. Its language comes from the project default when
        /// one is set and from the device locale when not, and that language is also written to the
        /// account.
        /// </summary>
        protected void InitAppMainPage()
        {
            // Determine whether the user has a logged in account or not. If not, the login page should be displayed. Otherwise the main page
            if (MineNolication.Database.Account.AccessToken != null && !String.IsNullOrWhiteSpace(MineNolication.Database.Account.AccessToken))
            {
                StringResources.Instance.LanguageCode = MineNolication.Database.Account.LanguageCode;
                MainPage = new global::Jalvabex.Mobile.Core.Pages.MainPage();   // MainPage is the menu page
                Migrate_EndpointDBItems_ToDatapacketEndpointDBItems();
            }
            else
            {
                if (!String.IsNullOrEmpty(ProjectSettings.Instance.DefaultLanguage))
                {
                    MineNolication.Database.Account.LanguageCode = ProjectSettings.Instance.DefaultLanguage;
                    StringResources.Instance.LanguageCode = ProjectSettings.Instance.DefaultLanguage;
                    MainPage = new WelcomePage();
                }
                else
                {
                    MineNolication.Database.Account.LanguageCode = DeviceLanguageCode;
                    StringResources.Instance.LanguageCode = DeviceLanguageCode;
                    MainPage = new WelcomePage();
                }
            }

            // These two steps run last in both branches, so the initial load is marked done and
            // fetching is re-enabled only after MainPage is set and any migration has finished.
            UDPManager_Server.Instance.InitialLoadWasDone = true;
            MineNolication.Database.SV_CanRunGetDataPacket = true;

        }

        /// <summary>
        /// When someone is logged in both on mobile and web app, we may have different cloud version numbers. 
        /// This method is to migrate from EndpointDBItem objects to DataPacketEndpointDBItems objects since we
        /// want to save the DataPacketEndpointDBItem objects install of EndpointBDItem objects in the local DB.
        /// </summary>
        private void Migrate_EndpointDBItems_ToDatapacketEndpointDBItems()
        {
            // The method returns early when there is no current home (HomeID zero or negative),
            // when the home has no endpoints, or when data-packet endpoints already exist, so a
            // call after a migration that produced items does nothing.
            long homeID = MineNolication.Database.CurrentHome.HomeID;
            if (homeID <= 0)
                return;

            if (MineNolication.Database.EndpointsOfCurrentHome.Count == 0)
                return;

            if (MineNolication.Database.DataPacketEndpointsOfCurrentHome.Count > 0)
                return;

            var newItems = new List<DataPacketEndpointDBItem>();
            foreach (var item in MineNolication.Database.EndpointsOfCurrentHome)
            {
                // Door locks, power meters and endpoint managers are left out; for example, a home
                // with five endpoints of which one is a door lock ends up with four migrated
                // items.
                if (item.EndpointType != EndpointType.DoorLock && item.EndpointType != EndpointType.PowerMeter && item.EndpointType != EndpointType.EndpointManager)
                {
                    DataPacketEndpointDBItem newItem = new DataPacketEndpointDBItem();
                    newItem.EndpointID = item.EndpointID;
                    newItem.DeviceID = item.DeviceID;
                    newItem.EndpointType = item.EndpointType;
                    newItem.DeviceModelDesc = item.DeviceModelDesc;
                    newItem.EndpointModelDesc = item.EndpointModelDesc;
                    newItem.DeviceAddress = item.DeviceAddress;
                    newItem.Address = item.Address;
                    newItem.Description = item.Description;
                    newItem.Capabilities = item.Capabilities;
                    // Each copy gets the current home's ID instead of a value read from the source
                    // item.
                    newItem.HomeID = homeID;
                    newItem.IsEditable = item.IsEditable;

                    // Groups and parameters are stored as compact JSON text (Formatting.None, no
                    // indentation), because the new item keeps them as string fields.
                    newItem.GroupsAsJson = JsonConvert.SerializeObject(item.Groups, Newtonsoft.Json.Formatting.None);
                    newItem.ParametersAsJson = JsonConvert.SerializeObject(item.Parameters, Newtonsoft.Json.Formatting.None);

                    newItems.Add(newItem);
                }
            }

            // The whole list is assigned in one step, replacing what the property held. If every
            // endpoint was excluded the list is empty, so the early-return check above lets the
            // migration run again on the next call.
            MineNolication.Database.DataPacketEndpointsOfCurrentHome = newItems;
        }

        #endregion

        #region Overriden Application events

        protected override void OnStart()
        {
            // Listening to the server begins as soon as the app starts.
            UDPManager_Server.Instance.StartListeningToServer();
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
            // On resume the listener is stopped and then started again, so it always restarts from
            // a fresh start instead of relying on its state from before sleep; OnSleep leaves the
            // listener untouched.
            UDPManager_Server.Instance.StopListeningToServer();
            UDPManager_Server.Instance.StartListeningToServer();
        }

        // Called from Droid project. Moved to Core because shared to iOS and Android and it's not specific to one platform
        public async void OnHomeGeoNotification(long HomeID, string homeName, HomeGeoEvent Event)
        {
            // The confirmation text comes from the localized entering or leaving prompt, with
            // homeName as the format argument; any event other than Entered uses the leaving
            // prompt.
            string sMessage;
            if (Event == HomeGeoEvent.Entered)
                sMessage = String.Format(StringResources.Instance.HomesPage.GeoLocation_ConfirmSceneExecutionEnteringPrompt, homeName);
            else
                sMessage = String.Format(StringResources.Instance.HomesPage.GeoLocation_ConfirmSceneExecutionLeavingPrompt, homeName);

            // The dialog is awaited, so scenes are activated only after the user confirms; a
            // declined dialog ends the method without any cloud call.
            var activate = await UserDialogsHelper.ConfirmDialog("", sMessage, "", "");
            
            if (activate)
            {
                // The service call uses the logged-in account's access token, and the flag passed
                // is true for Entered and false for every other event.
                HomeCloudCommandServiceBusiness businessObject = new HomeCloudCommandServiceBusiness(Database.Account.AccessToken);
                await businessObject.ActivateScenesFromGeofencing(HomeID, Event == HomeGeoEvent.Entered ? true : false);
            }
        }
        #endregion

        #region Public static properties

        /// <summary>
        /// Application database
        /// </summary>
        public static LocalDB Database
        {
            // The LocalDB is created on first access, and the same instance is returned on every
            // later read.
            get
            {
                // Create database when needed (when Database property is accessed somewhere in the code...
                if (database == null)
                {
                    // Get a new instance of LocalDB
                    LocalDB salDatabase = new LocalDB(null);
                    database = salDatabase;
                }
                return database;
            }
        }

        public static Color InlineColor
        {
            get
            {
                return Color.FromHex("#5A5A5A");
            }
        }

        public static Color GrayColorForLabels
        {
            get
            {
                return Color.FromHex("#4F4F4F");
            }
        }

        public static Color GrayColorForLabelsDetails
        {
            get
            {
                return Color.FromHex("#666666");
            }
        }

        public static Color SelectedListViewBackgroundColor
        {
            get
            {
                return Color.FromHex("#E0E0E0");
            }
        }
        public static string SelectedListViewBackgroundColorAsHex
        {
            get
            {
                // Color components are fractions from 0 to 1, so each is scaled back to 0–255 and
                // written as two hex digits. For #E0E0E0 each component is 224/255; times 255
                // gives 224, which formats as E0 and rebuilds #E0E0E0.
                int R = Convert.ToInt32(SelectedListViewBackgroundColor.R * (double)0xFF);
                int G = Convert.ToInt32(SelectedListViewBackgroundColor.G * (double)0xFF);
                int B = Convert.ToInt32(SelectedListViewBackgroundColor.B * (double)0xFF);

                return "#" + R.ToString("X2") + G.ToString("X2") + B.ToString("X2");
            }
        }


        public static Color DarkGrayColor
        {
            get
            {
                return Color.FromHex("#E0E0E0");
            }
        }
        public static string DarkGrayColorAsHex
        {
            get
            {
                // Same conversion as SelectedListViewBackgroundColorAsHex, applied to
                // DarkGrayColor.
                int R = Convert.ToInt32(DarkGrayColor.R * (double)0xFF);
                int G = Convert.ToInt32(DarkGrayColor.G * (double)0xFF);
                int B = Convert.ToInt32(DarkGrayColor.B * (double)0xFF);

                return "#" + R.ToString("X2") + G.ToString("X2") + B.ToString("X2");
            }
        }


        /// <summary>
        /// A value of -1 means the width has not been computed yet; it is fixed by the screen width
        /// type at the first read and never recomputed.
        /// </summary>
        private static int mainPageMainMenuWidth = -1;
        public static int MainPageMainMenuWidth
        {
            get
            {
                if (mainPageMainMenuWidth == -1)
                {
                    // For example, a Medium screen gives 250 and a Large one 280; any type not
                    // listed falls back to 220, the same as XSmall.
                    switch (MobileDeviceHelper.Instance.ScreenWidthType)
                    {
                        case ScreenWidthTypes.XSmall:
                            mainPageMainMenuWidth = 220;
                            break;
                        case ScreenWidthTypes.Small:
                            mainPageMainMenuWidth = 230;
                            break;
                        case ScreenWidthTypes.Medium:
                            mainPageMainMenuWidth = 250;
                            break;
                        case ScreenWidthTypes.Large:
                            mainPageMainMenuWidth = 280;
                            break;
                        case ScreenWidthTypes.XLarge:
                            mainPageMainMenuWidth = 300;
                            break;
                        default:
                            mainPageMainMenuWidth = 220;
                            break;
                    }
                }

                return mainPageMainMenuWidth;
            }
        }

        // This is needed because most of the time we actually use a medium height (h630) and this this another ways
        // of coming back to the original height.
        private static int mainPageListViewItemHeight = -1;
        public static int MainPageListViewItemHeight
        {
            get
            {
                // Computed once, in the same way as MainPageMainMenuWidth: XSmall, Small and any
                // unlisted type give 65, Medium gives 70, Large 80 and XLarge 90.
                if (mainPageListViewItemHeight == -1) 
                {
                    switch (MobileDeviceHelper.Instance.ScreenHeightType)
                    {
                        case ScreenHeightTypes.XSmall:
                            mainPageListViewItemHeight = 65;
                            break;
                        case ScreenHeightTypes.Small:
                            mainPageListViewItemHeight = 65;
                            break;
                        case ScreenHeightTypes.Medium:
                            mainPageListViewItemHeight = 70;
                            break;
                        case ScreenHeightTypes.Large:
                            mainPageListViewItemHeight = 80;
                            break;
                        case ScreenHeightTypes.XLarge:
                            mainPageListViewItemHeight = 90;
                            break;
                        default:
                            mainPageListViewItemHeight = 65;
                            break;
                    }
                }
                
                return mainPageListViewItemHeight;
            }
        }

        public static int ListViewHeaderHeight
        {
            get
            {
                return 40;
            }
        }

        /// <summary>
        /// An empty value means not yet resolved; the platform IUtils locale is read once and then
        /// reduced to one of EN, ES or PT.
        /// </summary>
        private static string deviceLanguageCode = "";
        public static string DeviceLanguageCode
        {
            get
            {
                if (String.IsNullOrWhiteSpace(deviceLanguageCode))
                {
                    deviceLanguageCode = DependencyService.Get<IUtils>().GetCurrentLocale();
                    // The locale is matched by substring, with ES checked before PT, so a value
                    // such as "es-ES" becomes ES; a blank or unmatched locale becomes EN.
                    if (String.IsNullOrWhiteSpace(deviceLanguageCode))
                        deviceLanguageCode = "EN";
                    else if (deviceLanguageCode.IndexOf("ES") > -1)
                        deviceLanguageCode = "ES";
                    else if (deviceLanguageCode.IndexOf("PT") > -1)
                        deviceLanguageCode = "PT";
                    else
                        deviceLanguageCode = "EN";
                }

                return deviceLanguageCode;
            }
        }

        /// <summary>
        /// The DEVICE_SETUP_ADDRESS environment variable, read on every access, overrides the fixed
        /// default address.
        /// </summary>
        public static string UDP_SolidDeviceLocalIP { get { return Environment.GetEnvironmentVariable("DEVICE_SETUP_ADDRESS") ?? "10.10.100.254"; } }

        private static string platformInformation = "";
        public static bool IsTablet
        {
            get
            {
                // SM-T230 and SM-T231 claim to be phones on Android
                bool isTablet = false;
                // The value is recomputed on every read, and it is false when hardware info is
                // unavailable.
                var h = DeviceInfo.Hardware;
                if (h != null)
                {
                    if (h.Model == "SM-T230" || h.Model == "SM-T231")
                    {
                        isTablet = true;
                    }
                    else
                    {
                        // Every model other than the two listed above uses the hardware's own
                        // IsTablet flag.
                        isTablet = h.IsTablet;
                    }
                }
                return isTablet;
            }
        }
        public static string PlatformInformation
        {
            get
            {
                // The string is built once from manufacturer, model and OS. If hardware info is
                // unavailable it stays empty, and the next read tries again.
                if (String.IsNullOrWhiteSpace(platformInformation))
                {
                    var h = DeviceInfo.Hardware;
                    if (h != null)
                    {
                        platformInformation = String.Format("Manufacturer: {0}. Model: {1}. OS:{2}.", h.Manufacturer, h.Model, h.OperatingSystem);
                    }
                }
                return platformInformation;
            }
        }

        public static Color RedColorForErrors
        {
            get
            {
                return Color.FromRgb(236, 60, 0);
            }
        }

        public static new App Current
        {
            // Hides the base Current and casts it to App; the cast throws InvalidCastException if
            // the running application object is not an App.
            get { return (App)Xamarin.Forms.Application.Current; }
        }

        #endregion
    }
}
