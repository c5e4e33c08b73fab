/*
 * Lets the user set, for each of up to four switches on a device, an action type and up to two
 * scene IDs, holding them in two twelve-slot arrays with three slots per switch: type, first
 * scene, second scene. The constructor reads the stored values from the device parameter list,
 * copies them into FinalValues, and builds the switch selector, the action-type radio list, two
 * scene rows and an error row. Tapping a switch moves a shared base offset (0, 3, 6 or 9) and
 * redraws the radio list and scene labels from FinalValues at that offset. The type list and the
 * full-screen scene popup then write into FinalValues at that offset. Validate checks every switch
 * and jumps to the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Views
{
    /// <summary>
    /// A contentview to config a HPA4302 button action
    /// </summary>
    public class ConfigureActionForButtonsView : ContentView
    {
        /// <summary>
        /// The button push remote scene.
        /// </summary>
        private const int BUTTON_PUSH_REMOTE_SCENE = 29;

        /// <summary>
        /// The button togle remote scenes.
        /// </summary>
        private const int BUTTON_TOGLE_REMOTE_SCENES = 42;

        #region Controls

        /// <summary>
        /// The button switch1 name.
        /// </summary>
        private SolidSegmentedButton btnSwitch1;

        /// <summary>
        /// The button switch2 name.
        /// </summary>
        private SolidSegmentedButton btnSwitch2;

        /// <summary>
        /// The button switch3 name.
        /// </summary>
        private SolidSegmentedButton btnSwitch3;

        /// <summary>
        /// The button switch4 name.
        /// </summary>
        private SolidSegmentedButton btnSwitch4;

        /// <summary>
        /// The ly for cfg button1 name.
        /// </summary>
        private StackLayout lyForConfigureButton1;

        /// <summary>
        /// The ly for cfg button2 name.
        /// </summary>
        private StackLayout lyForConfigureButton2;

        /// <summary>
        /// The ly for errors.
        /// </summary>
        private StackLayout lyForErrors;

        /// <summary>
        /// The list of button types.
        /// </summary>
        private List<RadioButtonItemCellViewModel> ListOfButtonTypes;

        /// <summary>
        /// The lbl for cfg button1.
        /// </summary>
        private SolidLabelSmall lblForCfgButton1;

        /// <summary>
        /// The lbl for cfg button2.
        /// </summary>
        private SolidLabelSmall lblForCfgButton2;

        /// <summary>
        /// The lbl button types title.
        /// </summary>
        private SolidLabelSmall lblButtonTypesTitle;

        /// <summary>
        /// The lbl error.
        /// </summary>
        private SolidLabelError lblError;

        /// <summary>
        /// The button setup1 name.
        /// </summary>
        private SolidButtonDefault btnForCfgButton1;

        /// <summary>
        /// The button setup2 name.
        /// </summary>
        private SolidButtonDefault btnForCfgButton2;
        #endregion

        #region Fields
        /// <summary>
        /// The configured values.
        /// </summary>
        private long[] ConfiguredValues;

        /// <summary>
        /// The index for updating final values.
        /// </summary>
        private int IndexForUpdatingFinalValues;

        /// <summary>
        /// The button clicked.
        /// </summary>
        private int buttonClicked;
        #endregion

        #region The scenes popup
        /// <summary>
        /// The pop up container.
        /// </summary>
        private AbsoluteLayout PopUpContainer;

        /// <summary>
        /// The ly list of scenes to select.
        /// </summary>
        private ListOfItemsToSelectView lyListOfScenesToSelect;

        /// <summary>
        /// The lv scenes of home to select.
        /// </summary>
        private List<RadioButtonItemCellViewModel> lvScenesOfHomeToSelect;
        #endregion
        #region Properties

        /// <summary>
        /// The final values.
        /// </summary>
        private long[] _FinalValues;

        /// <summary>
        /// Gets the final values after user has configured.
        /// </summary>
        /// <value>The final values.</value>
        public long[] FinalValues
        {
            // Callers get the live array, so writes into its slots by this class show through
            // without a new assignment.
            get { return _FinalValues; }
            private set
            {
                // Object.Equals on two arrays compares references, so only assigning the very same
                // instance is skipped; a new array with equal contents still raises both
                // notifications.
                if (Object.Equals(_FinalValues, value))
                {
                    return;
                }
                _FinalValues = value;
                // HasChanges is derived from FinalValues, so it is announced alongside it; slot
                // writes elsewhere bypass this setter and raise nothing.
                OnPropertyChanged("HasChanges");
                OnPropertyChanged("FinalValues");
            }
        }

        /// <summary>
        /// Returns if the user has changed the initial values
        /// </summary>
        /// <value><c>true</c> if has changes; otherwise, <c>false</c>.</value>
        public bool HasChanges
        {
            get
            {
                bool flag = false;

                // Before either array exists the answer is false.
                if (ConfiguredValues != null && FinalValues != null)
                {
                    // Both arrays are created with twelve slots, so indexing FinalValues by
                    // ConfiguredValues.Length stays in range; the first differing slot ends the
                    // scan.
                    for (int i = 0; i < ConfiguredValues.Length; i++)
                    {
                        if (ConfiguredValues[i] != FinalValues[i])
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                return flag;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructs the contentview with a specific number of buttons
        /// </summary>
        /// <param name="numberOfButtons">The number of buttons</param>
        /// <param name="deviceParams">Device params.</param>
        /// <param name="popUpContainer">Pop up container.</param>
        public ConfigureActionForButtonsView(byte numberOfButtons, List<ValuePair> deviceParams, AbsoluteLayout popUpContainer)
        {
            this.PopUpContainer = popUpContainer;
            // Slots 3n, 3n+1 and 3n+2 hold the type, first scene ID and second scene ID of switch
            // n+1; slots for buttons that are not present stay zero.
            ConfiguredValues = new long[12];
            // This first assignment replaces null with a new array, so the setter raises its
            // notifications even though every slot is still zero.
            FinalValues = new long[12];
            #region Configured values
            StackLayout stack = null;
            // The usable width is split into four segments whatever the button count; for example
            // a screen width of 375 with padding 15 gives Convert.ToInt32(345) / 4 = 86 by integer
            // division.
            int width = Convert.ToInt32(MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue * 2.0) / 4;
            // Caps each segment on wide screens, e.g. 600 with padding 20 gives 140, which is cut
            // to 120.
            if (width > 120)
            {
                width = 120;
            }
            if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
            {
                // Applied after the cap, so these screen types get at most 115.
                width -= 5;
            }
            // Names are built from the button number, e.g. button 1 reads Scene_ButtonType_1,
            // Scene_SceneID_1_1 and Scene_SceneID_1_2; a missing parameter is given 0 as its
            // default.
            ConfiguredValues[0] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_ButtonType_{0}", 1), 0);//action for button 1
            ConfiguredValues[1] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_1", 1), 0);//scene button 1
            ConfiguredValues[2] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_2", 1), 0);//scene2 button 1
            // With a single button no selector row is built and stack stays null; only button 1's
            // three slots are loaded.
            if (numberOfButtons > 1)
            {
                // One command serves every segment; OnSelectionButtonClicked tells them apart by
                // comparing the sender with each field.
                var generalCommand = new Command<Button>(this.OnSelectionButtonClicked);
                btnSwitch1 = new SolidSegmentedButton();
                btnSwitch2 = new SolidSegmentedButton();
                btnSwitch1.Initialize(width, string.Format(StringResources.Instance.DevicesPage.SwitchNumber, 1), generalCommand);
                btnSwitch2.Initialize(width, string.Format(StringResources.Instance.DevicesPage.SwitchNumber, 2), generalCommand);
                stack = new StackLayout
                {
                    Spacing = 0,
                    Padding = new Thickness(0, 20, 0, 20),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = 33,
                    Children =
                    {
                        btnSwitch1,
                        btnSwitch2
                    }
                };

                // Each later segment is shifted left by one more unit than the one before it (-1,
                // -2, -3), so neighbouring segments overlap by one unit.
                btnSwitch2.TranslationX = -1;

                ConfiguredValues[3] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_ButtonType_{0}", 2), 0);//action for button 2
                ConfiguredValues[4] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_1", 2), 0);//scene button 2
                ConfiguredValues[5] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_2", 2), 0);//scene2 button 2
                // The nesting means button 3 is loaded only with button 2, and button 4 only with
                // button 3, which later code relies on when it calls btnSwitch3 without a null
                // check.
                if (numberOfButtons >= 3)
                {
                    btnSwitch3 = new SolidSegmentedButton();
                    btnSwitch3.Initialize(width, string.Format(StringResources.Instance.DevicesPage.SwitchNumber, 3), generalCommand);
                    stack.Children.Add(btnSwitch3);
                    btnSwitch3.TranslationX = -2;

                    ConfiguredValues[6] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_ButtonType_{0}", 3), 0);//action for button 3
                    ConfiguredValues[7] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_1", 3), 0);//scene button 3
                    ConfiguredValues[8] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_2", 3), 0);//scene2 button 3
                    if (numberOfButtons == 4)
                    {
                        btnSwitch4 = new SolidSegmentedButton();
                        btnSwitch4.Initialize(width, string.Format(StringResources.Instance.DevicesPage.SwitchNumber, 4), generalCommand);
                        stack.Children.Add(btnSwitch4);
                        btnSwitch4.TranslationX = -3;

                        ConfiguredValues[9] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_ButtonType_{0}", 4), 0);//action for button 4
                        ConfiguredValues[10] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_1", 4), 0);//scene button 4
                        ConfiguredValues[11] = GeneralParametersHelper.GetParameterValueInt(deviceParams, string.Format("Scene_SceneID_{0}_2", 4), 0);//scene2 button 4
                    }
                }
            }
            #endregion

            lblButtonTypesTitle = new SolidLabelSmall { Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectButtonTypeActionForSwitch, 1) };//tap on the switch button you want to configure
            // Three rows of 45 need 135, which fits within the 140 height request.
            CustomListView lvButtonTypes = new CustomListView() { RowHeight = 45, HeightRequest = 140 };

            StackLayout stackLy1 = new StackLayout
            {
                Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 5),
                Spacing = 0,
                Children =
                {
                    lblButtonTypesTitle
                }
            };
            StackLayout stackLy = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 0),
                Spacing = 0,
                Children =
                {
                    stackLy1,
                    new SeparatorLine(CustomListView.ListViewSeparatorColor),
                    lvButtonTypes
                }
            };

            // Starts with the no-scene text; OnSelectionButtonClicked replaces it with the stored
            // scene name when a switch is selected.
            lblForCfgButton1 = new SolidLabelSmall { HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center, Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet };
            this.btnForCfgButton1 = new SolidButtonDefault
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 45,
                Text = "  " + StringResources.Instance.DevicesPage.Setup + "  ",
            };
            // Both setup buttons share this handler, which uses the sender to choose scene slot 1
            // or 2.
            this.btnForCfgButton1.Clicked += OnSelectSceneClicked;
            this.lyForConfigureButton1 = new StackLayout
            {
                Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20),
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 45,
                Children =
                {
                    lblForCfgButton1,
                    btnForCfgButton1
                }
            };
            lblForCfgButton2 = new SolidLabelSmall { HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center, Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet };
            // Height and layout mirror the first row so both scene rows line up.
            this.btnForCfgButton2 = new SolidButtonDefault
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = this.btnForCfgButton1.HeightRequest,
                Text = "  " + StringResources.Instance.DevicesPage.Setup + "  ",
            };
            this.btnForCfgButton2.Clicked += OnSelectSceneClicked;
            this.lyForConfigureButton2 = new StackLayout
            {
                Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20),
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = this.lyForConfigureButton1.HeightRequest,
                Children =
                {
                    lblForCfgButton2,
                    btnForCfgButton2
                }
            };

            // Hidden until Validate fails; Validate sets both this label and its container
            // visible, since each starts hidden.
            lblError = new SolidLabelError() { IsVisible = false, Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectAnSceneForTheButton };

            //error label for all the options

            this.lyForErrors =
                new StackLayout
                {
                    Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20),
                    Spacing = 0,
                    IsVisible = false,
                    HorizontalOptions = LayoutOptions.Center,
                    Children =
                    {
                        lblError
                    }
                };

            // The selector row, when it exists, is inserted above these children later, at index
            // 0.
            StackLayout mainLy = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 0),
                Spacing = 0,
                Children =
                {
                    stackLy,
                    this.lyForConfigureButton1,
                    this.lyForConfigureButton2,
                    this.lyForErrors
                }
            };

            #region Show the popup with the scenes

            // The copy has to happen before OnSelectionButtonClicked runs below, because that
            // method reads FinalValues to set the radios and labels; right after it HasChanges is
            // false.
            for (int i = 0; i < ConfiguredValues.Length; i++)
            {
                FinalValues[i] = ConfiguredValues[i];
            }
            // Points at switch 1's slots, which is also the only offset used when there is one
            // button.
            IndexForUpdatingFinalValues = 0;
            ListOfButtonTypes = new List<RadioButtonItemCellViewModel>();
            // Each radio item's ID is the value written into the type slot, so 0,
            // BUTTON_PUSH_REMOTE_SCENE and BUTTON_TOGLE_REMOTE_SCENES are the type values this
            // view can store.
            ListOfButtonTypes.Add(new RadioButtonItemCellViewModel { ID = 0, IsChecked = true, Text = StringResources.Instance.DevicesPage.ButtonNone });//Action none
            ListOfButtonTypes.Add(new RadioButtonItemCellViewModel { ID = BUTTON_PUSH_REMOTE_SCENE, IsChecked = false, Text = StringResources.Instance.DevicesPage.PushButton });//Action Remote scene
            ListOfButtonTypes.Add(new RadioButtonItemCellViewModel { ID = BUTTON_TOGLE_REMOTE_SCENES, IsChecked = false, Text = StringResources.Instance.DevicesPage.Switch });//Action toggle remote scenes

            lvButtonTypes.ItemTemplate = new DataTemplate(typeof(RadioButtonItemViewCell));
            lvButtonTypes.ItemsSource = ListOfButtonTypes;
            // Selecting a row both updates the radios and writes the type into FinalValues.
            lvButtonTypes.ItemSelected += OnlvButtonTypesItemSelected;

            // Only with more than one button is the selector added and synced to switch 1; with a
            // single button the radios keep their defaults here instead of the stored type.
            if (stack != null)
            {
                mainLy.Children.Insert(0, stack);
                // Runs before the popup is created, which is fine because this method does not
                // touch the popup.
                OnSelectionButtonClicked(btnSwitch1);
            }

            // The popup view is built once and reused; its confirm and cancel callbacks are the
            // two handlers below.
            lyListOfScenesToSelect =
                new ListOfItemsToSelectView(StringResources.Instance.Common.Scenes, StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectAnScene, "", 70, this.ShowScenesToSelect_Confirmed, ShowScenesToSelect_Cancelled);

            lvScenesOfHomeToSelect = new List<RadioButtonItemCellViewModel>();

            // The scene choices are a snapshot of the current home's scenes taken here; label
            // lookups later query ScenesOfCurrentHome afresh each time.
            foreach (SceneDBItem item in MineNolication.Database.ScenesOfCurrentHome)
            {
                lvScenesOfHomeToSelect.Add(new RadioButtonItemCellViewModel { ID = item.SceneID, Text = item.Description, IsChecked = false });
            }
            lyListOfScenesToSelect.SetItemsToList(lvScenesOfHomeToSelect);

            #endregion
            // Becomes visible only now, after the selector row and popup are ready.
            Content = mainLy;
        }
        #endregion

        /// <summary>
        /// Called when lv button types item selected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnlvButtonTypesItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The selection is read first and then cleared so the same row can be tapped again; if
            // clearing raises this event again, the null check below turns that call into a no-op.
            RadioButtonItemCellViewModel selectedItem = (sender as CustomListView).SelectedItem as RadioButtonItemCellViewModel;
            (sender as CustomListView).SelectedItem = null;

            if (selectedItem != null)
            {
                // Sets row visibility and keeps exactly one radio checked; an ID outside the three
                // cases changes neither.
                switch (selectedItem.ID)
                {
                    case 0://Action NONE
                        lyForConfigureButton1.IsVisible = false;
                        lyForConfigureButton2.IsVisible = false;
                        ListOfButtonTypes[0].IsChecked = true;
                        ListOfButtonTypes[1].IsChecked = false;
                        ListOfButtonTypes[2].IsChecked = false;
                        break;

                    case BUTTON_PUSH_REMOTE_SCENE://Action Remote Scene

                        lyForConfigureButton1.IsVisible = true;
                        btnForCfgButton1.IsVisible = false;//Hack to refresh buttons
                        btnForCfgButton1.IsVisible = true;
                        lyForConfigureButton2.IsVisible = false;

                        ListOfButtonTypes[0].IsChecked = false;
                        ListOfButtonTypes[1].IsChecked = true;
                        ListOfButtonTypes[2].IsChecked = false;

                        break;

                    case BUTTON_TOGLE_REMOTE_SCENES:
                        lyForConfigureButton1.IsVisible = true;
                        lyForConfigureButton2.IsVisible = true;

                        btnForCfgButton1.IsVisible = false;//Hack to refresh buttons
                        btnForCfgButton1.IsVisible = true;
                        btnForCfgButton2.IsVisible = false;//Hack to refresh buttons
                        btnForCfgButton2.IsVisible = true;

                        ListOfButtonTypes[0].IsChecked = false;
                        ListOfButtonTypes[1].IsChecked = false;
                        ListOfButtonTypes[2].IsChecked = true;

                        break;
                }

                // Stores the chosen type in the type slot of the switch selected in the segmented
                // control.
                FinalValues[IndexForUpdatingFinalValues] = selectedItem.ID;

                if (selectedItem.ID == 2)//Remote Scene pulse
                {
                    FinalValues[this.IndexForUpdatingFinalValues + 2] = 0;
                    this.lblForCfgButton2.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
                }
                else
                {
                    // This path zeroes both scene slots of the current switch and resets both
                    // labels, so after a type change Validate requires scenes to be picked again.
                    FinalValues[this.IndexForUpdatingFinalValues + 1] = 0;
                    FinalValues[this.IndexForUpdatingFinalValues + 2] = 0;
                    this.lblForCfgButton1.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
                    this.lblForCfgButton2.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
                }

                // Clears any red highlight and error row left by a failed Validate.
                lyForConfigureButton1.BackgroundColor = Color.White;
                lyForConfigureButton2.BackgroundColor = Color.White;
                lyForErrors.IsVisible = false;
            }
        }

        /// <summary>
        /// Raises the selection button clicked event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        private void OnSelectionButtonClicked(Button sender)
        {
            // Maps each segment to its base offset: switch 1 to 0, 2 to 3, 3 to 6, 4 to 9; a
            // sender matching none leaves the offset unchanged.
            if (sender == btnSwitch1)
            {
                IndexForUpdatingFinalValues = 0;
                this.btnSwitch1.ChangeToOnStatus();
                this.btnSwitch2.ChangeToOffStatus();
                // Switches 3 and 4 may not exist, hence the null-conditional calls.
                this.btnSwitch3?.ChangeToOffStatus();
                this.btnSwitch4?.ChangeToOffStatus();
                lblButtonTypesTitle.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectButtonTypeActionForSwitch, 1);
            }
            else if (sender == btnSwitch2)
            {
                IndexForUpdatingFinalValues = 3;
                this.btnSwitch1.ChangeToOffStatus();
                this.btnSwitch2.ChangeToOnStatus();
                this.btnSwitch3?.ChangeToOffStatus();
                this.btnSwitch4?.ChangeToOffStatus();
                lblButtonTypesTitle.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectButtonTypeActionForSwitch, 2);
            }
            else if (sender == btnSwitch3)
            {
                IndexForUpdatingFinalValues = 6;
                this.btnSwitch1.ChangeToOffStatus();
                this.btnSwitch2.ChangeToOffStatus();
                this.btnSwitch3.ChangeToOnStatus();
                this.btnSwitch4?.ChangeToOffStatus();
                lblButtonTypesTitle.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectButtonTypeActionForSwitch, 3);
            }
            else if (sender == btnSwitch4)
            {
                IndexForUpdatingFinalValues = 9;
                this.btnSwitch1.ChangeToOffStatus();
                this.btnSwitch2.ChangeToOffStatus();
                // btnSwitch3 is used directly because btnSwitch4 is only created after btnSwitch3.
                this.btnSwitch3.ChangeToOffStatus();
                this.btnSwitch4.ChangeToOnStatus();
                lblButtonTypesTitle.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_SelectButtonTypeActionForSwitch, 4);
            }

            // Rebuilds the radio state from the stored type; a stored value that is none of 0, 29
            // or 42 leaves all three unchecked.
            ListOfButtonTypes[0].IsChecked = FinalValues[IndexForUpdatingFinalValues] == 0;
            ListOfButtonTypes[1].IsChecked = FinalValues[IndexForUpdatingFinalValues] == BUTTON_PUSH_REMOTE_SCENE;
            ListOfButtonTypes[2].IsChecked = FinalValues[IndexForUpdatingFinalValues] == BUTTON_TOGLE_REMOTE_SCENES;

            // The first scene row shows for push and toggle types, the second only for toggle.
            this.lyForConfigureButton1.IsVisible = ListOfButtonTypes[1].IsChecked || ListOfButtonTypes[2].IsChecked;

            if (lyForConfigureButton1.IsVisible)
            {
                btnForCfgButton1.IsVisible = false;//Hack to refresh buttons
                btnForCfgButton1.IsVisible = true;
            }

            this.lyForConfigureButton2.IsVisible = ListOfButtonTypes[2].IsChecked;

            if (lyForConfigureButton2.IsVisible)
            {
                btnForCfgButton2.IsVisible = false;//Hack to refresh buttons
                btnForCfgButton2.IsVisible = true;
            }
            #region 1 complex implied if
            // Example: FinalValues[3..5] = 42, 7, 0 with switch 2 selected shows the toggle radio,
            // both rows, a run-scene label for scene 7 and the no-scene text on row two.
            if (FinalValues[IndexForUpdatingFinalValues + 1] == 0)
            {
                this.lblForCfgButton1.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
            }
            else
            {
                // Searches the current home's scenes by ID on each call, so a scene removed since
                // it was stored falls through to the no-scene text.
                SceneDBItem scene1 = MineNolication.Database.ScenesOfCurrentHome.Find(sne => sne.SceneID == this.FinalValues[IndexForUpdatingFinalValues + 1]);

                if (scene1 != null)
                {
                    this.lblForCfgButton1.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_RunScene, scene1.Description);
                }
                else
                {
                    // The stored ID is kept in FinalValues even though the label shows no scene.
                    this.lblForCfgButton1.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
                }
            }
            #endregion

            #region 2 complex implied if
            if (FinalValues[IndexForUpdatingFinalValues + 2] == 0)
            {
                this.lblForCfgButton2.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
            }
            else
            {
                SceneDBItem scene2 = MineNolication.Database.ScenesOfCurrentHome.Find(sne => sne.SceneID == this.FinalValues[IndexForUpdatingFinalValues + 2]);
                if (scene2 != null)
                {
                    this.lblForCfgButton2.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_RunScene, scene2.Description);
                }
                else
                {
                    this.lblForCfgButton2.Text = StringResources.Instance.DevicesPage.ConfigureHPA4302_NoProgrammedSceneYet;
                }
            }
            #endregion
        }

        /// <summary>
        /// Shows the pop up full screen.
        /// </summary>
        protected void ShowPopUpFullScreen()
        {
            // Proportional bounds (0, 0, 1, 1) with AbsoluteLayoutFlags.All make the popup cover
            // the whole container; ForceLayout applies it at once.
            PopUpContainer.Children.Add(lyListOfScenesToSelect, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            PopUpContainer.ForceLayout();
        }

        /// <summary>
        /// Hides the pop up.
        /// </summary>
        protected void HidePopUp()
        {
            // Removes the same instance that ShowPopUpFullScreen added, so it can be added again
            // on the next setup tap.
            PopUpContainer.Children.Remove(lyListOfScenesToSelect);
            PopUpContainer.ForceLayout();
        }

        /// <summary>
        /// Called when select scene clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnSelectSceneClicked(object sender, EventArgs e)
        {
            // buttonClicked picks the scene slot (1 or 2) and is kept in a field until the confirm
            // callback uses it.
            if (sender == btnForCfgButton1)
            {
                buttonClicked = 1;
            }
            else if (sender == btnForCfgButton2)
            {
                buttonClicked = 2;
            }
            // Preselects the scene currently stored in that slot, or 0 when none is set.
            lyListOfScenesToSelect.UpdateSelectedID(FinalValues[IndexForUpdatingFinalValues + buttonClicked]);
            ShowPopUpFullScreen();
        }

        /// <summary>
        /// Shows the scenes to select confirmed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void ShowScenesToSelect_Confirmed(object sender, EventArgs e)
        {
            // The popup is closed first; its SelectedID and SelectedText are still read
            // afterwards.
            HidePopUp();
            // Writes into the slot chosen by the current switch offset plus buttonClicked, e.g.
            // offset 6 and button 2 write slot 8.
            FinalValues[IndexForUpdatingFinalValues + buttonClicked] = lyListOfScenesToSelect.SelectedID;

            if (buttonClicked == 1)
            {
                // Any value other than 1 updates the second label.
                lblForCfgButton1.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_RunScene, lyListOfScenesToSelect.SelectedText);
            }
            else
            {
                lblForCfgButton2.Text = string.Format(StringResources.Instance.DevicesPage.ConfigureHPA4302_RunScene, lyListOfScenesToSelect.SelectedText);
            }

            // A confirmed scene clears the red highlight on both rows and hides the error row.
            lyForConfigureButton1.BackgroundColor = Color.White;
            lyForConfigureButton2.BackgroundColor = Color.White;
            lyForErrors.IsVisible = false;
        }

        /// <summary>
        /// Shows the scenes to select cancelled.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void ShowScenesToSelect_Cancelled(object sender, EventArgs e)
        {
            // Cancelling only closes the popup; FinalValues and the labels stay as they were.
            HidePopUp();
        }

        #region Validations

        /// <summary>
        /// Validate the configuration
        /// </summary>
        /// <returns><c>true</c>, if the configuration is correct, <c>false</c> otherwise.</returns>
        public bool Validate()
        {
            // Starts false, but every pass through the loop assigns it before it is read.
            bool isValid = false;
            int indexSwitch = 0;

            // Visits offsets 0, 3, 6 and 9, counting the switch number in indexSwitch; slots of
            // absent buttons hold 0 and pass.
            for (int i = 0; i <= 9; i += 3)
            {
                indexSwitch++;
                // A push type needs a positive first scene ID; on failure only the first scene row
                // is turned red.
                if (FinalValues[i] == BUTTON_PUSH_REMOTE_SCENE)
                {
                    isValid = this.FinalValues[i + 1] > 0;

                    if (!isValid)
                    {
                        lyForConfigureButton1.BackgroundColor = MineNolication.RedColorForErrors;
                    }
                }
                else if (FinalValues[i] == BUTTON_TOGLE_REMOTE_SCENES)
                {
                    // A toggle type needs both scene IDs positive; each missing one turns its own
                    // row red.
                    isValid = this.FinalValues[i + 1] > 0 && FinalValues[i + 2] > 0;

                    if (!isValid)
                    {
                        if (FinalValues[i + 1] == 0)
                        {
                            lyForConfigureButton1.BackgroundColor = MineNolication.RedColorForErrors;
                        }

                        if (FinalValues[i + 2] == 0)
                        {
                            lyForConfigureButton2.BackgroundColor = MineNolication.RedColorForErrors;
                        }
                    }
                }
                else
                {
                    // Type 0 or any other value needs no scenes.
                    isValid = true;
                }

                // Stopping at the first failure leaves indexSwitch on the failing switch, e.g.
                // slots 3..5 = 42, 5, 0 stop with indexSwitch 2 and row two red.
                if (!isValid)
                    break;

            }

            // Shows the error row and label together, or hides both when everything passed.
            this.lyForErrors.IsVisible = !isValid;
            lblError.IsVisible = lyForErrors.IsVisible;

            if (!isValid)
            {
                // Selects the failing switch so its rows are shown; OnSelectionButtonClicked does
                // not reset row colours, so the red highlight stays visible.
                if (indexSwitch == 1)
                {
                    OnSelectionButtonClicked(btnSwitch1);
                }
                else if (indexSwitch == 2)
                {
                    OnSelectionButtonClicked(btnSwitch2);
                }
                else if (indexSwitch == 3)
                {
                    OnSelectionButtonClicked(btnSwitch3);
                }
                else if (indexSwitch == 4)
                {
                    OnSelectionButtonClicked(btnSwitch4);
                }
            }
            // True only when all four slot groups pass.
            return isValid;
        }
        #endregion
    }
}
