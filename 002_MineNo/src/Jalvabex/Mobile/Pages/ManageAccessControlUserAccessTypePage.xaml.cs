/*
 * Lets the user choose an access type for a door lock user, Always or Scheduled. For Scheduled,
 * the user also edits a start and end date, a daily time range and the days of the week, and each
 * choice is written into the page model taken from the binding context. The constructor wires the
 * toolbar, the buttons and the pickers. OnBindingContextChanged must run before any handler,
 * because every handler reads the model it stores. One date picker and one time picker serve both
 * ends of their ranges: the button handlers record which end was tapped, seed the model's picker
 * value and open the picker, and the picker handlers copy that value into the matching From or To
 * field.
 */
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using Jalvabex.Foundation.Services;
using System;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.PageModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Pages
{
    public partial class ManageAccessControlUserAccessTypePage : JalvabexBasePage
    {
        /// <summary>
        /// Tells which end of the range the shared picker is editing. The date and time button
        /// handlers set these, and the picker PropertyChanged handlers read them.
        /// </summary>
        private Boolean TimeIsStart;
        private Boolean DateIsStart;

        /// <summary>
        /// Set to true in the constructor and cleared by the matching Init method, so each
        /// section's labels and controls are filled at most once per page instance, even if the
        /// user switches types repeatedly.
        /// </summary>
        private Boolean DoInitScheduledViews;
        private Boolean DoInitTemporaryViews;
        private Boolean DoInitAlwaysView;

        /// <summary>
        /// Colour mappings for the day-of-week image buttons, written as source=target pairs
        /// separated by semicolons. The unselected form maps #00FF00 to white, while the selected
        /// form maps both colours to the customer colour.
        /// </summary>
        private string CheckBoxColorMapping;
        private string CheckBoxColorMappingSelected;

        /// <summary>
        /// Null until OnBindingContextChanged assigns it from the binding context.
        /// </summary>
        private ManageAccessControlUserAccessTypePageModel model = null;

        public ManageAccessControlUserAccessTypePage()
        {
            // Localize Strings
            this.InitializeComponent();

            // The confirm button replaces the default toolbar button. The back subscription is
            // removed again in OnPageBeingPoped.
            this.toolbar.SetToolbarTitle(StringResources.Instance.AccessControlUsersPage.AccessType);
            this.toolbar.SwitchToConfirmButton();
            this.toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            this.toolbar.OnConfirmToolbarButtonClicked += OnToolbarConfirmClicked;

            this.headerDeviceName.Initialize(StringResources.Instance.AccessControlUsersPage.DoorLock, false);

            // One command is shared by both type buttons, and OnSelectionButtonClicked tells them
            // apart by reference.
            var cm = new Xamarin.Forms.Command<Xamarin.Forms.Button>(OnSelectionButtonClicked);
            
            // Each type button gets a third of the screen width minus the horizontal padding on
            // both sides, capped at 120. For example, width 375 with padding 20 gives (375 - 40) /
            // 3 = 111, while width 414 with padding 10 gives 131, which is clamped to 120.
            int MaxWidth = Convert.ToInt32(MobileDeviceHelper.Instance.ScreenWidthSize - (MobileDeviceHelper.Instance.PaddingHorizontalValue * 2)) / 3;
            if (MaxWidth > 120)
            {
                MaxWidth = 120;
            }

            this.headerAccessType.Initialize(StringResources.Instance.AccessControlUsersPage.AccessType, false);

            this.btnATAlways.Initialize(MaxWidth, StringResources.Instance.AccessControlUsersPage.Always, cm);
            this.btnATScheduled.Initialize(MaxWidth, StringResources.Instance.AccessControlUsersPage.Scheduled, cm);

            // These formats also decide the button texts that OnDateButtonClicked and
            // OnTimeButtonClicked split and parse back, so the formats and the parsing must change
            // together.
            this.TheTimePicker.Format = "hh:mm tt";
            this.TheDatePicker.Format = Utils.IsEnglish() ? "MM/dd/yyyy" : "dd/MM/yyyy";
            // Dates before the current day cannot be picked.
            this.TheDatePicker.MinimumDate = DateTime.Now;

            // The pickers report a selection through PropertyChanged. Both subscriptions are
            // removed in OnPageBeingPoped.
            this.TheTimePicker.PropertyChanged += TheTimePicker_PropertyChanged;
            this.TheDatePicker.PropertyChanged += TheDatePicker_PropertyChanged;

            this.CheckBoxColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=#FFFFFF"; //#FFFFFF = White
            this.CheckBoxColorMappingSelected = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;

            // Arms the one-time initialisation of each section for the first time it is shown.
            this.DoInitAlwaysView = this.DoInitTemporaryViews = this.DoInitScheduledViews = true;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The lines below use the model directly, so the binding context has to be a
            // ManageAccessControlUserAccessTypePageModel before this runs.
            this.model = this.BindingContext as ManageAccessControlUserAccessTypePageModel;

            // The date buttons show the model's range in the picker's format, and
            // OnDateButtonClicked parses this text back into a DateTime.
            this.btnScheduledStartDate.Text = model.DateFrom.Date.ToString(this.TheDatePicker.Format);
            this.btnScheduledEndDate.Text = model.DateTo.Date.ToString(this.TheDatePicker.Format);

            // Reuses the click handler to show the section for the stored type and run its
            // one-time init. Any other type selects neither button here.
            switch (this.model.ExistingAccessControlType)
            {
                case AccessControlType.Always:
                    this.OnSelectionButtonClicked(this.btnATAlways);
                    break;
                case AccessControlType.Scheduled:
                    this.OnSelectionButtonClicked(this.btnATScheduled);
                    break;
            }

            // The time buttons start from the model's strings, and OnTimeButtonClicked parses them
            // in the hh:mm tt layout.
            this.btnScheduledTimeRangeTimeFrom.Text = model.TimeFromAsStr;
            this.btnScheduledTimeRangeTimeTo.Text = model.TimeToAsStr;

            // admin
            if (!model.CanChangeDaysOfWeek)
            {
                // The day buttons are disabled when the model forbids day changes.
                // OnbvImageClicked also returns early in that case.
                this.imgbvMonday.IsEnabled = false;
                this.imgbvTuesday.IsEnabled = false;
                this.imgbvWednesday.IsEnabled = false;
                this.imgbvThursday.IsEnabled = false;
                this.imgbvFriday.IsEnabled = false;
                this.imgbvSaturday.IsEnabled = false;
                this.imgbvSunday.IsEnabled = false;
            }
        }

        private void TheDatePicker_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of the Date property counts as a selection, and other property
            // notifications from the picker are ignored.
            if(e.PropertyName == (DatePicker.DateProperty.PropertyName))
            {
                // Copies the model's PickerDate, not the picker's own Date, into whichever end
                // OnDateButtonClicked chose.
                if(this.DateIsStart)
                {
                    this.model.DateFrom = this.model.PickerDate;
                    // The start text is refreshed only while Scheduled is on, whereas the end text
                    // below is always refreshed.
                    if(this.btnATScheduled.IsOn)
                    {
                        this.btnScheduledStartDate.Text = this.model.DateFrom.Date.ToString(this.TheDatePicker.Format);
                    }
                }
                else
                {
                    this.model.DateTo = this.model.PickerDate;
                    this.btnScheduledEndDate.Text = this.model.DateTo.Date.ToString(this.TheDatePicker.Format);
                }

                // Hides the picker again until the next date button tap shows it.
                this.TheDatePicker.IsVisible = false;
            }
        }

        private void TheTimePicker_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Works the same way as the date handler, but routes the model's PickerTime into
            // TimeFrom or TimeTo.
            if (e.PropertyName == (TimePicker.TimeProperty.PropertyName))
            {
                if (this.TimeIsStart)
                {
                    this.model.TimeFrom = this.model.PickerTime;
                    this.btnScheduledTimeRangeTimeFrom.Text = this.model.PickerTimeAsStr;
                }
                else
                {
                    this.model.TimeTo = this.model.PickerTime;
                    this.btnScheduledTimeRangeTimeTo.Text = this.model.PickerTimeAsStr;
                }

                // Hides the picker again until the next time button tap shows it.
                this.TheTimePicker.IsVisible = false;
            }
        }

        /// <summary>
        /// Shows the section for the clicked type and turns the other button off, so exactly one is
        /// on. A sender that is neither button changes nothing. The temporary section is hidden in
        /// both branches.
        /// </summary>
        private void OnSelectionButtonClicked(Xamarin.Forms.Button sender)
        {
            if (sender == btnATAlways)
            {
                // Runs the section's one-time init before the section becomes visible.
                this.InitAlwaysView();
                this.btnATAlways.ChangeToOnStatus();
                this.btnATScheduled.ChangeToOffStatus();

                this.lyForTemporary.IsVisible = false;

                this.lyForScheduled.IsVisible = false;
                this.lyForAlways.IsVisible = true;
            }
            else if (sender == btnATScheduled)
            {
                this.InitScheduledViews();
                this.btnATAlways.ChangeToOffStatus();
                this.btnATScheduled.ChangeToOnStatus();

                this.lyForAlways.IsVisible = false;
                this.lyForTemporary.IsVisible = false;

                this.lyForScheduled.IsVisible = true;
            }
        }

        private void InitAlwaysView()
        {
            if (this.DoInitAlwaysView)
            {
                // Sets the title once, guarded by DoInitAlwaysView.
                this.lblForAlwaysTitle.Text = StringResources.Instance.AccessControlUsersPage.AlwaysTitle;
                this.DoInitAlwaysView = false;
            }
        }

        private void InitTemporaryViews()
        {
            if (this.DoInitTemporaryViews)
            {
                // Fills the days picker with 1 to 7 and selects the entry that matches the model's
                // SelectedItemForTemporaryDays. A value outside 1 to 7 makes IndexOf return -1,
                // which leaves no selection.
                this.lblForTemporaryTitle.Text = StringResources.Instance.AccessControlUsersPage.TemporaryTitle;

                this.pickerForTemporaryDays.Title = StringResources.Instance.AccessControlUsersPage.TemporaryTitle;
                for (int i = 1; i <= 7; i++)
                {
                    this.pickerForTemporaryDays.Items.Add(i.ToString());
                }

                this.pickerForTemporaryDays.SelectedIndex = this.pickerForTemporaryDays.Items.IndexOf(this.model.SelectedItemForTemporaryDays.ToString());

                this.DoInitTemporaryViews = false;
            }
        }

        private void InitScheduledViews()
        {
            if (this.DoInitScheduledViews)
            {
                // Runs after binding, so the model's checked states are available to colour each
                // day button as selected or unselected.
                this.lblTimeRange.Text = StringResources.Instance.AccessControlUsersPage.TimeRange;

                // ahora que ya se carga el model, los checkboxes
                this.imgbvMonday.ColorMapping = this.model.MondayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvTuesday.ColorMapping = this.model.TuesdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvWednesday.ColorMapping = this.model.WednesdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvThursday.ColorMapping = this.model.ThursdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvFriday.ColorMapping = this.model.FridayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvSaturday.ColorMapping = this.model.SaturdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
                this.imgbvSunday.ColorMapping = this.model.SundayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;

                this.DoInitScheduledViews = false;
            }
        }

        private void OnDateButtonClicked(object sender, EventArgs e)
        {
            // A sender that is neither date button leaves DateIsStart at its previous value.
            if(sender == this.btnScheduledStartDate)
            {
                this.DateIsStart = true;
            }
            else if(sender == this.btnScheduledEndDate)
            {
                this.DateIsStart = false;
            }

            // Accepts '-' or '/' as the separator. With parts [a, b, c], Spanish text is read as
            // day a, month b, year c, and any other language as month a, day b, year c.
            var stringDate = (sender as Xamarin.Forms.Button).Text.Replace("-", "/").Split(new Char[] { '/' });

            if (stringDate != null && stringDate.Length >= 3)
            {
                if (Utils.IsSpanish())
                {
                    this.model.PickerDate = new DateTime(Convert.ToInt32(stringDate[2]), Convert.ToInt32(stringDate[1]), Convert.ToInt32(stringDate[0]));
                }
                else
                {
                    this.model.PickerDate = new DateTime(Convert.ToInt32(stringDate[2]), Convert.ToInt32(stringDate[0]), Convert.ToInt32(stringDate[1]));
                }
            }
            else
            {
                // Text with fewer than three parts makes the picker start at the current date and
                // time.
                this.model.PickerDate = DateTime.Now;
            }

            // The hide/show and Unfocus calls reset the picker before Focus opens it. The time
            // picker is unfocused first so only the date picker is active.
            this.TheDatePicker.IsVisible = false;
            this.TheDatePicker.IsVisible = true;
            this.TheDatePicker.Unfocus();

            this.TheTimePicker.Unfocus();
            this.TheDatePicker.Focus();
        }

        private void OnTimeButtonClicked(object sender, EventArgs e)
        {
            if (sender == this.btnScheduledTimeRangeTimeFrom)
            {
                this.TimeIsStart = true;
            }
            else if (sender == this.btnScheduledTimeRangeTimeTo)
            {
                this.TimeIsStart = false;
            }

            // Splits text such as "07:30 PM" into hour, minute and marker, then converts it to
            // 24-hour time: "07:30 PM" gives 19:30, "12:15 PM" stays 12:15, "12:05 AM" becomes
            // 00:05, and "09:00 AM" stays 09:00.
            var stringTime = (sender as Xamarin.Forms.Button).Text.Replace(":", " ").Split(new Char[] { ' ' });

            if(stringTime != null && stringTime.Length >= 3)
            {
                TimeSpan pickerTime;

                if(stringTime[2] == "PM" && Convert.ToInt32(stringTime[0]) != 12)
                {
                    pickerTime = new TimeSpan(Convert.ToInt32(stringTime[0]) + 12, Convert.ToInt32(stringTime[1]), 0);
                }
                else if(stringTime[2] == "AM" && Convert.ToInt32(stringTime[0]) == 12)
                {
                    pickerTime = new TimeSpan(0, Convert.ToInt32(stringTime[1]), 0);
                }
                else
                {
                    pickerTime = new TimeSpan(Convert.ToInt32(stringTime[0]), Convert.ToInt32(stringTime[1]), 0);
                }

                this.model.PickerTime = pickerTime;
            }
            else
            {
                // Text with fewer than three parts makes the picker start at the current time of
                // day.
                this.model.PickerTime = DateTime.Now.TimeOfDay;
            }

            // Resets and opens the time picker in the same way as OnDateButtonClicked does for the
            // date picker.
            this.TheTimePicker.IsVisible = false;
            this.TheTimePicker.IsVisible = true;
            this.TheTimePicker.Unfocus();

            this.TheDatePicker.Unfocus();
            this.TheTimePicker.Focus();
        }

        /// <summary>
        /// Toggles the tapped day in the model and recolours its button to match. It does nothing
        /// when the model forbids day changes.
        /// </summary>
        private void OnbvImageClicked(object sender, EventArgs e)
        {
            // admin
            if (!model.CanChangeDaysOfWeek)
            {
                return;
            }

            if (sender == this.imgbvMonday)
            {
                this.model.MondayIsChecked = !this.model.MondayIsChecked;
                this.imgbvMonday.ColorMapping = this.model.MondayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvTuesday)
            {
                this.model.TuesdayIsChecked = !this.model.TuesdayIsChecked;
                this.imgbvTuesday.ColorMapping = this.model.TuesdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvWednesday)
            {
                this.model.WednesdayIsChecked = !this.model.WednesdayIsChecked;
                this.imgbvWednesday.ColorMapping = this.model.WednesdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvThursday)
            {
                this.model.ThursdayIsChecked = !this.model.ThursdayIsChecked;
                this.imgbvThursday.ColorMapping = this.model.ThursdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvFriday)
            {
                this.model.FridayIsChecked = !this.model.FridayIsChecked;
                this.imgbvFriday.ColorMapping = this.model.FridayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvSaturday)
            {
                this.model.SaturdayIsChecked = !this.model.SaturdayIsChecked;
                this.imgbvSaturday.ColorMapping = this.model.SaturdayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
            else if (sender == this.imgbvSunday)
            {
                this.model.SundayIsChecked = !this.model.SundayIsChecked;
                this.imgbvSunday.ColorMapping = this.model.SundayIsChecked ? this.CheckBoxColorMappingSelected : this.CheckBoxColorMapping;
            }
        }

        #region Navigation
        protected void OnToolbarConfirmClicked(object sender, EventArgs e)
        {
            // Falls back to Always when neither type button is on, then hands the chosen type to
            // the model.
            AccessControlType act = AccessControlType.Always;

            if(this.btnATAlways.IsOn)
            {
                act = AccessControlType.Always;
            }
            else if(this.btnATScheduled.IsOn)
            {
                act = AccessControlType.Scheduled;
            }

            this.model.ConfirmOperation(act);
        }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            this.ProcessBackButton();
        }

        /// <summary>
        /// Returns true so the platform does not pop the page itself; ProcessBackButton leaves that
        /// to the model.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            this.ProcessBackButton();
            return true;
        }

        protected void ProcessBackButton()
        {
            this.model.PopCurrentPageFromModel(true);
        }

        public override void OnPageBeingPoped()
        {
            // Detaches the back and picker handlers that the constructor attached.
            this.toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;

            this.TheTimePicker.PropertyChanged -= TheTimePicker_PropertyChanged;
            this.TheDatePicker.PropertyChanged -= TheDatePicker_PropertyChanged;
        }
        #endregion
    }
}
