/*
 * Drives a page where an access-control user's access type is picked from two segmented buttons,
 * with weekday, date and time fields for the scheduled type. On each appearance the page refreshes
 * its view model and shows the layout for the view model's SelectedIndex. Unless a save attempt or
 * a warning dialog is pending, it then fetches the user's status from the server and loads the
 * returned schedule into the weekday images. Button handlers switch the visible layouts, highlight
 * the tapped button and record in the view model which field the shared date or time picker edits.
 * Each weekday's selection state lives in its item's BtnBackgroundColor: LightGray means selected,
 * White means not selected, and the circle image follows that value.
 */
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;
using System;

using Xamarin.Forms;
using XamSvg.XamForms;

namespace Jalvabex.Mobile.Pages
{
    public partial class ManageAccessControlUserAccessTypePage : JalvabexBasePage
    {
        public ManageAccessControlUserAccessTypePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared async void so the server call can be awaited inside the lifecycle override.
        /// Everything after the await, including the header caption, runs only once the call
        /// completes, and an exception from the call is not caught in this method.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            ((ManageAccessControlUserAccessTypeViewModel)BindingContext).Refresh();

            // Refresh runs just before this, so SelectedIndex is current. Index 0 shows the Always
            // layout and any other value shows the Temporary layout.
            UpdatePageValues(((ManageAccessControlUserAccessTypeViewModel)BindingContext).SelectedIndex);

            // The server fetch is skipped while a save is in progress or the app awaits a warning
            // dialog answer, so schedule fields are not reloaded in those states.
            // AttemptingToSaveData is reset to false after this block in every case, so the skip
            // affects only this appearance.
            if (!((ManageAccessControlUserAccessTypeViewModel)BindingContext).AttemptingToSaveData && !((App)App.Current).WaitingForWarningDialogAnswer)
            {
                // IsBusy on Main.Current is raised for the length of the server request and
                // lowered right after the await.
                Main.Current.IsBusy = true;
                var theAccessControlUser = ((ManageAccessControlUserAccessTypeViewModel)BindingContext).TheAccessControlUserFromIndex;

                // Requests the status of the user the view model picks by index, from the
                // product's UnitServer. The returned AccessType and Schedule drive the switch
                // below.
                var theUserUserStatus = await ((ManageAccessControlUserAccessTypeViewModel)BindingContext).Manager.GetAccessControlUserStatus(((ManageAccessControlUserAccessTypeViewModel)BindingContext).ProductDescriptor.UnitServer, theAccessControlUser);
                Main.Current.IsBusy = false;

                // SourceData decides how the result is applied. With 0, the schedule is loaded
                // only when AccessType is 1 and SelectedIndex is kept. With 1, AccessType also
                // replaces SelectedIndex. Any other value applies nothing.
                switch (((ManageAccessControlUserAccessTypeViewModel)BindingContext).SourceData)
                {
                    case 0:
                        if (theUserUserStatus.AccessType == 1)
                        {
                            // In this case the schedule fields are set through
                            // Device.BeginInvokeOnMainThread, so the update is queued on the UI
                            // thread instead of running inline.
                            Device.BeginInvokeOnMainThread(() => {
                                this.SetUserScheduleFields(theUserUserStatus.Schedule);
                            });
                        }
                        
                        break;

                    // SelectedIndex takes the server's AccessType. For example, AccessType 1 sets
                    // index 1 and also loads the schedule below.
                    case 1:
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).SelectedIndex = theUserUserStatus.AccessType;

                        if (theUserUserStatus.AccessType == 1)
                        {
                            this.SetUserScheduleFields(theUserUserStatus.Schedule);
                        }
                        break;

                    default:
                        break;
                }

                Main.Current.IsBusy = false;
            }

            ((ManageAccessControlUserAccessTypeViewModel)BindingContext).AttemptingToSaveData = false;
            
            // The header's MicroCaption is copied from Header1Caption on every appearance, whether
            // or not the fetch ran.
            headerDeviceName.MicroCaption = ((ManageAccessControlUserAccessTypeViewModel)BindingContext).Header1Caption;
        }
        protected override void OnDisappearing()
        {
            ((ManageAccessControlUserAccessTypeViewModel)BindingContext).Clear();

            // The view model's Clear runs before the base handler each time the page disappears.
            base.OnDisappearing();
        }

        /// <summary>
        /// Shared click handler for both access-type buttons. btnATAlways maps to index 0 and any
        /// other sender to 1, the same values UpdatePageValues uses.
        /// </summary>
        void OnSetAccessType(object sender, System.EventArgs e)
        {
            this.UpdateUIWhenChangingSelection((Button)sender);

            this.UpdatePageValues(((Button)sender).Equals(btnATAlways) ? 0 : 1);
        }

        void UpdateUIWhenChangingSelection(Button btnToClick)
        {
            // Picks the other segment of the pair, so exactly one of the two buttons ends up
            // styled as selected.
            var btnToNotClick = btnToClick.Equals(btnATAlways) ? btnATScheduled : btnATAlways;
            btnToClick.Style = (Style)App.Current.Resources["ButtonSegmentedEditorSelectedButtonStyle"];
            btnToNotClick.Style = (Style)App.Current.Resources["ButtonSegmentedEditorNotSelectedButtonStyle"];
            // The selected button is disabled, so tapping it again raises no click. The other
            // button is enabled so the user can switch back.
            btnToClick.IsEnabled = false;
            btnToNotClick.IsEnabled = true;
        }

        /// <summary>
        /// Index 0 shows only the Always layout; any other value, such as 1, shows only the
        /// Temporary layout. The scheduled and picker layouts are left as they are.
        /// </summary>
        void UpdatePageValues(int selectedArrayIndex)
        {
            if (selectedArrayIndex == 0)
            {
                lyForAlways.IsVisible = true;
                lyForTemporary.IsVisible = false;
            }
            else
            {
                lyForAlways.IsVisible = false;
                lyForTemporary.IsVisible = true;
            }
        }

        /// <summary>
        /// Shared handler for the three date buttons. It hides the access-type layouts, shows the
        /// picker layout and resets every date button to White. It then records which field the
        /// shared DatePicker edits, focuses the picker and highlights the tapped button.
        /// </summary>
        void OnDateButtonClicked(object sender, System.EventArgs e)
        {
            lyForAlways.IsVisible = false;
            lyForTemporary.IsVisible = false;
            lyForScheduled.IsVisible = false;
            lyForPickes.IsVisible = true;

            btnScheduledStartDate.BackgroundColor = Color.White;
            btnScheduledEndDate.BackgroundColor = Color.White;
            btnTemporaryStartDate.BackgroundColor = Color.White;

            // DatePickerFor codes: 1 for the scheduled start date and 3 for the scheduled end
            // date. Any other sender gets 2, with btnTemporaryStartDate highlighted.
            if (((Button)sender).Equals(btnScheduledStartDate))
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).DatePickerFor = 1;
                TheDatePicker.Focus();
                btnScheduledStartDate.BackgroundColor = Color.LightGray;
            }
            else if (((Button)sender).Equals(btnScheduledEndDate))
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).DatePickerFor = 3;
                TheDatePicker.Focus();
                btnScheduledEndDate.BackgroundColor = Color.LightGray;
            }
            else
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).DatePickerFor = 2;
                TheDatePicker.Focus();
                btnTemporaryStartDate.BackgroundColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Follows the same pattern as the date handler for the two time-range buttons.
        /// TimePickerFor becomes 1 for the From button and 2 for any other sender, and only the
        /// tapped button is LightGray.
        /// </summary>
        void OnTimeButtonClicked(object sender, System.EventArgs e)
        {
            lyForAlways.IsVisible = false;
            lyForTemporary.IsVisible = false;
            lyForScheduled.IsVisible = false;
            lyForPickes.IsVisible = true;

            btnScheduledTimeRangeTimeFrom.BackgroundColor = Color.White;
            btnScheduledTimeRangeTimeTo.BackgroundColor = Color.White;

            if (((Button)sender).Equals(btnScheduledTimeRangeTimeFrom))
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).TimePickerFor = 1;
                TheTimePicker.Focus();
                btnScheduledTimeRangeTimeFrom.BackgroundColor = Color.LightGray;
            }
            else
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).TimePickerFor = 2;
                TheTimePicker.Focus();
                btnScheduledTimeRangeTimeTo.BackgroundColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Toggles one weekday. The tapped SvgImage's ClassId is parsed as the index into
        /// UserAccessTypeItemsForCurrentUser, so a ClassId that is not an integer throws
        /// FormatException here.
        /// </summary>
        void OnbvImageClicked(object sender, System.EventArgs e)
        {
            var theButtonIndex = int.Parse((sender as SvgImage).ClassId);
            // Finds the weekday image whose ClassId equals that index, and falls back to
            // imgbvSunday when none of Monday through Saturday match.
            var imgToChange = (imgbvMonday.ClassId == theButtonIndex.ToString()) ? imgbvMonday :
                                (imgbvTuesday.ClassId == theButtonIndex.ToString()) ? imgbvTuesday :
                                (imgbvWednesday.ClassId == theButtonIndex.ToString()) ? imgbvWednesday :
                                (imgbvThursday.ClassId == theButtonIndex.ToString()) ? imgbvThursday :
                                (imgbvFriday.ClassId == theButtonIndex.ToString()) ? imgbvFriday :
                                (imgbvSaturday.ClassId == theButtonIndex.ToString()) ? imgbvSaturday : imgbvSunday;

            // The item's BtnBackgroundColor serves as the selection flag: White becomes LightGray,
            // and any other color becomes White. For ClassId "2" with item 2 White, the item turns
            // LightGray and its image is drawn Filled.
            if (((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[theButtonIndex].BtnBackgroundColor == Color.White)
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[theButtonIndex].BtnBackgroundColor = Color.LightGray;
            }
            else
            {
                ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[theButtonIndex].BtnBackgroundColor = Color.White;
            }

            // The image follows the new state: White gives the Unfilled circle, and any other
            // color gives the Filled one.
            imgToChange.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[theButtonIndex].BtnBackgroundColor == Color.White ? "Unfilled" : "Filled");
        }

        /// <summary>
        /// Applies a server Schedule to the weekday items and images, with Monday to Sunday mapped
        /// to indexes 0 to 6, so the list needs at least seven items. A day value of 1 selects that
        /// day (LightGray, Filled).
        /// </summary>
        private void SetUserScheduleFields(Schedule theSchedule)
        {
            //Set monday checked or not
            switch (theSchedule.Monday)
            {
                case 1:
                    // Writes only when the image's ClassId matches the expected index, here "0".
                    // Otherwise this day's item and image keep their previous state.
                    if (imgbvMonday.ClassId == "0")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[0].BtnBackgroundColor = Color.LightGray;
                        imgbvMonday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                // Any Monday value other than 1, such as 0 or an unexpected code, clears the day
                // to White and Unfilled.
                default:
                    if (imgbvMonday.ClassId == "0")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[0].BtnBackgroundColor = Color.White;
                        imgbvMonday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //Set tuesday checked or not
            switch (theSchedule.Tuesday)
            {
                case 1:
                    // Same guard for Tuesday, with ClassId "1" and index 1.
                    if (imgbvTuesday.ClassId == "1")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[1].BtnBackgroundColor = Color.LightGray;
                        imgbvTuesday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                default:
                    if (imgbvTuesday.ClassId == "1")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[1].BtnBackgroundColor = Color.White;
                        imgbvTuesday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //set wednesday checked or not
            switch (theSchedule.Wednesday)
            {
                case 1:
                    // Wednesday uses ClassId "2" and index 2, with the same fill rule.
                    if (imgbvWednesday.ClassId == "2")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[2].BtnBackgroundColor = Color.LightGray;
                        imgbvWednesday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                default:
                    if (imgbvWednesday.ClassId == "2")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[2].BtnBackgroundColor = Color.White;
                        imgbvWednesday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //set thursday checked or not
            switch (theSchedule.Thursday)
            {
                case 1:
                    // Thursday uses ClassId "3" and index 3.
                    if (imgbvThursday.ClassId == "3")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[3].BtnBackgroundColor = Color.LightGray;
                        imgbvThursday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                default:
                    if (imgbvThursday.ClassId == "3")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[3].BtnBackgroundColor = Color.White;
                        imgbvThursday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //set friday checked or not
            switch (theSchedule.Friday)
            {
                case 1:
                    // Friday uses ClassId "4" and index 4.
                    if (imgbvFriday.ClassId == "4")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[4].BtnBackgroundColor = Color.LightGray;
                        imgbvFriday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                default:
                    if (imgbvFriday.ClassId == "4")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[4].BtnBackgroundColor = Color.White;
                        imgbvFriday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //set saturday checked or not
            switch (theSchedule.Saturday)
            {
                case 1:
                    // Saturday uses ClassId "5" and index 5.
                    if (imgbvSaturday.ClassId == "5")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[5].BtnBackgroundColor = Color.LightGray;
                        imgbvSaturday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                default:
                    if (imgbvSaturday.ClassId == "5")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[5].BtnBackgroundColor = Color.White;
                        imgbvSaturday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }

            //set sunday checked or not
            switch (theSchedule.Sunday)
            {
                case 1:
                    // Sunday uses ClassId "6" and index 6, the last entry written. It is likewise
                    // skipped when the ClassId differs.
                    if (imgbvSunday.ClassId == "6")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[6].BtnBackgroundColor = Color.LightGray;
                        imgbvSunday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Filled");
                    }
                    break;

                // Any Sunday value other than 1 clears the day, the same as for the other days.
                default:
                    if (imgbvSunday.ClassId == "6")
                    {
                        ((ManageAccessControlUserAccessTypeViewModel)BindingContext).UserAccessTypeItemsForCurrentUser[6].BtnBackgroundColor = Color.White;
                        imgbvSunday.Svg = GetTheAppropFwCoreSVGFile("CircleThinBorder", "Unfilled");
                    }
                    break;
            }
        }
    }
}
