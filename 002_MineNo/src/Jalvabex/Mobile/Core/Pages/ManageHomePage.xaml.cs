/*
 * Builds the page for creating or editing one home: a required home description, an optional first
 * group name, a time zone picker and a map with a circle for the home's location. The constructor
 * fills every control from the passed Home, or from a blank one with HomeID 0 when none is given,
 * and shows or removes sections based on database and project settings. The map handlers keep
 * CurrentPosition, the circle and one pin in step and report coordinates to the Model. On confirm,
 * the page saves through the Model only when the home is new or something changed, then tells
 * other pages through MessagingCenter.
 */
using System;
using Xamarin.Forms;
using Acr.UserDialogs;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.Controls;
using Xamarin.Forms.Maps;
using System.Threading.Tasks;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.Behaviors;


namespace Jalvabex.Mobile.Core.Pages
{
    public partial class ManageHomePage : ManageHomePageXaml
    {
        /// <summary>
        /// Identifier of this page, given as the fully qualified class name in a string.
        /// </summary>
        public override string PageClassID
        {
            get { return "Jalvabex.Mobile.Core.Pages.ManageHomePage"; }
        }

        /// <summary>
        /// Home being edited. A HomeID of 0 means a new home, and several branches below depend on
        /// that.
        /// </summary>
        private Jalvabex.Foundation.Services.Home pHome;

        /// <summary>
        /// Center of the map, the circle and the pin. A value equal to (DEFAULT_LAT, DEFAULT_LON)
        /// is treated as "no location set".
        /// </summary>
        private Xamarin.Forms.Maps.Position CurrentPosition;
        /// <summary>
        /// Circle radius in meters, never below MIN_RADIUS_LENGTH once the constructor has run.
        /// </summary>
        private int Radius;
        /// <summary>
        /// Set once MoveToCurrentLocation(true) has zoomed the map, so that zoom happens only the
        /// first time.
        /// </summary>
        private bool FirstMapSetted;
        /// <summary>
        /// Zoom factor for MoveToCurrentLocation, chosen from the screen width type in the
        /// constructor.
        /// </summary>
        private double MapZoomValue;

        private const int MIN_RADIUS_LENGTH = 500;
        private const double DEFAULT_LAT = (double)-34;
        private const double DEFAULT_LON = (double)-60;

        /// <summary>
        /// Picker index selected when the page opened. It stays -1 when the time zone section is
        /// hidden, which turns off the time zone check on close.
        /// </summary>
        private int InitialTimeZoneIndex = -1;
        private SolidSwitch swForUseMyLocation;

        public ManageHomePage(Jalvabex.Foundation.Services.Home home)
		{
            InitializeComponent();

            //Se ponen los textos
            toolBar.SetToolbarTitle(StringResources.Instance.Common.Home);
            toolBar.SwitchToConfirmButton();
            lyBasicInformationView.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20);
            txtHomeDescription.Placeholder = StringResources.Instance.Common.NewHomePlaceholder;
            txtGroupDescription.Placeholder = StringResources.Instance.Common.NewGroupPlaceholder;
            lblGroupInstructions.Text = StringResources.Instance.HomesPage.NewGroupForNewHomeExplanation;

            pHome = home;

            if (pHome == null)
            {
                // A missing home switches the page into create mode. HomeID 0 sends
                // ConfirmOperation to CreateHomeAndDefaultGroup instead of EditHome.
                pHome = new Jalvabex.Foundation.Services.Home();
                pHome.HomeID = 0;
            }
            txtHomeDescription.Text = pHome.Description;

            //Behaviors
            MinimumLengthValidatorBehavior mlvb = new MinimumLengthValidatorBehavior(1);
            // The validator needs at least one character and pushes its result into
            // Model.IsHomeDescriptionValid through the binding below.
            txtHomeDescription.Behaviors.Add(mlvb);
            mlvb.BindingContext = Model;
            mlvb.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, nameof(Model.IsHomeDescriptionValid));

            // An empty description is taken to mean a new home, so a first group name is asked for
            // and validated too. Otherwise the group entry and its explanation are removed from
            // the layout.
            if (string.IsNullOrWhiteSpace(txtHomeDescription.Text))
            {
                MinimumLengthValidatorBehavior mlvb2 = new MinimumLengthValidatorBehavior(1);
                txtGroupDescription.Behaviors.Add(mlvb2);
                mlvb2.BindingContext = Model;
                mlvb2.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, nameof(Model.IsGroupDescriptionValid));
            }
            else
            {
                lyBasicInformationView.Children.Remove(txtGroupDescription);
                lyBasicInformationView.Children.Remove(lblGroupInstructions);
            }

            // Seeds validity from the initial text, so an existing home with a description starts
            // out valid.
            Model.IsHomeDescriptionValid = !string.IsNullOrWhiteSpace(txtHomeDescription.Text);

            //Time Zones
            if (MineNolication.Database.TimeZones?.Count > 1)
            {
                // The picker is shown only when there is more than one time zone to pick from.
                lyTimeZones.IsVisible = true;
                headerTimeZones.Initialize(StringResources.Instance.Common.TimeZone, false);
                lblTimeZoneTitle.Text = StringResources.Instance.Common.TimeZoneExplanation;

                int cnt = 0;
                int tzid = -1;
                int defaulttz = -1;
                // One pass fills the picker in database order and records two indexes: the home's
                // own zone and the zone marked as default.
                foreach (TimeZoneDBItem tz in MineNolication.Database.TimeZones)
                {
                    if (tz.IsDefault) defaulttz = cnt;
                    if (tz.TimeZoneID == pHome.TimeZoneID) tzid = cnt;
                    pickerTimeZones.Items.Add(tz.Description);
                    cnt++;
                }

                // Selection order is the home's stored zone, then the device's UTC offset, then
                // the device's zone name, then the default zone, then the first entry. For
                // example, with items "A -03:00" and "B +01:00", no stored match and a device
                // offset string of "+01:00", index 1 is picked.
                if (tzid>=0)
                {
                    pickerTimeZones.SelectedIndex = tzid;
                    Model.SelectedIndexForTimeZone = tzid;
                }
                else
                {
                    string CurZone, CurOffset;
                    int CurOffsetSignedMinutes;

                    int SearchZone = -1;

                    if (DependencyService.Get<IUtils>().GetCurrentTimeZoneUTcOffset(out CurOffsetSignedMinutes, out CurOffset, out CurZone))
                    {
                        cnt = 0;
                        foreach (var item in pickerTimeZones.Items)
                        {
                            // Matches on the end of the picker text, so the first item whose
                            // description ends with the offset string wins.
                            if (item.EndsWith(CurOffset))
                            {
                                SearchZone = cnt;
                                break; 
                            }
                            cnt++;
                        }

                        // Falls back to the zone name only when no item ended with the offset
                        // string.
                        if (SearchZone == -1)
                        {
                            cnt = 0;
                            foreach (var item in pickerTimeZones.Items)
                            {
                                if (item.EndsWith(CurZone))
                                {
                                    SearchZone = cnt;
                                    break;
                                }
                                cnt++;
                            }
                        }
                    }

                    if (SearchZone >=0 )
                    {
                        pickerTimeZones.SelectedIndex = SearchZone;
                        Model.SelectedIndexForTimeZone = SearchZone;
                    }
                    else if (defaulttz >= 0)
                    {
                        pickerTimeZones.SelectedIndex = defaulttz;
                        Model.SelectedIndexForTimeZone = defaulttz;
                    }
                    else
                    {
                        pickerTimeZones.SelectedIndex = 0; //el primero
                        Model.SelectedIndexForTimeZone = 0; //el primero
                    }
                }

                // Taken after every selection path above, so a zone picked automatically does not
                // count as a user change on close.
                InitialTimeZoneIndex = pickerTimeZones.SelectedIndex;
            }
            else
            {
                //No hay mas de 1 zona para elegir.
                lyTimeZones.IsVisible = false;
            }

            //Ubicación.
            if (ProjectSettings.Instance.HasLocationManagement)
            {
                lyForLocationUpdateMyLocation.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 0, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0);

                // A missing location, or one with a blank latitude or longitude, falls back to the
                // default position and the minimum radius.
                if (pHome.Location == null || (pHome.Location!=null && (string.IsNullOrWhiteSpace(pHome.Location.Latitude) || string.IsNullOrWhiteSpace(pHome.Location.Longitude))))
                {
                    CurrentPosition = new Position(DEFAULT_LAT, DEFAULT_LON);
                    Radius = ManageHomePage.MIN_RADIUS_LENGTH;
                }
                else
                {
                    CurrentPosition = new Position(FloatHelper.StringToDouble(pHome.Location.Latitude), FloatHelper.StringToDouble(pHome.Location.Longitude));
                    Radius = pHome.Location.Radius;
                    // A stored location is reported to the Model with false as the last argument.
                    // The button handler passes true for a fix it has just obtained.
                    Model.SaveLocationInformation(CurrentPosition.Latitude, CurrentPosition.Longitude, false);
                }

                // Clamps small stored radii. For example, a radius of 200 becomes 500.
                if (Radius < MIN_RADIUS_LENGTH) Radius = MIN_RADIUS_LENGTH;
                FirstMapSetted = false;


                int MapSize;
                // Smaller screen types get a smaller square map and a lower zoom factor.
                if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Iphone4)
                {
                    MapSize = 280;
                    MapZoomValue = 1.5D;
                }
                else if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.IphoneBySize)
                {
                    MapSize = 300;
                    MapZoomValue = 2.2D;
                }
                else
                {
                    MapSize = 350;
                    MapZoomValue = 3.5D;
                }

                MapSpan mapSpan;
                // The default position has no real meaning, so it is shown with a 1000 km radius.
                // A stored position is shown at street level with 800 m.
                if (CurrentPosition.Latitude == DEFAULT_LAT && CurrentPosition.Longitude == DEFAULT_LON)
                {
                    mapSpan = MapSpan.FromCenterAndRadius(CurrentPosition, Distance.FromKilometers(1000));
                }
                else
                {
                    mapSpan = MapSpan.FromCenterAndRadius(CurrentPosition, Distance.FromMeters(800));
                }

                LocationMap.WidthRequest = MapSize;
                LocationMap.HeightRequest = MapSize;
                LocationMap.MoveToRegion(mapSpan);
                // PositionHasChanged is true only while the location button moves the circle. It
                // is reset here and in that handler's finally block.
                LocationMap.PositionHasChanged = false;
                LocationMap.Circle = new CustomCircle();
                LocationMap.Circle.Radius = Radius; // radius in meter!!
                LocationMap.Circle.Position = CurrentPosition;

                // A pin is drawn only when both coordinates differ from the defaults.
                if (CurrentPosition.Latitude != DEFAULT_LAT && CurrentPosition.Longitude != DEFAULT_LON)
                {
                    MapAddPin();
                }

                lblLocationInstructions.Margin = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 0, MobileDeviceHelper.Instance.PaddingHorizontalValue, 0);
                lblLocationInstructions.Text = StringResources.Instance.HomesPage.ConfigureYourHomeLocationInstructions;
                btnUpdateLocation.Text = StringResources.Instance.HomesPage.GoToMyCurrentLocation;

                HeaderForLocation.Initialize(StringResources.Instance.Common.Location, false);
                // The switch calls OnCheckClicked when toggled. Its label is filled with the
                // application name.
                swForUseMyLocation = new SolidSwitch(SolidSwitch.SwitchType.Large, 48, 50, String.Format(StringResources.Instance.HomesPage.UseTheLocationOfMyHome, ProjectSettings.Instance.ApplicationName), SolidSwitch.TextOrientation.atLeft, OnCheckClicked);
                lyForLocationInstructions.Children.Insert(0, swForUseMyLocation);

                //Si se der de alta, por defecto se marca el switch
                if (pHome.HomeID == 0 || (CurrentPosition.Latitude != DEFAULT_LAT && CurrentPosition.Longitude != DEFAULT_LON))
                {
                    swForUseMyLocation.IsChecked = true;
                }
            }
            else
            {
                // Without location management, the whole location section is removed from the main
                // layout.
                lyMain.Children.Remove(lyLocationView);
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Handlers are attached here and detached in DeInitialize in reverse order, so each
            // attach has a matching detach.
            BindEventsToToolbar(toolBar);

            btnUpdateLocation.Clicked += OnbtnUpdateLocationClicked;
        }

        protected override void DeInitialize()
        {
            btnUpdateLocation.Clicked -= OnbtnUpdateLocationClicked;
            UnBindEventsToToolbar(toolBar);
            base.DeInitialize();
        }

        private void OnCheckClicked(object sender, EventArgs e)
        {
            // Reports (0, 0) to the Model with true as the last argument whenever the switch is
            // toggled.
            Model.SaveLocationInformation(0,0, true);

        }

        private async void OnbtnUpdateLocationClicked(object sender, EventArgs e)
        {
            // The spinner is shown before any await and hidden in finally, so it also goes away
            // when permission is refused or an exception escapes.
            aniLocationIndicator.IsVisible = true;
            aniLocationIndicator.IsRunning = true;
            Plugin.Geolocator.Abstractions.Position GetCurrLoc = null;

            try
            {
                //Se tiene que pedir permiso.
                if (await UserDialogsHelper.RequestLocationPermission(StringResources.Instance.HomesPage.WeNeedAccessToYourLocation))
                {
                    try
                    {
                        // Asks for an accuracy of 100 and passes 10000 as the GetPositionAsync
                        // timeout value. A failure to get a fix is caught here and shown as the
                        // location-denied message.
                        Plugin.Geolocator.CrossGeolocator.Current.DesiredAccuracy = 100;
                        GetCurrLoc = await Plugin.Geolocator.CrossGeolocator.Current.GetPositionAsync(10000);
                    }
                    catch
                    {
                        await UserDialogsHelper.MessageDialog(String.Format(StringResources.Instance.HomesPage.WeNeedAccessToYourLocationDenied, MainPageHelper.IsTabletIsPhoneDescription()), "");
                    }
                }

                // GetCurrLoc stays null when permission was refused or the lookup failed. In that
                // case the map and the Model are left as they were.
                if (GetCurrLoc!=null)
                {
                    // The Model is updated first, then the circle, map region and pin follow the
                    // new position, and the switch is turned on.
                    Model.SaveLocationInformation(GetCurrLoc.Latitude, GetCurrLoc.Longitude, true);
                    CurrentPosition = new Position(GetCurrLoc.Latitude, GetCurrLoc.Longitude);

                    LocationMap.Circle.Position = CurrentPosition;
                    LocationMap.PositionHasChanged = true;
                    MoveToCurrentLocation(false);
                    MapAddPin();
                    swForUseMyLocation.IsChecked = true;
                }
            }
            finally
            {
                //Ponemos invisible el spinner.
                aniLocationIndicator.IsRunning = false;
                aniLocationIndicator.IsVisible = false;
                LocationMap.PositionHasChanged = false;
            }

        }

        /// <summary>
        /// With withZoom false, the map always recenters at 800 m and drops a pin. With withZoom
        /// true, it zooms only on the first call while the switch is on, and adds a pin only when
        /// the position is not the default.
        /// </summary>
        private void MoveToCurrentLocation(bool withZoom)
        {
            bool AddPin = false;

            if (withZoom)
            {
                if (!FirstMapSetted && swForUseMyLocation.IsChecked)
                {
                    MapSpan mapSpan;
                    if (CurrentPosition.Latitude == DEFAULT_LAT && CurrentPosition.Longitude == DEFAULT_LON)
                    {
                        mapSpan = MapSpan.FromCenterAndRadius(CurrentPosition, Distance.FromKilometers(1000));
                        AddPin = false;
                    }
                    else
                    {
                        mapSpan = MapSpan.FromCenterAndRadius(CurrentPosition, Distance.FromMeters(800));
                        AddPin = true;
                    }

                    // WithZoom(MapZoomValue) uses the per-screen factor set in the constructor.
                    LocationMap.MoveToRegion(mapSpan.WithZoom(MapZoomValue));  // Less zoomed in because Radius shows a lot.
                    FirstMapSetted = true;
                }
            }
            else
            {
                var mapSpan = MapSpan.FromCenterAndRadius(CurrentPosition, Distance.FromMeters(800));
                LocationMap.MoveToRegion(mapSpan);
                AddPin = true;
            }

            if (AddPin) MapAddPin();
        }

        private void MapAddPin()
        {
            Pin pin = new Pin()
            {
                Type = PinType.Place,
                Position = CurrentPosition,
                Label = "H"
            };
            // Clearing first keeps at most one pin on the map.
            LocationMap.Pins.Clear();
            LocationMap.Pins.Add(pin);
        }


        /// <summary>
        /// Saves through the Model behind a loading dialog and returns whether the save worked. A
        /// cloud error message is shown on failure.
        /// </summary>
        private async Task<bool> ConfirmOperation()
        {
            bool Result = false;
            // The description is written into pHome before EditHome, so it is saved here and put
            // back in finally if the save fails.
            string previousDescription = pHome.Description;
            var WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();
            try
            {

                if (pHome.HomeID == 0)
                {
                    // A new home is created together with its first group from the two text
                    // entries.
                    Result = await Model.CreateHomeAndDefaultGroup(txtHomeDescription.Text, txtGroupDescription.Text);
                }
                else
                {
                    pHome.Description = txtHomeDescription.Text;
                    Result = await Model.EditHome(pHome);
                }

                if (!Result)
                {
                    await UserDialogsHelper.MessageDialog(StringResources.Instance.Common.CloudErrorOperation, "");
                }
                else
                {
                    // On success, a database flag records that homes were added or changed from
                    // settings.
                    MineNolication.Database.SV_NewHomesAddedFromSettings = true;
                }
            }
            finally
            {
                if (!Result)
                    pHome.Description = previousDescription;
                // Hiding the dialog in finally keeps it from staying open when the Model call
                // throws.
                WaitingDlg.Hide();
            }

            return Result;
        }



        /// <summary>
        /// Decides whether the confirm button closes the page. A failed description check always
        /// keeps it open.
        /// </summary>
        protected override async Task PageBeingClosedByConfirm()
        {
            
            // Model.CanSaveHome gets the home ID and the typed description before any save is
            // tried.
            if (Model.CanSaveHome(pHome.HomeID, txtHomeDescription.Text))
            {
                // A new home is always saved. A successful save sends "HomesWereModified" and
                // allows closing.
                if (pHome.HomeID == 0)
                {
                    if (await ConfirmOperation())
                    {
                        MessagingCenter.Send<ManageHomePage>(this, "HomesWereModified");
                        CanClosePage = true;
                    }
                }
                else if (pHome.Description.ToLower() != txtHomeDescription.Text.ToLower() || Model.LocationHasChanged || (InitialTimeZoneIndex > -1 && InitialTimeZoneIndex != pickerTimeZones.SelectedIndex))
                {
                    if (await ConfirmOperation())
                    {
                        MessagingCenter.Send<ManageHomePage>(this, "HomesWereModified");
                        CanClosePage = true;
                    }
                }
                else
                    CanClosePage = true;
            }
            else
            {
                //por error de descripción del home, no se sale.
                CanClosePage = false;
            }

        }



    }
}
