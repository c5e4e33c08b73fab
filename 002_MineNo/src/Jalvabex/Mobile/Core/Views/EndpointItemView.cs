/*
 * Builds one row of an endpoint list. The row is a three-column grid holding a device icon, three
 * labels bound to an EndpointCellViewModel, and action buttons chosen by endpoint type, with an
 * optional control panel that expands below the grid. The constructor builds everything and
 * computes the colour mappings before creating the buttons, because the buttons copy those strings
 * when they are made. Taps on the grid or the icon switch between collapsed and expanded through
 * SelectItem and UnselectItem, then run the caller's item-clicked command with the endpoint ID.
 * Taps on action buttons map the button's ClassId to a byte and run the model's
 * ActionImageCommand, and the on/off button's image follows IsOnValue through OnPropertyChanged.
 */
using System;
using Xamarin.Forms;
using XamSvg.XamForms;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.ViewModels;
using System.Windows.Input;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;

namespace Jalvabex.Mobile.Core.Views
{
    public class EndpointItemView : ContentView
    {
        #region members

        /// <summary>
        /// Only the buttons that match the endpoint type are created and the others stay null,
        /// which is why CalculateColorMappingForEndpoint and OnPropertyChanged check each one
        /// before using it.
        /// </summary>
        SvgImage imgDeviceIcon;
        SvgImage btnOnOff;
        SvgImage btnUp;
        SvgImage btnDown;
        SvgImage btnWatch;

        StackLayout lyMain;
        Grid lyGrid;

        Label lblDescription;
        Label lblStatus;
        Label lblMessages;

        /// <summary>
        /// Normal and pressed colour mappings for the action buttons, rebuilt by
        /// CalculateColorMappingForEndpoint. CreateActionButton copies them at creation time, so
        /// they must be set before any button exists.
        /// </summary>
        String ColorMappingStr;
        string ColorMappingSelectedStr;

        /// <summary>
        /// Holds 45% of the first column's width. The icon is centred on it, and it is passed to
        /// the control panel views.
        /// </summary>
        int Colum1WidthCenter;

        /// <summary>
        /// Together with pItemSelectedEnum this describes the row's state. Selected rows get the
        /// highlight background, and a Control selection also shows lyForControls.
        /// </summary>
        bool IsSelected;

        EndpointCellViewModel model;

        /// <summary>
        /// Stays null for endpoint types without a panel. The tap handler, SelectItem and
        /// UnselectItem all need it to be non-null, so rows of those types never expand.
        /// </summary>
        EndpointControlBaseView lyForControls;

        ItemSelectedEnum pItemSelectedEnum = ItemSelectedEnum.None;

        ICommand ActionImageCommand;

        /// <summary>
        /// Copied from the model in the constructor and passed as the parameter to the item-clicked
        /// command. The private setter raises a change notification only when the value actually
        /// differs.
        /// </summary>
        long _endpointId;
        public long EndpointID
        {
            get
            {
                return _endpointId;
            }
            private set
            {
                if (_endpointId == value)
                {
                    return;
                }
                _endpointId = value;
                OnPropertyChanged();
            }
        }

        #endregion



        #region Initialization

        /// <summary>
        /// Reports the panel's own height only while the row is selected in Control mode, and 0
        /// otherwise. Control is only ever set by SelectItem after it has checked that
        /// lyForControls is non-null.
        /// </summary>
        public double ExpandedViewHeight
        {
            get
            {
                if (IsSelected)
                {
                    if (pItemSelectedEnum == ItemSelectedEnum.Control)
                    {
                        return lyForControls.ExpandedViewHeight;
                    }
                    else
                        return 0;
                }

                return 0;

            }
        }

        /// <summary>
        /// Falls back to Unknown when there is no model. The constructor assigns the model first,
        /// so later calls see the real type.
        /// </summary>
        public EndpointType EndpointType
        {
            get
            {
                if (model == null)
                {
                    return EndpointType.Unknown;
                }
                return model.EndpointType;
            }
        }

        public EndpointItemView(EndpointCellViewModel theModel, ICommand cmdItemClicked)
        {
            {
                // Setting the model as BindingContext lets the string-path bindings ("IsOnValue",
                // "MessagesColor") resolve against the view model.
                BindingContext = model = theModel;
                EndpointID = model.EndpointID;

                ActionImageCommand = model.ActionImageCommand;

                // only for some endpoints we have an On/Off button
                if (EndpointType == EndpointType.Thermostat
                        || EndpointType == EndpointType.Appliance
                        || EndpointType == EndpointType.Dimmer
                        || EndpointType == EndpointType.IASSensor
                        || EndpointType == EndpointType.DoorLock
                        || EndpointType == EndpointType.Camera
                        || EndpointType == EndpointType.SafeLock)
                {
                    // The property is declared TwoWay, so toggling the on/off button writes back
                    // to the view model. Changes coming from the model reach OnPropertyChanged and
                    // swap the button image.
                    SetBinding(IsOnValueProperty, "IsOnValue");
                }


                int myCol1Width, myCol2Width, myCol3Width, itemHeight;
                // The helper supplies the three absolute column widths and the row height that
                // every size below is derived from.
                MainPageHelper.GetSizesForMainScreenListView(out myCol1Width, out myCol2Width, out myCol3Width, out itemHeight);

                // Example: a first column 100 wide gives 45 here.
                Colum1WidthCenter = Convert.ToInt32(myCol1Width * 0.45);

                // The three star rows split itemHeight 40:30:30 with no spacing. For itemHeight 80
                // that gives rows of 32, 24 and 24.
                lyGrid = new Grid
                {
                    BackgroundColor = Color.White,
                    HeightRequest = itemHeight,
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    Padding = 0,
                    RowDefinitions =
                        {
                            new RowDefinition { Height = new GridLength(40, GridUnitType.Star) },
                            new RowDefinition { Height = new GridLength(30, GridUnitType.Star) },
                            new RowDefinition {Height = new GridLength(30, GridUnitType.Star)}
                        },
                    ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = new GridLength(myCol1Width, GridUnitType.Absolute) },
                            new ColumnDefinition { Width = new GridLength(myCol2Width, GridUnitType.Absolute) },
                            new ColumnDefinition { Width = new GridLength(myCol3Width, GridUnitType.Absolute) },
                        },
                };

                imgDeviceIcon = new SvgImage { Svg = model.DeviceImageName }; //binding does not support switching between svg files
                // The icon is disabled and input-transparent so that taps fall through to
                // lyForImgDevice, which carries the row's tap recognizer.
                imgDeviceIcon.IsEnabled = false;
                imgDeviceIcon.InputTransparent = true;

                // The icon is a square with sides at 70% of the first column's width. For example,
                // a 100-wide column gives a 70×70 icon.
                imgDeviceIcon.WidthRequest = myCol1Width * 0.7;
                imgDeviceIcon.HeightRequest = myCol1Width * 0.7;

                imgDeviceIcon.HorizontalOptions = LayoutOptions.Start;
                imgDeviceIcon.VerticalOptions = LayoutOptions.Start;
                // Pure red in the SVG is replaced by the customer colour, and pure green by the
                // title/icon colour.
                imgDeviceIcon.ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex;

                StackLayout lyForImgDevice = new StackLayout() { Padding = 0, Spacing = 0, WidthRequest = myCol1Width, HeightRequest = itemHeight, Children = { imgDeviceIcon } };
                // The translations move the icon's centre to Colum1WidthCenter and centre it
                // vertically. With column 100, centre 45, icon 70 and height 80, X = 45 − 35 = 10
                // and Y = 40 − 35 = 5.
                lyForImgDevice.TranslationX = (Colum1WidthCenter - (imgDeviceIcon.WidthRequest * 0.5));
                lyForImgDevice.TranslationY = (itemHeight * 0.5) - (imgDeviceIcon.HeightRequest * 0.5);

                lblDescription = MainPageHelper.CreateDescriptionLabel(myCol2Width);
                lblStatus = MainPageHelper.CreateStatusLabel(myCol2Width);
                lblMessages = MainPageHelper.CreateMessagesLabel(myCol2Width);

                // Only the messages label takes its text colour from the model, through the
                // MessagesColor path.
                lblMessages.SetBinding(Label.TextColorProperty, "MessagesColor");

                //vertical 1. row
                lblDescription.VerticalOptions = LayoutOptions.Center;
                lblStatus.VerticalOptions = LayoutOptions.Center;
                lblMessages.VerticalOptions = LayoutOptions.End;

                // Small fixed vertical nudges applied after the row-based placement.
                lblDescription.TranslationY = 4;
                lblStatus.TranslationY = 3;
                lblMessages.TranslationY = -2;

                // A relative layout in the third column that holds the action buttons, which are
                // positioned below as fractions of its size.
                var rl = new RelativeLayout { HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill, Padding = 0 };

                // The icon container spans column 0 and all three rows, while the labels take one
                // row each in column 1.
                lyGrid.Children.Add(lyForImgDevice, 0, 1, 0, 3);
                lyGrid.Children.Add(lblDescription, 1, 0);
                lyGrid.Children.Add(lblStatus, 1, 1);
                lyGrid.Children.Add(lblMessages, 1, 2);
                // The button area spans column 2 across all three rows.
                lyGrid.Children.Add(rl, 2, 3, 0, 3);

                var bvSeparator = new BoxView { HorizontalOptions = LayoutOptions.Fill, HeightRequest = 1, Color = CustomListView.ListViewSeparatorColor };

                // Must run after Colum1WidthCenter is computed, because the panel constructors
                // receive that value.
                CreateControlLayout();

                lyMain = new StackLayout
                {
                    Padding = 0,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Children = { lyGrid, bvSeparator }
                };
                if (lyForControls != null)
                {
                    // The panel goes at index 1, between the grid and the separator, so it appears
                    // directly under the row when shown.
                    lyMain.Children.Insert(1, lyForControls);
                }



                // IsSelected is still false at this point, so the buttons created next start with
                // the unselected (white) mapping.
                CalculateColorMappingForEndpoint();

                //now add the buttons
                switch (model.EndpointType)
                {
                    case EndpointType.Appliance:
                    case EndpointType.Dimmer:
                    case EndpointType.Thermostat:
                    case EndpointType.DoorLock:
                    case EndpointType.IASSensor:

                        // The on/off button starts with the off image. CreateActionButton also
                        // sets IsOnValue to false.
                        btnOnOff = CreateActionButton(GetDeviceOffFileName(), "btnOnOff");

                        // Places a square at 12.5% of the parent's width and height, with sides at
                        // 75% of its height. For a 60×80 area that gives x 7.5, y 10 and a 60×60
                        // button.
                        rl.Children.Add(btnOnOff,
                            Constraint.RelativeToParent(parent => parent.Width * 0.125),
                            Constraint.RelativeToParent(parent => parent.Height * 0.125),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75));

                        break;

                    case EndpointType.Camera:

                        // For a camera the "off" file name resolves to the ScenePlay image, and
                        // the ClassId btnWatch maps to action byte 3.
                        btnWatch = CreateActionButton(GetDeviceOffFileName(), "btnWatch");

                        rl.Children.Add(btnWatch,
                            Constraint.RelativeToParent(parent => parent.Width * 0.125),
                            Constraint.RelativeToParent(parent => parent.Height * 0.125),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75));

                        break;

                    case EndpointType.CurtainController:

                        // Up and down use fixed images and are not affected by IsOnValue.
                        btnUp = CreateActionButton("res:Images.Devices.CurtainUp.svg", "btnUp");
                        btnDown = CreateActionButton("res:Images.Devices.CurtainDown.svg", "btnDown");
                        rl.Children.Clear();

                        // Each curtain button is a square with sides at 37.5% of the parent's
                        // height, placed at y = 31.25%, so its centre sits at 50% (0.3125 +
                        // 0.1875). It is shifted 5 units left of the usual x.
                        rl.Children.Add(btnUp,
                            Constraint.RelativeToParent(parent => parent.Width * 0.125 - 5),
                            Constraint.RelativeToParent(parent => parent.Height * 0.3125),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.375),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.375));


                        // btnDown copies btnUp's y and size and sits 10 units to the right of
                        // btnUp's right edge, so its position depends on btnUp's laid-out bounds.
                        rl.Children.Add(btnDown,
                            Constraint.RelativeToView(btnUp, (parent, upbtn) => upbtn.X + upbtn.Width + 10),
                            Constraint.RelativeToView(btnUp, (parent, upbtn) => upbtn.Y),
                            Constraint.RelativeToView(btnUp, (parent, upbtn) => upbtn.Width),
                            Constraint.RelativeToView(btnUp, (parent, upbtn) => upbtn.Height));

                        break;

                    case EndpointType.SafeLock:

                        // SafeLock has no case in GetDeviceOffFileName, so it gets the generic
                        // DeviceSwitchOff image.
                        btnOnOff = CreateActionButton(GetDeviceOffFileName(), "btnOnOff");
                        rl.Children.Add(btnOnOff,
                            Constraint.RelativeToParent(parent => parent.Width * 0.125),
                            Constraint.RelativeToParent(parent => parent.Height * 0.125),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75),
                            Constraint.RelativeToParent((parent) => parent.Height * 0.75));
                        break;
                }

                var lyGridTapRec = new TapGestureRecognizer();
                // Handles taps on both the grid and the icon container. It does nothing unless the
                // caller passed a command and the row has a control panel.
                lyGridTapRec.Tapped += (sender, e) =>
                {
                    if (cmdItemClicked != null && lyForControls != null)
                    {
                        // A non-functional endpoint never expands. If it is NotConfigured or
                        // NotLinked and currently selected, it is collapsed and the caller is
                        // notified; every other tap on it is ignored.
                        if (!model.EndpointTypeHelper.IsFunctional())
                        {
                            if (model.EndpointTypeHelper.State == EndpointTypeHelperBaseClass.EndpointState.NotConfigured
                                || model.EndpointTypeHelper.State == EndpointTypeHelperBaseClass.EndpointState.NotLinked)
                            {
                                if (IsSelected)
                                {
                                    UnselectItem();
                                    cmdItemClicked.Execute(EndpointID);
                                }
                            }
                            return;
                        }

                        // Trace: a collapsed row sets doToggle and expands into Control mode,
                        // while an expanded Control row collapses. Both possible senders lead to
                        // the same SelectItem call.
                        bool doToggle = false;
                        if (IsSelected)
                        {
                            if ((sender == lyGrid && pItemSelectedEnum == ItemSelectedEnum.Control)
                                || ((sender == lyForImgDevice && pItemSelectedEnum == ItemSelectedEnum.Control)))
                            {
                                UnselectItem();
                            }
                            else
                            {
                                doToggle = true;
                            }
                        }
                        else
                        {
                            doToggle = true;
                        }

                        if (doToggle)
                        {
                            if (sender == lyForImgDevice)
                            {
                                SelectItem(ItemSelectedEnum.Control);
                            }
                            else if (sender == lyGrid)
                            {
                                SelectItem(ItemSelectedEnum.Control);
                            }
                        }
                        // The caller is notified after the local state change, so it sees the row
                        // already expanded or collapsed.
                        cmdItemClicked.Execute(EndpointID);
                    }
                };
                lyGrid.GestureRecognizers.Add(lyGridTapRec);
                lyForImgDevice.GestureRecognizers.Add(lyGridTapRec);

                //make sure that the button invoke the correct code, dont use the commanding system
                var tapgestureButtons = new TapGestureRecognizer();
                rl.GestureRecognizers.Add(tapgestureButtons);
            }

            // Forcing IsSelected to true lets UnselectItem's guard pass. For rows with a panel
            // this applies the collapsed height, the white background and the unselected colour
            // mapping.
            IsSelected = true;
            UnselectItem();


            Content = lyMain;
        }

        /// <summary>
        /// Chooses the expandable panel by endpoint type. The SMY-4210 curtain model gets its own
        /// view, and every other type leaves lyForControls null.
        /// </summary>
        private void CreateControlLayout()
        {
            switch (EndpointType)
            {
                case EndpointType.CurtainController:
                    if (model.DeviceModelDesc == "SMY-4210")
                    {
                        lyForControls = new EndpointControlCurtainSMY4210View(model, Colum1WidthCenter);
                    }
                    else
                    {
                        lyForControls = new EndpointControlCurtainView(model, Colum1WidthCenter);
                    }
                    break;

                case EndpointType.Dimmer:
                    lyForControls = new EndpointControlDimmerView(model, Colum1WidthCenter);
                    break;

                case EndpointType.Thermostat:
                    lyForControls = new EndpointControlThermostatView(model, Colum1WidthCenter);
                    break;

            }
        }

        /// <summary>
        /// Public so that code outside the row can collapse it. It is a no-op unless the row is
        /// selected and has a panel, and it hides the panel only when Control mode was showing it.
        /// </summary>
        public void UnselectItem()
        {
            if (IsSelected && lyForControls != null)
            {
                if (pItemSelectedEnum == ItemSelectedEnum.Control)
                {
                    lyForControls.Hide();
                }
                pItemSelectedEnum = ItemSelectedEnum.None;
                // The row shrinks back to the grid's height, which excludes the separator's
                // requested height.
                lyMain.HeightRequest = lyGrid.HeightRequest;
                IsSelected = false;
                lyGrid.BackgroundColor = Color.White;

                CalculateColorMappingForEndpoint();
            }
        }

        /// <summary>
        /// Does nothing without a panel, and returns early when the requested mode is already
        /// active. Any currently shown panel is hidden before switching.
        /// </summary>
        private void SelectItem(ItemSelectedEnum value)
        {
            if (lyForControls != null)
            {
                if (IsSelected)
                {
                    if (value == pItemSelectedEnum)
                    {
                        return;
                    }
                    else if (pItemSelectedEnum == ItemSelectedEnum.Control)
                    {
                        lyForControls.Hide();
                    }
                }

                if (value == ItemSelectedEnum.Control)
                {
                    pItemSelectedEnum = ItemSelectedEnum.Control;
                    lyForControls.Show();
                    // The expanded height is the grid plus the panel. For example, 80 + 120 = 200.
                    lyMain.HeightRequest = lyGrid.HeightRequest + lyForControls.HeightRequest;
                }

                lyGrid.BackgroundColor = ResourceDictionaryHelper.Instance.EndpointSelectedColor;
                IsSelected = true;

                CalculateColorMappingForEndpoint();
            }
        }

        /// <summary>
        /// When the row is selected, the buttons' red regions take the same colour as the
        /// highlighted row background. When it is not selected, they become white. Green always
        /// maps to the customer colour, and the pressed mapping is the same in both states.
        /// </summary>
        private void CalculateColorMappingForEndpoint()
        {
            if (IsSelected)
            {
                ColorMappingStr = "#FF0000=" + ResourceDictionaryHelper.Instance.EndpointSelectedColorAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
                ColorMappingSelectedStr = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            }
            else
            {
                ColorMappingStr = "#FF0000=#FFFFFF;#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
                ColorMappingSelectedStr = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            }

            // btnOnOff is not updated here; it keeps the green-only mapping set in
            // CreateActionButton.
            if (btnUp != null)
            {
                btnUp.ColorMapping = ColorMappingStr;
                btnUp.ColorMappingSelected = ColorMappingSelectedStr;
            }

            if (btnDown != null)
            {
                btnDown.ColorMapping = ColorMappingStr;
                btnDown.ColorMappingSelected = ColorMappingSelectedStr;
            }

            if (btnWatch != null)
            {
                btnWatch.ColorMapping = ColorMappingStr;
                btnWatch.ColorMappingSelected = ColorMappingSelectedStr;
            }
        }

        private SvgImage CreateActionButton(string svgName, string btnClassID)
        {
            SvgImage svgimg;
            // ClassId is what the click handler uses to tell the buttons apart. The on/off button
            // gets no pressed mapping because its feedback is the image swap.
            svgimg = new SvgImage
            {
                ClassId = btnClassID,
                Svg = svgName,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                ColorMapping = ColorMappingStr,
                ColorMappingSelected = (btnClassID == "btnOnOff") ? null : ColorMappingSelectedStr,
            };

            if (btnClassID == "btnOnOff")
            {
                // btnOnOff is not yet assigned while this runs, so OnPropertyChanged skips the
                // image swap. The button already shows the off image.
                IsOnValue = false;
                svgimg.ColorMapping = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
            }

            // Clicks are ignored when there is no command, when the endpoint is not functional, or
            // when the model is already running a command.
            svgimg.Clicked += async (object sender, EventArgs e) =>
            {
                if (ActionImageCommand == null)
                {
                    return;
                }
                if (!model.EndpointTypeHelper.IsFunctional() || model.IsRunningCommand)
                {
                    return;
                }
                SvgImage btn = (SvgImage)sender;
                if (btn.ClassId == "btnOnOff")
                {
                    // Toggling IsOnValue swaps the on/off image and, through the TwoWay binding,
                    // updates the model before the command runs.
                    IsOnValue = !IsOnValue;
                }
                else
                {
                    // Other buttons flash their pressed mapping for 100 ms as tap feedback.
                    btn.IsSelected = true;
                    await Task.Delay(100);
                    btn.IsSelected = false;
                }

                if (ActionImageCommand != null)
                {
                    // Maps the clicked button to an action byte: btnOnOff and btnUp give 1,
                    // btnDown gives 2, btnWatch gives 3, and anything else gives 0.
                    byte btnId = 0;
                    if ((btn.ClassId == "btnOnOff") || (btn.ClassId == "btnUp"))
                    {
                        btnId = 1;
                    }
                    else if (btn.ClassId == "btnDown")
                    {
                        btnId = 2;
                    }
                    else if (btn.ClassId == "btnWatch")
                    {
                        btnId = 3;
                    }

                    ActionImageCommand.Execute(btnId);
                }
            };
            return svgimg;

        }

        private string GetDeviceOnFileName()
        {
            // Only IASSensor and DoorLock have their own "on" image; every other type uses the
            // generic switch image.
            if (EndpointType == EndpointType.IASSensor)
            {
                return "res:Images.Devices.SensorOn.svg";
            }
            else if (EndpointType == EndpointType.DoorLock)
            {
                return "res:Images.Devices.DoorlockSwitchOn.svg";
            }
            else
            {
                return "res:Images.Devices.DeviceSwitchOn.svg";
            }
        }

        private string GetDeviceOffFileName()
        {
            if (EndpointType == EndpointType.IASSensor)
            {
                return "res:Images.Devices.SensorOff.svg";
            }
            else if (EndpointType == EndpointType.Camera)
            {
                return "res:Images.Devices.ScenePlay.svg";
            }
            else if (EndpointType == EndpointType.DoorLock)
            {
                return "res:Images.Devices.DoorlockSwitchOff.svg";
            }
            else//Appliance, Dimmer, Thermostat
            {
                return "res:Images.Devices.DeviceSwitchOff.svg";
            }

        }

        /// <summary>
        /// This override runs for notifications from the IsOnValue setter and from the bindable
        /// property system. Because of that, values pushed through the binding also swap the on/off
        /// image.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if ((btnOnOff != null) && (propertyName == "IsOnValue"))
            {
                if (IsOnValue)
                {
                    btnOnOff.Svg = GetDeviceOnFileName();
                }
                else
                {
                    btnOnOff.Svg = GetDeviceOffFileName();
                }
            }
        }

        #endregion

        #region Requested Property

        /// <summary>
        /// The IsOnValue bindable property.
        /// </summary>
        public static readonly BindableProperty IsOnValueProperty =
            BindableProperty.Create("IsOnValue", typeof(bool), typeof(EndpointItemView), default(bool),
            BindingMode.TwoWay);

        public bool IsOnValue
        {
            get { return (bool)GetValue(IsOnValueProperty); }
            set
            {
                // Skipping equal values avoids redundant notifications and image swaps.
                if (IsOnValue == value)
                {
                    return;
                }
                SetValue(IsOnValueProperty, value);
                OnPropertyChanged();
            }
        }

        #endregion

        #region ENUMS

        /// <summary>
        /// None means collapsed, and Control means the panel under the row is shown.
        /// </summary>
        enum ItemSelectedEnum
        {
            None,
            Control,
        }
        #endregion
    }
}
