/*
 * Backs a scene editor for the current home. It loads one scene into editable state, lets the page
 * add, edit and remove endpoint values and weekly schedule triggers, pick groups and set
 * geofencing switches, and then validates the scene and sends it to the cloud. Assigning TheScene
 * is the entry point: it copies the incoming scene into the private pScene and rebuilds every
 * bound list from it. Several editing methods read pScene or the geofencing list directly, so that
 * assignment has to run before them. Each edit changes pScene first and then rebuilds the matching
 * display list, so the rows and the empty-list flags follow the model. CanStoreScene checks the
 * name and the group choice, and StoreScene copies the list state back into pScene, stores it,
 * programs each endpoint and reloads the scenes.
 */
using Jalvabex.Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Business;

namespace Jalvabex.Mobile.Core.ViewModels
{
    /// <summary>
    /// Selection on both the endpoint list and the programming list is tracked by ID, with -1
    /// meaning nothing is selected. The display lists are owned by this instance and are cleared
    /// and refilled in place, so the page can bind to them once.
    /// </summary>
    public class ScenesViewModel : BaseViewModel
    {
        /// <summary>
        /// Builds the lists that stay fixed for the life of the view model: one checkbox per group
        /// of the current home, the seven day checkboxes and the empty endpoint and programming
        /// collections. The geofencing list starts empty and is only filled on the first TheScene
        /// assignment.
        /// </summary>
        public ScenesViewModel()
        {
            // lock the db for updates
            MineNolication.Database.SV_CanRunGetDataPacket = false;

            plvGroupsForScene = new List<CheckboxItemCellViewModel>();

            plvProgramming = new ObservableCollection<TextCellViewModel>();

            plvEndpoints = new ObservableCollection<TextWithAnyDetailCellViewModel>();
            lvEndpointsAvailableForTheScene = new List<RadioButtonItemCellViewModel>();

            plvDaysForCurrentProgrammingOfScene = new List<CheckboxItemCellViewModel>();

            plvGeofencingConfigurationOfScene = new List<SwitchButtomItemCellViewModel>();

            // Built with the account's access token and used only in StoreScene, to program each
            // endpoint after the scene has been stored successfully.
            HCCommBiz = new Business.HomeCloudCommandServiceBusiness(Appns.MineNolication.Database.Account.AccessToken);

            // Each group becomes a checkbox keyed by its GroupID, which SetGroupsOfScene and
            // StoreScene later use to map between scene groups and rows.
            foreach (GroupDBItem group in Appns.MineNolication.Database.GroupsOfCurrentHome)
            {
                CheckboxItemCellViewModel vm = new CheckboxItemCellViewModel();
                vm.ID = group.GroupID;
                vm.Text = group.Description;

                plvGroupsForScene.Add(vm);
            }

            // if only one group, select it
            if (plvGroupsForScene.Count == 1)
            {
                plvGroupsForScene[0].IsChecked = true;
            }

            // -1 is the value for no selection. OnEndpointSelected and OnProgrammingSelected
            // compare item IDs against it to decide whether a tap selects or deselects.
            SelectedEndpointID = -1;
            selectedProgrammingID = -1;

            String s = "";
            // Day IDs run from 1 (Monday) to 7 (Sunday), so the row at index day-1 holds that day.
            // SetDaysForCurrentProgrammingOfScene and AddNewProgrammingToScene rely on index 0
            // being Monday and index 6 being Sunday. Every day starts checked.
            for (int day = 1; day <= 7; day++)
            {
                switch (day)
                {
                    case 1:
                        s = StringResources.Instance.ScenesPage.Monday;
                        break;
                    case 2:
                        s = StringResources.Instance.ScenesPage.Tuesday;
                        break;
                    case 3:
                        s = StringResources.Instance.ScenesPage.Wednesday;
                        break;
                    case 4:
                        s = StringResources.Instance.ScenesPage.Thursday;
                        break;
                    case 5:
                        s = StringResources.Instance.ScenesPage.Friday;
                        break;
                    case 6:
                        s = StringResources.Instance.ScenesPage.Saturday;
                        break;
                    case 7:
                        s = StringResources.Instance.ScenesPage.Sunday;
                        break;
                }
                CheckboxItemCellViewModel vm = new CheckboxItemCellViewModel();
                vm.ID = day;
                vm.Text = s;
                vm.IsChecked = true;

                plvDaysForCurrentProgrammingOfScene.Add(vm);
            }

            // The geofencing hint shows when the home has no location info, or when either
            // coordinate is blank. For example, a latitude with a whitespace-only longitude still
            // shows it. The flag is set only here and is not recomputed when the scene changes.
            if (Appns.MineNolication.Database.CurrentHome.LocationInfo != null)
                InfoForGeoFencingIsVisible = string.IsNullOrWhiteSpace(Appns.MineNolication.Database.CurrentHome.LocationInfo.Latitude) || string.IsNullOrWhiteSpace(Appns.MineNolication.Database.CurrentHome.LocationInfo.Longitude);
            else
                InfoForGeoFencingIsVisible = true;
        }

        #region Properties

        Business.HomeCloudCommandServiceBusiness HCCommBiz;

        long selectedEndpointID;
        public long SelectedEndpointID
        {
            get { return selectedEndpointID; }
            private set
            {
                // The equality guard keeps the change notification from firing when the same ID is
                // assigned again, for example -1 over -1 when the list is deselected twice.
                if (selectedEndpointID == value)
                    return;
                selectedEndpointID = value;
                OnPropertyChanged("SelectedEndpointID");
            }
        }

        List<CheckboxItemCellViewModel> plvGroupsForScene;
        /// <summary>
        /// ListView of Groups for the scene being edited on the programming tab
        /// </summary>
        public List<CheckboxItemCellViewModel> lvGroupsForScene
        {
            get
            {
                return plvGroupsForScene;
            }
        }

        ObservableCollection<TextWithAnyDetailCellViewModel> plvEndpoints;
        /// <summary>
        /// ListView with the endpoints configured for current scene
        /// </summary>
        public ObservableCollection<TextWithAnyDetailCellViewModel> lvEndpoints
        {
            get
            {
                return plvEndpoints;
            }
        }

        ObservableCollection<TextCellViewModel> plvProgramming;
        /// <summary>
        /// ListView with the programming for current scene
        /// </summary>
        public ObservableCollection<TextCellViewModel> lvProgramming
        {
            get
            {
                return plvProgramming;
            }
        }

        List<CheckboxItemCellViewModel> plvDaysForCurrentProgrammingOfScene;
        /// <summary>
        /// ListView of days for the programming of current scene
        /// </summary>
        public List<CheckboxItemCellViewModel> lvDaysForCurrentProgrammingOfScene
        {
            get
            {
                return plvDaysForCurrentProgrammingOfScene;
            }
        }

        private List<RadioButtonItemCellViewModel> endpointsAvailableForTheScene;
        /// <summary>
        /// ListView of endpoints available to be added to the current scene
        /// </summary>
        public List<RadioButtonItemCellViewModel> lvEndpointsAvailableForTheScene
        {
            get { return endpointsAvailableForTheScene; }
            private set
            {
                // object.Equals on two lists compares references, so assigning the same list
                // instance raises nothing, while a different list with equal content still
                // notifies.
                if (object.Equals(endpointsAvailableForTheScene, value))
                    return;
                endpointsAvailableForTheScene = value;
                OnPropertyChanged("lvEndpointsAvailableForTheScene");
            }
        }

        List<SwitchButtomItemCellViewModel> plvGeofencingConfigurationOfScene;
        /// <summary>
        /// ListView with geofencing options for current scene
        /// </summary>
        public List<SwitchButtomItemCellViewModel> lvGeofencingConfigurationOfScene
        {
            get
            {
                return plvGeofencingConfigurationOfScene;
            }
        }

        private TimeSpan runningTimeOfSelectedProgrammingOfScene;
        /// <summary>
        /// Running time of the selected programming of the current scene
        /// </summary>
        public TimeSpan RunningTimeOfSelectedProgrammingOfScene
        {
            get { return runningTimeOfSelectedProgrammingOfScene; }
            set
            {
                // TimeSpan is boxed here and compared by value, so assigning 08:30 twice raises
                // only one notification.
                if (object.Equals(runningTimeOfSelectedProgrammingOfScene, value))
                    return;
                runningTimeOfSelectedProgrammingOfScene = value;
                OnPropertyChanged("RunningTimeOfSelectedProgrammingOfScene");
            }
        }

        private bool toolbarButtonsAreEnabled;
        /// <summary>
        /// True if the toolbar buttons on the content page are enabled (this is used to disable the toolbar while sliders are sliding)
        /// </summary>
        public bool ToolbarButtonsAreEnabled
        {
            get { return toolbarButtonsAreEnabled; }
            set
            {
                if (toolbarButtonsAreEnabled == value) return; toolbarButtonsAreEnabled = value; OnPropertyChanged("ToolbarButtonsAreEnabled");
            }
        }

        private EndpointTypeHelperBaseClass endpointHelper;
        public EndpointTypeHelperBaseClass EndpointHelper
        {
            get { return endpointHelper; }
            private set
            {
                if (object.Equals(endpointHelper, value))
                    return;

                endpointHelper = value;

                OnPropertyChanged("EndpointHelper");
            }
        }

        private bool isNewEndpointOnScene;
        /// <summary>
        /// True if the endpoint beig added/edited is a new one (allows the app to handle cancellation and endpoint display 
        /// </summary>
        public bool IsNewEndpointOnScene
        {
            get { return isNewEndpointOnScene; }
            private set
            {
                if (isNewEndpointOnScene == value) return; isNewEndpointOnScene = value; OnPropertyChanged("IsNewEndpointOnScene");
            }
        }

        private string sceneName;
        public String SceneName
        {
            get
            { return sceneName; }
            set
            {
                // The comparison ignores case. Renaming "kitchen" to "Kitchen" is dropped and the
                // field keeps "kitchen", while a change to any letter beyond case goes through and
                // is notified.
                if (String.Equals(sceneName, value, StringComparison.InvariantCultureIgnoreCase))
                { return; }
                SetPropertyChanged(ref sceneName, value, "SceneName");
                OnPropertyChanged("SceneName");
            }
        }

        private bool isSceneNameValid;
        /// <summary>
        /// True if the scene name has passed by validations
        /// </summary>
        public bool IsSceneNameValid
        {
            get { return isSceneNameValid; }
            set
            {
                if (isSceneNameValid == value) return;
                SetPropertyChanged(ref isSceneNameValid, value, "IsSceneNameValid");
                OnPropertyChanged("IsSceneNameValid");
            }
        }

        private bool infoForEndpointsIsVisible;
        /// <summary>
        /// True if the endpoints list is empty
        /// </summary>
        public bool InfoForEndpointsIsVisible
        {
            // The getter is computed from the count of lvEndpoints and ignores the backing field.
            // The setter only stores the field, so the visible value changes only when the list
            // does.
            get { return lvEndpoints.Count == 0; }
            set
            {
                if (infoForEndpointsIsVisible == value) return;
                SetPropertyChanged(ref infoForEndpointsIsVisible, value, "InfoForEndpointsIsVisible");
                OnPropertyChanged("InfoForEndpointsIsVisible");
            }
        }

        private bool infoForProgrammingsIsVisible;
        /// <summary>
        /// True if the programming list is empty
        /// </summary>
        public bool InfoForProgrammingsIsVisible
        {
            // Computed from lvProgramming.Count in the same way as the endpoints flag; assigning
            // the property doesn't change what the getter returns.
            get { return lvProgramming.Count == 0; }
            set
            {
                if (infoForProgrammingsIsVisible == value) return;
                SetPropertyChanged(ref infoForProgrammingsIsVisible, value, "InfoForProgrammingsIsVisible");
                OnPropertyChanged("InfoForProgrammingsIsVisible");
            }
        }

        private bool infoForGeoFencingIsVisible;
        /// <summary>
        /// True if the current home has no location set for geofencing
        /// </summary>
        public bool InfoForGeoFencingIsVisible
        {
            get { return infoForGeoFencingIsVisible; }
            set
            {
                if (infoForGeoFencingIsVisible == value) return;
                SetPropertyChanged(ref infoForGeoFencingIsVisible, value, "InfoForGeoFencingIsVisible");
                OnPropertyChanged("InfoForGeoFencingIsVisible");
            }
        }

        Scene pScene;
        public Scene TheScene
        {
            get
            {
                // The lazy default is a blank scene with ID 0, triggers enabled and empty Groups,
                // Triggers and EndpointValues lists. Code that goes through TheScene, such as the
                // Store methods, never meets null lists before a scene is assigned. Code that
                // reads pScene directly does not get this default.
                if (pScene == null)
                {
                    pScene = new Scene();
                    pScene.SceneID = 0;
                    pScene.Description = "";

                    pScene.Groups = new List<Group>();
                    pScene.TriggersAreEnabled = true;
                    pScene.Triggers = new List<Trigger>();
                    pScene.EndpointValues = new List<EndpointValues>();
                }
                return pScene;
            }
            set
            {
                // The comparison calls the getter, so a default scene may be created first.
                // Assigning null then compares that default with null, the two differ, and the
                // setter goes on to reset everything.
                if (object.Equals(TheScene, value))
                    return;

                // The two switches are created once, with IDs 2 and 3. Index 0 is leave-home and
                // index 1 is ask-for-confirmation, and StoreScene reads them by these positions.
                if (plvGeofencingConfigurationOfScene.Count == 0)
                {
                    plvGeofencingConfigurationOfScene.Add(new SwitchButtomItemCellViewModel() { ID = 2, Text = StringResources.Instance.ScenesPage.WhenExitingTheHomeFence, IsChecked = false });
                    plvGeofencingConfigurationOfScene.Add(new SwitchButtomItemCellViewModel() { ID = 3, Text = StringResources.Instance.ScenesPage.RequestConfirmationBeforeRunScene, IsChecked = false });
                }

                // Both switches are reset on every assignment, so a scene without Geofence shows
                // both off instead of the previous scene's choices.
                plvGeofencingConfigurationOfScene[0].IsChecked = false;
                plvGeofencingConfigurationOfScene[1].IsChecked = false;

                // A fresh Scene is always built, so the editing methods change this copy and not
                // the assigned object's EndpointValues.
                pScene = new Scene();
                if (value == null)
                {
                    pScene.SceneID = 0;
                    pScene.Description = "";

                    pScene.Groups = new List<Group>();
                    pScene.TriggersAreEnabled = true;
                    pScene.Triggers = new List<Trigger>();
                    pScene.EndpointValues = new List<EndpointValues>();

                    // For a blank scene every group row is cleared first. The single-group rule
                    // then applies, as in the constructor.
                    foreach (CheckboxItemCellViewModel group in plvGroupsForScene)
                    {
                        group.IsChecked = false;
                    }
                    // if only one group, select it
                    if (plvGroupsForScene.Count == 1)
                    {
                        plvGroupsForScene[0].IsChecked = true;
                    }
                }
                else
                {
                    // These lists also have IDs that get lost along the serialization process, thus we have to manually transfer these lists from one object to another avoiding to use the "=" operator
                    pScene.SceneID = (long)value.SceneID;
                    pScene.Description = value.Description;

                    // Groups and Triggers get new lists. Adding or removing entries touches only
                    // pScene, but the Trigger objects themselves are shared with the assigned
                    // scene, so editing a trigger's fields in AddNewProgrammingToScene also
                    // changes them there.
                    if (value.Groups != null)
                        pScene.Groups = new List<Group>(value.Groups);
                    else
                        pScene.Groups = new List<Group>();

                    // The running flag is copied as it is; the blank-scene branch above sets it to
                    // true.
                    pScene.TriggersAreEnabled = (bool)value.TriggersAreEnabled;

                    if (value.Triggers != null)
                        pScene.Triggers = new List<Trigger>(value.Triggers);
                    else
                        pScene.Triggers = new List<Trigger>();

                    // Endpoint values are rebuilt object by object, so the Store methods can clear
                    // and refill Values without altering the source scene. Each source entry is
                    // expected to carry a non-null Values list, because the inner loop enumerates
                    // it.
                    pScene.EndpointValues = new List<EndpointValues>();
                    if (value.EndpointValues != null)
                    {
                        foreach (EndpointValues endp in value.EndpointValues)
                        {
                            EndpointValues vals = new EndpointValues();
                            vals.EndpointID = endp.EndpointID;
                            vals.Values = new List<EndpointValue>();
                            foreach (EndpointValue val in endp.Values)
                            {
                                vals.Values.Add(new EndpointValue() { ValueType = val.ValueType, Value = val.Value });
                            }
                            pScene.EndpointValues.Add(vals);
                        }
                    }

                    // Geofence itself is not copied into pScene. Its two flags live in the switch
                    // rows until StoreScene writes them back into a GeofenceConfiguration.
                    if (value.Geofence != null)
                    {
                        plvGeofencingConfigurationOfScene[0].IsChecked = (bool)value.Geofence.OnExit;
                        plvGeofencingConfigurationOfScene[1].IsChecked = (bool)value.Geofence.RequiresConfirmation;
                    }
                }

                // The name goes through the SceneName setter, which applies the case-insensitive
                // check and notifies. Validity is written to the field directly, so
                // IsSceneNameValid raises no notification here.
                SceneName = pScene.Description;
                isSceneNameValid = !string.IsNullOrWhiteSpace(SceneName);

                // after setting the scene object, we need to set up the lists
                SetEndpointsOfScene();
                // Rebuilds the programming rows from pScene.Triggers, like the endpoint rows just
                // above, so both tabs reflect the new scene before the TheScene notification
                // fires.
                SetProgrammingOfScene();

                // after setting the scene object, we need to set up the lists
                SetGroupsOfScene();

                OnPropertyChanged("TheScene");
            }
        }

        /// <summary>
        /// Syncs the group checkboxes with pScene.Groups by ID. It reads pScene directly, so a
        /// scene must already be assigned.
        /// </summary>
        void SetGroupsOfScene()
        {
            List<long> lst = EntityGroupsHelper.GroupsToListOfIDs(pScene.Groups);

            // if the list of groups of the scene is null or empty, select the first group
            if (lst == null || (lst != null && lst.Count == 0))
            {
                // When the scene has no groups, the checkboxes are left as they are, except that a
                // home with exactly one group gets that group checked. StoreScene later turns the
                // checked rows into the scene's groups.
                if (lst == null) lst = new List<long>();
                if (plvGroupsForScene.Count == 1)
                {
                    plvGroupsForScene[0].IsChecked = true;
                    // if this is the only one visible for selection, the current scene must be on it and the user bhould see ithis group checked also
                    lst.Add(plvGroupsForScene[0].ID);
                }
            }
            else
            {
                // the scene has grouped selected to it
                // first uncheck everys
                foreach (CheckboxItemCellViewModel grp in plvGroupsForScene)
                {
                    // Every row is cleared before the scene's IDs are applied, so only groups on
                    // the scene end up checked.
                    grp.IsChecked = false;
                }
                // check the appropriate ones
                foreach (long gid in lst)
                {
                    // A scene group whose ID matches no row of the current home is skipped. For
                    // example, scene groups 3 and 9 with home groups 3 and 4 check only group 3.
                    CheckboxItemCellViewModel grd = plvGroupsForScene.Find((CheckboxItemCellViewModel g) => { return g.ID == gid; });
                    if (grd != null)
                    {
                        grd.IsChecked = true;
                    }
                }
            }
        }

        #endregion

        #region Endpoints

        /// <summary>
        /// Recreates the helper for the current list of endpoints available for the current scene
        /// </summary>
        public bool CalculateEndpointsAvailableForScene()
        {
            // Refills the radio list in place with the home endpoints that can still be added. It
            // returns true when at least one was offered, which here matches the list being
            // non-empty at the end.
            bool hasOptionToAdd = false;
            lvEndpointsAvailableForTheScene.Clear();
            bool compatible;
            foreach (EndpointDBItem endp in Appns.MineNolication.Database.EndpointsOfCurrentHome)
            {
                compatible = false;
                // Power meters, door locks and endpoint managers are never offered. For other
                // types, the flag is set when the endpoint already has a row on lvEndpoints, and
                // only endpoints without one are added. With home endpoints 5, 8 and 9 and 8
                // already on the scene, 5 and 9 are offered.
                if (endp.EndpointType != EndpointType.PowerMeter && endp.EndpointType != EndpointType.DoorLock && endp.EndpointType != EndpointType.EndpointManager)
                {
                    foreach (TextWithAnyDetailCellViewModel sceneEndp in lvEndpoints)
                    {
                        if (sceneEndp.ID == endp.EndpointID)
                        {
                            compatible = true;
                            break;
                        }
                    }
                    if (!compatible)
                    {
                        RadioButtonItemCellViewModel vm = new RadioButtonItemCellViewModel();
                        vm.ID = endp.EndpointID;
                        vm.Text = endp.Description;
                        vm.IsChecked = false;
                        lvEndpointsAvailableForTheScene.Add(vm);
                        hasOptionToAdd = true;
                    }
                }
            }
            if (lvEndpointsAvailableForTheScene.Count > 0)
            {
                // The first option is preselected, so GetSelectedNewEndpointForScene returns an ID
                // even if the user never taps a row.
                lvEndpointsAvailableForTheScene[0].IsChecked = true;
            }
            return hasOptionToAdd;
        }

        public void ManageSelectedNewEndpointOnAvLst(long selectedID)
        {
            foreach (RadioButtonItemCellViewModel vm in lvEndpointsAvailableForTheScene)
            {
                // Radio behavior: only the row whose ID matches ends up checked. An ID that is not
                // in the list leaves every row unchecked, after which
                // GetSelectedNewEndpointForScene returns 0.
                vm.IsChecked = vm.ID == selectedID;
            }
        }

        /// <summary>
        /// Returns the current selected endpoints, with its ID, helper and description
        /// </summary>
        /// <returns></returns>
        public long GetSelectedNewEndpointForScene()
        {
            // Returns 0 when no row is checked. In that case IsNewEndpointOnScene and
            // EndpointHelper keep their previous values.
            long selID = 0;
            foreach (RadioButtonItemCellViewModel endp in lvEndpointsAvailableForTheScene)
            {
                if (endp.IsChecked)
                {
                    selID = endp.ID;
                    IsNewEndpointOnScene = true;
                    // The helper is picked from the endpoint ID alone, because a new endpoint has
                    // no stored values on the scene yet.
                    EndpointHelper = DeviceModelsHelper.GetEndpointTypeHelperFromID(endp.ID);
                    break;
                }
            }

            return selID;
        }

        /// <summary>
        /// Returns the current selected endpoints (the one being edited), with its ID, helper and description
        /// </summary>
        /// <returns></returns>
        public long GetSelectedEditEndpointForScene()
        {
            long selID = 0;
            // Uses the row marked by OnEndpointSelected; with no selected row it returns 0 and
            // leaves the helper unchanged.
            foreach (TextWithAnyDetailCellViewModel endp in lvEndpoints)
            {
                if (endp.IsSelected)
                {
                    selID = endp.ID;
                    IsNewEndpointOnScene = false;
                    EndpointHelper = DeviceModelsHelper.GetEndpointTypeHelperFromID(endp.ID);
                    // The helper is loaded with the values already stored on the scene for this
                    // endpoint, so the editor opens with the saved state.
                    EndpointValues valVal = this.TheScene.EndpointValues.Find((EndpointValues vals) => { return vals.EndpointID == endp.ID; });
                    EndpointHelper.UpdateEndpointValues(valVal.Values);
                    break;
                }
            }
            return selID;
        }

        /// <summary>
        /// Stores the changes on the current selected endpoint to the current scene again
        /// </summary>
        public void StoreSceneChangesForThermostat(long endpointID, byte mode, byte fanmode, double setpoint)
        {
            // All four Store methods follow one pattern. They find the scene entry for the
            // endpoint ID and replace its values, or they append a new entry, and then rebuild the
            // endpoint rows so the detail text shows the new values. A thermostat stores mode, fan
            // mode and set point.
            bool added = false;
            foreach (EndpointValues vals in TheScene.EndpointValues)
            {
                if (vals.EndpointID == endpointID)
                {
                    vals.Values.Clear();
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatMode, Value = mode.ToString() });
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatFanMode, Value = fanmode.ToString() });
                    // The set point is written with the invariant culture, so 21.5 is stored as
                    // "21.5" on every device locale and never as "21,5".
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatDesiredTempC, Value = setpoint.ToString(System.Globalization.CultureInfo.InvariantCulture) });
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                EndpointValues vals = new EndpointValues();
                vals.EndpointID = endpointID;
                vals.Values = new List<EndpointValue>();
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatMode, Value = mode.ToString() });
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatFanMode, Value = fanmode.ToString() });
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.ThermostatDesiredTempC, Value = setpoint.ToString(System.Globalization.CultureInfo.InvariantCulture) });
                TheScene.EndpointValues.Add(vals);
            }
            SetEndpointsOfScene();
        }

        /// <summary>
        /// Stores the changes on the current selected endpoint to the current scene again
        /// </summary>
        public void StoreSceneChangesForCurtain(long endpointID, byte position)
        {
            bool added = false;
            foreach (EndpointValues vals in TheScene.EndpointValues)
            {
                if (vals.EndpointID == endpointID)
                {
                    vals.Values.Clear();
                    // Only the position is kept; as a byte it is written as decimal text from "0"
                    // to "255".
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.Position, Value = position.ToString() });
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                EndpointValues vals = new EndpointValues();
                vals.EndpointID = endpointID;
                vals.Values = new List<EndpointValue>();
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.Position, Value = position.ToString() });
                TheScene.EndpointValues.Add(vals);
            }
            SetEndpointsOfScene();
        }

        /// <summary>
        /// Stores the changes on the current selected endpoint to the current scene again
        /// </summary>
        public void StoreSceneChangesForOnOff(long endpointID, bool isOn)
        {
            bool added = false;
            foreach (EndpointValues vals in TheScene.EndpointValues)
            {
                if (vals.EndpointID == endpointID)
                {
                    vals.Values.Clear();
                    // On/off is encoded as "1" or "0", and any earlier values for this endpoint
                    // are discarded.
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.IsOn, Value = isOn ? "1" : "0" });
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                EndpointValues vals = new EndpointValues();
                vals.EndpointID = endpointID;
                vals.Values = new List<EndpointValue>();
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.IsOn, Value = isOn ? "1" : "0" });
                TheScene.EndpointValues.Add(vals);
            }
            SetEndpointsOfScene();
        }

        /// <summary>
        /// Stores the changes on the current selected endpoint to the current scene again
        /// </summary>
        public void StoreSceneChangesDimmer(long endpointID, bool isOn, int dimValue)
        {
            bool added = false;
            foreach (EndpointValues vals in TheScene.EndpointValues)
            {
                if (vals.EndpointID == endpointID)
                {
                    vals.Values.Clear();
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.IsOn, Value = isOn ? "1" : "0" });
                    // A dimmer stores two values, the on/off flag first and then the dim level as
                    // decimal text.
                    vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.Dim, Value = dimValue.ToString() });
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                EndpointValues vals = new EndpointValues();
                vals.EndpointID = endpointID;
                vals.Values = new List<EndpointValue>();
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.IsOn, Value = isOn ? "1" : "0" });
                vals.Values.Add(new EndpointValue() { ValueType = EndpointValueType.Dim, Value = dimValue.ToString() });
                TheScene.EndpointValues.Add(vals);
            }
            SetEndpointsOfScene();
        }

        /// <summary>
        /// Deselects every item on the endpoints list on the ViewModel
        /// </summary>
        public void DeselectItemsOnEndpointsList()
        {
            foreach (TextWithAnyDetailCellViewModel p in lvEndpoints)
            {
                p.IsSelected = false;
            }
            // This also clears the selected endpoint ID, so the next tap on any row selects it
            // instead of toggling it off.
            SelectedEndpointID = -1;
        }

        void SetEndpointsOfScene()
        {
            // The rows are rebuilt from pScene.EndpointValues on every call, with every row
            // unselected.
            this.lvEndpoints.Clear();
            if (pScene.EndpointValues == null)
                return;

            foreach (EndpointValues endp in pScene.EndpointValues)
            {
                TextWithAnyDetailCellViewModel vm = new TextWithAnyDetailCellViewModel();
                vm.ID = endp.EndpointID;
                EndpointDBItem dbitem = Appns.MineNolication.Database.EndpointsOfCurrentHome.Find((EndpointDBItem ep) => { return ep.EndpointID == endp.EndpointID; });
                // A value entry whose endpoint is missing from the home's endpoint list stays on
                // the scene but gets no row, so the empty-list hint can show while the scene still
                // holds values.
                if (dbitem != null)
                {
                    vm.Text = dbitem.Description;
                    // A type-specific helper is built from the database item and fed the stored
                    // values, and it then produces the row's detail text.
                    EndpointTypeHelperBaseClass helper = DeviceModelsHelper.GetEndpointTypeHelper(EntityEndpointsHelper.EndpointDBItemToEndpoint(dbitem));
                    helper.UpdateEndpointValues(endp.Values);
                    vm.Detail = helper.GetSceneDescription();
                    vm.IsSelected = false;

                    lvEndpoints.Add(vm);
                }
            }
            // clear the button and the message
            SetPropertyChanged("InfoForEndpointsIsVisible");
        }

        /// <summary>
        /// OnSelected not only selects, but also works as a toggle mode to select/deselect
        /// Returns true if the selected mode is on. Returns flase if the mode is off
        /// </summary>
        /// <param name="item"></param>
        public bool OnEndpointSelected(TextWithAnyDetailCellViewModel item)
        {
            // Tapping acts as a toggle. With endpoint 12 selected, tapping 12 sets the selection
            // to -1 and returns false, while tapping 7 selects 7 and returns true. A null item
            // changes nothing and returns false.
            bool toggledOn = false;
            if (item != null)
            {
                if ((long)item.ID == SelectedEndpointID)
                {
                    SelectedEndpointID = -1;
                    toggledOn = false;
                }
                else
                {
                    SelectedEndpointID = (long)item.ID;
                    toggledOn = true;
                }

                foreach (TextWithAnyDetailCellViewModel p in lvEndpoints)
                {
                    BaseCellViewModel bvm = (BaseCellViewModel)p;
                    // Every row's IsSelected is rewritten from the single selected ID, so at most
                    // one row is highlighted.
                    bvm.IsSelected = (long)bvm.ID == SelectedEndpointID;
                }
            }
            return toggledOn;
        }

        /// <summary>
        /// Deletes the current endpoint from the scene
        /// </summary>
        public void DeleteCurrentEndpointOfScene()
        {

            // With no selection (-1), or any non-positive ID, the method returns without removing
            // anything.
            if (SelectedEndpointID <= 0)
            {
                return;
            }
            // The scene entry matching the selection is removed and the rows are rebuilt.
            // SelectedEndpointID keeps its value.
            pScene.EndpointValues.RemoveAt(pScene.EndpointValues.FindIndex((EndpointValues ep) => { return ep.EndpointID == SelectedEndpointID; }));
            SetEndpointsOfScene();
        }

        #endregion

        #region Programming

        /// <summary>
        /// Fills the programming list with the triggers of the current scene
        /// </summary>
        private void SetProgrammingOfScene()
        {
            // Each trigger becomes a row keyed by TriggerID, with text built from the trigger by
            // the helper. The call reads pScene directly.
            this.lvProgramming.Clear();
            if (pScene.Triggers == null)
                return;

            foreach (Trigger trg in pScene.Triggers)
            {
                TextCellViewModel vm = new TextCellViewModel();
                vm.ID = trg.TriggerID;
                vm.Text = EntityScenesHelper.GetProgrammingDescription(trg);
                vm.IsSelected = false;

                lvProgramming.Add(vm);
            }

            // clear the button and the message
            SetPropertyChanged("InfoForProgrammingsIsVisible");
        }

        /// <summary>
        /// Deselects every item on the programming list on the ViewModel
        /// </summary>
        public void DeselectItemsOnProgrammingList()
        {
            foreach (TextCellViewModel p in lvProgramming)
            {
                p.IsSelected = false;
            }
            SelectedEndpointID = -1;
        }

        /// <summary>
        /// -1 means no programming is selected. New triggers that have not been stored yet carry
        /// negative IDs, so they can still be selected and edited by ID.
        /// </summary>
        private long selectedProgrammingID;
        /// <summary>
        /// Initializes the current programming list ready for a new programming, or cleans in case of a delete. Also, deselects any item of the 
        /// original programming list
        /// </summary>
        /// <param name="beingAdded">True if the initalization is for a new programming</param>
        public void ClearCurrentProgrammingOfScene(bool beingAdded)
        {
            // Clearing the selection makes the next AddNewProgrammingToScene create a new trigger
            // instead of editing one. The time defaults to the current time of day. All days are
            // checked when adding and unchecked otherwise.
            selectedProgrammingID = -1;
            RunningTimeOfSelectedProgrammingOfScene = DateTime.Now.TimeOfDay;

            foreach (CheckboxItemCellViewModel vm in lvDaysForCurrentProgrammingOfScene)
            {
                vm.IsChecked = beingAdded;
            }
            DeselectItemsOnProgrammingList();
        }

        /// <summary>
        /// Copies the days of the current programming on the scene to the appropriate list, so they are shown for user to edit
        /// </summary>
        public void SetDaysForCurrentProgrammingOfScene()
        {
            // When no trigger matches the selection, the day rows and the time are left as they
            // are.
            Trigger trgr = pScene.Triggers.Find((Trigger t) => { return t.TriggerID == selectedProgrammingID; });
            if (trgr != null)
            {
                plvDaysForCurrentProgrammingOfScene[0].IsChecked = trgr.OnMonday;
                lvDaysForCurrentProgrammingOfScene[1].IsChecked = trgr.OnTuesday;
                lvDaysForCurrentProgrammingOfScene[2].IsChecked = trgr.OnWednesday;
                lvDaysForCurrentProgrammingOfScene[3].IsChecked = trgr.OnThursday;
                lvDaysForCurrentProgrammingOfScene[4].IsChecked = trgr.OnFriday;
                lvDaysForCurrentProgrammingOfScene[5].IsChecked = trgr.OnSaturday;
                lvDaysForCurrentProgrammingOfScene[6].IsChecked = trgr.OnSunday;
                // Seconds are dropped, so a trigger at 7:45 loads as 07:45:00.
                RunningTimeOfSelectedProgrammingOfScene = new System.TimeSpan((int)trgr.RunningTime.Hour, (int)trgr.RunningTime.Minute, 0);
            }
        }

        /// <summary>
        /// OnSelected not only selects, but also works as a toggle mode to select/deselect
        /// Returns true if the selected mode is on. Returns flase if the mode is off
        /// </summary>
        /// <param name="item"></param>
        public bool OnProgrammingSelected(TextCellViewModel item)
        {
            bool toggledOn = false;
            if (item != null)
            {
                // This uses the same toggle as endpoints, but by trigger ID: tapping the selected
                // trigger clears it, and tapping another selects it.
                if (item.ID == selectedProgrammingID)
                {
                    selectedProgrammingID = -1;
                    toggledOn = false;
                }
                else
                {
                    selectedProgrammingID = item.ID;
                    toggledOn = true;
                }

                foreach (TextCellViewModel p in lvProgramming)
                {
                    BaseCellViewModel bvm = (BaseCellViewModel)p;
                    bvm.IsSelected = bvm.ID == selectedProgrammingID;
                }
            }
            return toggledOn;
        }

        public void OnGeofencingSelected(SwitchButtomItemCellViewModel item)
        {
            if (item != null)
            {
                // Each tap flips the switch. StoreScene reads the switch state, so nothing reaches
                // the scene until it is stored.
                item.IsChecked = !item.IsChecked;
            }
        }


        /// <summary>
        /// Validates the date and all fields, including the days selected. If validation okay, returns true and build the current
        /// programming (no further storage needed).
        /// </summary>
        public bool AddNewProgrammingToScene(TimeSpan time)
        {
            ErrorMessageText = "";
            bool isValid = false;

            // At least one checked day is required. Otherwise the error text is set, false is
            // returned and the scene is left untouched.
            foreach (CheckboxItemCellViewModel trg in lvDaysForCurrentProgrammingOfScene)
            {
                if (trg.IsChecked)
                {
                    isValid = true;
                    break;
                }
            }

            if (!isValid)
            {
                ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneDay;
                return isValid;
            }
            else
            {
                bool justCreated = false;
                // If the selected ID matches a trigger, that trigger is edited in place; otherwise
                // a new weekly scheduled trigger is built.
                Trigger trgr = pScene.Triggers.Find((Trigger t) => { return t.TriggerID == selectedProgrammingID; });
                // if it's null, we're dealing with a new trigger, otherwise, using the existing instance
                if (trgr == null)
                {
                    trgr = new Trigger();
                    // The negated current tick count gives the trigger a negative ID that cannot
                    // match a stored positive one. StoreScene treats negative IDs as unsaved and
                    // resets them to 0 before sending.
                    trgr.TriggerID = DateTime.Now.Ticks * -1;
                    trgr.TriggerType = TriggerType.Weekly;
                    trgr.TimeType = TriggerTimeType.Schedule;
                    justCreated = true;
                }

                // Indexes 0 to 6 map Monday to Sunday, as built in the constructor.
                trgr.OnMonday = lvDaysForCurrentProgrammingOfScene[0].IsChecked;
                trgr.OnTuesday = lvDaysForCurrentProgrammingOfScene[1].IsChecked;
                trgr.OnWednesday = lvDaysForCurrentProgrammingOfScene[2].IsChecked;
                trgr.OnThursday = lvDaysForCurrentProgrammingOfScene[3].IsChecked;
                trgr.OnFriday = lvDaysForCurrentProgrammingOfScene[4].IsChecked;
                trgr.OnSaturday = lvDaysForCurrentProgrammingOfScene[5].IsChecked;
                trgr.OnSunday = lvDaysForCurrentProgrammingOfScene[6].IsChecked;
                // The time is stored on the property first, which notifies the page, and then
                // converted for the trigger.
                RunningTimeOfSelectedProgrammingOfScene = time;
                trgr.RunningTime = DateTimeDTHelper.TimeSpanToTimeDT(RunningTimeOfSelectedProgrammingOfScene);
                trgr.Description = EntityScenesHelper.GetProgrammingDescription(trgr);

                if (justCreated)
                {
                    // Only a new trigger is appended, because an edited one is already in the
                    // list.
                    pScene.Triggers.Add(trgr);
                }
                // The rows are rebuilt so the updated description shows. The programming selection
                // is not changed here.
                SetProgrammingOfScene();
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Deletes the current programming from the scene
        /// </summary>
        public void DeleteCurrentProgrammingOfScene()
        {
            // The selected trigger is removed, the rows are rebuilt, and the editor state is reset
            // with every day unchecked and no selection.
            pScene.Triggers.RemoveAt(pScene.Triggers.FindIndex((Trigger t) => { return t.TriggerID == selectedProgrammingID; }));
            SetProgrammingOfScene();
            ClearCurrentProgrammingOfScene(false);
        }
        #endregion

        #region CloudCalls


        /// <summary>
        /// Validates part of the information of the scene, contemporaneously setting up the two outputs: the FAIL flag and the IsScemeNameValid flag.
        /// </summary>
        public bool CanStoreScene()
        {
            // first, validate the scene name
            ErrorMessageText = "";
            // Stage one: the name must not be blank. The property setter is used so the page sees
            // the validity change.
            IsSceneNameValid = !string.IsNullOrWhiteSpace(sceneName);
            bool isValid = isSceneNameValid;
            if (!isValid)
            {
                ErrorMessageText = StringResources.Instance.ScenesPage.SceneNameIsMandatory;
            }
            else
            {
                // second, validate the groups choice
                isValid = false;
                // Stage two is reached only with a valid name: at least one group checkbox must be
                // checked.
                foreach (CheckboxItemCellViewModel group in plvGroupsForScene)
                {
                    if (group.IsChecked)
                    {
                        isValid = true;
                        break;
                    }
                }
                if (!isValid)
                {
                    ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneGroup;
                }
                else
                {
                    // finally, validate if the scene name already exists
                    foreach (SceneDBItem s in Appns.MineNolication.Database.ScenesOfCurrentHome)
                    {
                        // Stage three compares names in lower case and skips this scene's own ID.
                        // Editing scene 4 named "evening" passes when scene 4 is "Evening", while
                        // a new scene (ID 0) named "EVENING" fails. The loop does not stop at the
                        // first match.
                        if (s.Description.ToLower() == sceneName.ToLower() && s.SceneID != pScene.SceneID)
                        {
                            isValid = false;
                            IsSceneNameValid = false;
                            ErrorMessageText = StringResources.Instance.ScenesPage.DuplicatedSceneName;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Returns true if storing the message in the cloud has been successfully complete
        /// </summary>
        public async Task<bool> StoreScene()
        {
            // This copies the editor state into pScene and sends it. It expects a scene to have
            // been assigned through TheScene, because the geofencing switches are read by index.
            pScene.HomeID = Appns.MineNolication.Database.CurrentHome.HomeID;
            pScene.Description = sceneName;

            // first, change the IDs of the triggers from the localdatabase that have minus because they're new
            foreach (Trigger t in pScene.Triggers)
            {
                // Negative IDs mark triggers created locally, and they are sent as 0. Stored
                // triggers keep their positive IDs.
                if (t.TriggerID < 0)
                    t.TriggerID = 0;
            }

            if (pScene.Groups == null)
            {
                pScene.Groups = new List<Group>();
            }
            // The groups are rebuilt from the checked rows on every store, each carrying only its
            // GroupID.
            pScene.Groups.Clear();

            foreach (CheckboxItemCellViewModel group in plvGroupsForScene)
            {
                if (group.IsChecked)
                {
                    Group groupToAdd = new Group();
                    groupToAdd.GroupID = group.ID;
                    pScene.Groups.Add(groupToAdd);
                }
            }

            if (pScene.Geofence == null)
            {
                pScene.Geofence = new GeofenceConfiguration();
            }
            // OnEnter is always false, so confirmation is kept only when leave-home is on.
            // Switches set to off and on are sent as false and false.
            pScene.Geofence.OnEnter = false;
            pScene.Geofence.OnExit = plvGeofencingConfigurationOfScene[0].IsChecked;
            pScene.Geofence.RequiresConfirmation = plvGeofencingConfigurationOfScene[1].IsChecked;
            if (!pScene.Geofence.OnEnter && !pScene.Geofence.OnExit)
            {
                pScene.Geofence.RequiresConfirmation = false;
            }

            // Endpoint programming runs only after a successful store, one endpoint at a time. The
            // final result is that of the reload, so a failed reload returns false even though the
            // scene was stored.
            bool isOk = Helpers.ResponseContractHelper.ResponseIsSuccess((await HCSBiz.StoreScene(pScene)).ResponseStatus);
            if (isOk)
            {
                foreach (EndpointValues endp in pScene.EndpointValues)
                {
                    await HCCommBiz.ProgramEndpointScenes(endp.EndpointID);
                }
                isOk = await ReloadScenesFromCloud();
            }
            return isOk;
        }

        #endregion

    }
}
