/*
 * Backs a page where the user chooses how an access control slot applies: always, for a number of
 * whole days, or on a weekly schedule with a date range and a time window. Init fills the bindable
 * state either from an existing AccessControlSlot or with defaults for a new slot built from a
 * list of (id, name) pairs. ConfirmOperation validates that state through CanConfirmOperation and
 * builds a fresh AccessControlSlot whose dates, times and days depend on the chosen type. It hands
 * that slot to the previous ManageAccessControlUserPageModel and pops this page. Init must run
 * first, because the slot ID and the date range that ConfirmOperation copies are set there.
 */
using Acr.UserDialogs;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvabex.Mobile.PageModels
{
    /// <summary>
    /// View model for the access type page; every bindable property below follows the same pattern
    /// of returning early when the value is unchanged, so the view gets no notification for a no-op
    /// assignment.
    /// </summary>
    public class ManageAccessControlUserAccessTypePageModel : JalvabexBasePageModel
    {
        /// <summary>
        /// Holds the ID of the slot being edited, or a generated negative value for a new slot;
        /// ConfirmOperation copies it into the slot it builds, so the previous page receives the ID
        /// it was editing.
        /// </summary>
        long ExistingAccessControlSlotID;

        AccessControlType existingAccessControlType;
        /// <summary>
        /// The type the slot had when the page opened; for a new slot Init sets Always. It only
        /// preselects the page state, and ConfirmOperation uses the type passed to it instead.
        /// </summary>
        public AccessControlType ExistingAccessControlType
        {
            get { return this.existingAccessControlType; }
            private set
            {
                if (this.existingAccessControlType == value)
                    return;
                this.existingAccessControlType = value;
                OnPropertyChanged("ExistingAccessControlType");
            }
        }

        string doorlockNames;
        /// <summary>
        /// Text shown for the selected doorlock(s): the slot description when editing, or the name
        /// of the first list entry for a new slot.
        /// </summary>
        public string DoorlockNames
        {
            get { return this.doorlockNames; }
            private set
            {
                if (string.Equals(this.doorlockNames, value))
                    return;
                this.doorlockNames = value;
                OnPropertyChanged("DoorlockNames");
            }
        }

        TimeSpan pickerTime;
        /// <summary>
        /// The setter raises PickerTimeAsStr before PickerTime so that labels bound to the
        /// formatted text refresh whenever the raw time changes.
        /// </summary>
        public TimeSpan PickerTime
        {
            get { return this.pickerTime; }
            set
            {
                if (Equals(this.pickerTime, value))
                    return;
                this.pickerTime = value;
                OnPropertyChanged("PickerTimeAsStr");
                OnPropertyChanged("PickerTime");
            }
        }
        public string PickerTimeAsStr { get { return TimeToFormatedStr(this.PickerTime); } }
        DateTime pickerDate;
        public DateTime PickerDate
        {
            get { return this.pickerDate; }
            set
            {
                if (Equals(this.pickerDate, value))
                    return;
                this.pickerDate = value;
                OnPropertyChanged("PickerDate");
            }
        }
        TimeSpan timeFrom;
        /// <summary>
        /// Start of the daily window for Scheduled slots; TimeFromAsStr is notified with it so its
        /// formatted label stays in step.
        /// </summary>
        public TimeSpan TimeFrom
        {
            get { return this.timeFrom; }
            set
            {
                if (Equals(this.timeFrom, value))
                    return;
                this.timeFrom = value;
                OnPropertyChanged("TimeFromAsStr");
                OnPropertyChanged("TimeFrom");
            }
        }
        public string TimeFromAsStr { get { return TimeToFormatedStr(this.TimeFrom); } }
        TimeSpan timeTo;
        /// <summary>
        /// End of the daily window; ConfirmOperation swaps it with TimeFrom when it is the earlier
        /// of the two.
        /// </summary>
        public TimeSpan TimeTo
        {
            get { return this.timeTo; }
            set
            {
                if (Equals(this.timeTo, value))
                    return;
                this.timeTo = value;
                OnPropertyChanged("TimeToAsStr");
                OnPropertyChanged("TimeTo");
            }
        }
        public string TimeToAsStr { get { return TimeToFormatedStr(this.TimeTo); } }

        DateTime dateFrom;
        /// <summary>
        /// First day of the slot for every type; Always and Temporary derive their end date from it
        /// rather than from DateTo.
        /// </summary>
        public DateTime DateFrom
        {
            get { return this.dateFrom; }
            set
            {
                if (Equals(this.dateFrom, value))
                    return;
                this.dateFrom = value;
                OnPropertyChanged("DateFrom");
            }
        }
        DateTime dateTo;
        /// <summary>
        /// Last day of the range, used directly only for Scheduled; for an existing slot Init also
        /// derives SelectedItemForTemporaryDays from it.
        /// </summary>
        public DateTime DateTo
        {
            get { return this.dateTo; }
            set
            {
                if (Equals(this.dateTo, value))
                    return;
                this.dateTo = value;
                OnPropertyChanged("DateTo");
            }
        }

        bool mondayIsChecked;
        /// <summary>
        /// The seven day flags only reach the saved slot for Scheduled; the Always and Temporary
        /// branches of ConfirmOperation set every day to true regardless.
        /// </summary>
        public bool MondayIsChecked
        {
            get { return this.mondayIsChecked; }
            set
            {
                if (this.mondayIsChecked == value)
                    return;
                this.mondayIsChecked = value;
                OnPropertyChanged("MondayIsChecked");
            }
        }

        bool tuesdayIsChecked;
        public bool TuesdayIsChecked
        {
            get { return this.tuesdayIsChecked; }
            set
            {
                if (this.tuesdayIsChecked == value)
                    return;
                this.tuesdayIsChecked = value;
                OnPropertyChanged("TuesdayIsChecked");
            }
        }

        bool wednesdayIsChecked;
        public bool WednesdayIsChecked
        {
            get { return this.wednesdayIsChecked; }
            set
            {
                if (this.wednesdayIsChecked == value)
                    return;
                this.wednesdayIsChecked = value;
                OnPropertyChanged("WednesdayIsChecked");
            }
        }

        bool thursdayIsChecked;
        public bool ThursdayIsChecked
        {
            get { return this.thursdayIsChecked; }
            set
            {
                if (this.thursdayIsChecked == value)
                    return;
                this.thursdayIsChecked = value;
                OnPropertyChanged("ThursdayIsChecked");
            }
        }

        bool fridayIsChecked;
        public bool FridayIsChecked
        {
            get { return this.fridayIsChecked; }
            set
            {
                if (this.fridayIsChecked == value)
                    return;
                this.fridayIsChecked = value;
                OnPropertyChanged("FridayIsChecked");
            }
        }

        bool saturdayIsChecked;
        public bool SaturdayIsChecked
        {
            get { return this.saturdayIsChecked; }
            set
            {
                if (this.saturdayIsChecked == value)
                    return;
                this.saturdayIsChecked = value;
                OnPropertyChanged("SaturdayIsChecked");
            }
        }

        bool sundayIsChecked;
        public bool SundayIsChecked
        {
            get { return this.sundayIsChecked; }
            set
            {
                if (this.sundayIsChecked == value)
                    return;
                this.sundayIsChecked = value;
                OnPropertyChanged("SundayIsChecked");
            }
        }

        int selectedItemForTemporaryDays;
        /// <summary>
        /// Number of days a Temporary slot lasts, counting the start day; Init keeps it between 1
        /// and 7 and falls back to 7.
        /// </summary>
        public int SelectedItemForTemporaryDays
        {
            get { return this.selectedItemForTemporaryDays; }
            set
            {
                if (this.selectedItemForTemporaryDays == value)
                    return;
                this.selectedItemForTemporaryDays = value;
                OnPropertyChanged("SelectedItemForTemporaryDays");
            }
        }

        string startText;
        /// <summary>
        /// Uppercased localized label, set once in the constructor; StartText, EndText and the
        /// short day names all only change there.
        /// </summary>
        public string StartText
        {
            get { return this.startText; }
            private set
            {
                if (string.Equals(this.startText, value))
                    return;
                this.startText = value;
                OnPropertyChanged("StartText");
            }
        }

        string endText;
        public string EndText
        {
            get { return this.endText; }
            private set
            {
                if (string.Equals(this.endText, value))
                    return;
                this.endText = value;
                OnPropertyChanged("EndText");
            }
        }

        string mondayShort;
        public string MondayShort
        {
            get { return this.mondayShort; }
            private set
            {
                if (string.Equals(this.mondayShort, value))
                    return;
                this.mondayShort = value;
                OnPropertyChanged("MondayShort");
            }
        }

        string tuesdayShort;
        public string TuesdayShort
        {
            get { return this.tuesdayShort; }
            private set
            {
                if (string.Equals(this.tuesdayShort, value))
                    return;
                this.tuesdayShort = value;
                OnPropertyChanged("TuesdayShort");
            }
        }

        string wednesdayShort;
        public string WednesdayShort
        {
            get { return this.wednesdayShort; }
            private set
            {
                if (string.Equals(this.wednesdayShort, value))
                    return;
                this.wednesdayShort = value;
                OnPropertyChanged("WednesdayShort");
            }
        }

        string thursdayShort;
        public string ThursdayShort
        {
            get { return this.thursdayShort; }
            private set
            {
                if (string.Equals(this.thursdayShort, value))
                    return;
                this.thursdayShort = value;
                OnPropertyChanged("ThursdayShort");
            }
        }

        string fridayShort;
        public string FridayShort
        {
            get { return this.fridayShort; }
            private set
            {
                if (string.Equals(this.fridayShort, value))
                    return;
                this.fridayShort = value;
                OnPropertyChanged("FridayShort");
            }
        }

        string saturdayShort;
        public string SaturdayShort
        {
            get { return this.saturdayShort; }
            private set
            {
                if (string.Equals(this.saturdayShort, value))
                    return;
                this.saturdayShort = value;
                OnPropertyChanged("SaturdayShort");
            }
        }

        string sundayShort;
        public string SundayShort
        {
            get { return this.sundayShort; }
            private set
            {
                if (string.Equals(this.sundayShort, value))
                    return;
                this.sundayShort = value;
                OnPropertyChanged("SundayShort");
            }
        }

        bool canChangeDaysOfWeek;
        /// <summary>
        /// Lets the view enable the weekday toggles; SetCanChangeDaysOfWeek currently sets it to
        /// true for every endpoint.
        /// </summary>
        public bool CanChangeDaysOfWeek
        {
            get { return this.canChangeDaysOfWeek; }
            private set
            {
                if(this.canChangeDaysOfWeek == value)
                    return;
                this.canChangeDaysOfWeek = value;
                OnPropertyChanged("CanChangeDaysOfWeek");
            }
        }

        bool canChangeDateFrom;
        /// <summary>
        /// Lets the view enable the start date; both branches of Init set it to true.
        /// </summary>
        public bool CanChangeDateFrom
        {
            get { return this.canChangeDateFrom; }
            private set
            {
                if (this.canChangeDateFrom == value)
                    return;
                this.canChangeDateFrom = value;
                OnPropertyChanged("CanChangeDateFrom");
            }
        }

        /// <summary>
        /// Loads the uppercased localized labels once, and starts PickerDate at the current local
        /// time so the picker never shows the DateTime default.
        /// </summary>
        public ManageAccessControlUserAccessTypePageModel()
            : base()
        {
            this.StartText = StringResources.Instance.AccessControlUsersPage.Start.ToUpper();
            this.EndText = StringResources.Instance.AccessControlUsersPage.End.ToUpper();
            this.MondayShort = StringResources.Instance.Common.MondayShort.ToUpper();
            this.TuesdayShort = StringResources.Instance.Common.TuesdayShort.ToUpper();
            this.WednesdayShort = StringResources.Instance.Common.WednesdayShort.ToUpper();
            this.ThursdayShort = StringResources.Instance.Common.ThursdayShort.ToUpper();
            this.FridayShort = StringResources.Instance.Common.FridayShort.ToUpper();
            this.SaturdayShort = StringResources.Instance.Common.SaturdayShort.ToUpper();
            this.SundayShort = StringResources.Instance.Common.SundayShort.ToUpper();

            this.PickerDate = DateTime.Now;
        }

        /// <summary>
        /// Accepts either an AccessControlSlot to edit or a List&lt;Tuple&lt;long, string&gt;&gt;
        /// for a new slot; any other value, including null, falls into the second branch, where the
        /// as-cast yields null and indexing it throws.
        /// </summary>
        public override void Init(object data)
        {
            if (data is AccessControlSlot)
            {
                var slot = data as AccessControlSlot;
                this.ExistingAccessControlSlotID = slot.AccessControlSlotID;
                this.DoorlockNames = slot.Description;
                this.SetCanChangeDaysOfWeek(slot.EndpointID);
                this.ExistingAccessControlType = slot.AccessControlType;
                // Only a Scheduled slot has meaningful day flags; for other types all days are
                // checked, so a user switching to Scheduled starts from a full week.
                if (this.ExistingAccessControlType == AccessControlType.Scheduled)
                {
                    this.MondayIsChecked = slot.OnMonday;
                    this.TuesdayIsChecked = slot.OnTuesday;
                    this.WednesdayIsChecked = slot.OnWednesday;
                    this.ThursdayIsChecked = slot.OnThursday;
                    this.FridayIsChecked = slot.OnFriday;
                    this.SaturdayIsChecked = slot.OnSaturday;
                    this.SundayIsChecked = slot.OnSunday;
                }
                else
                {
                    this.MondayIsChecked = true;
                    this.TuesdayIsChecked = true;
                    this.WednesdayIsChecked = true;
                    this.ThursdayIsChecked = true;
                    this.FridayIsChecked = true;
                    this.SaturdayIsChecked = true;
                    this.SundayIsChecked = true;
                }

                this.DateFrom = DateTimeDTHelper.DateDTToDateTime(slot.DateFrom);
                this.DateTo = DateTimeDTHelper.DateDTToDateTime(slot.DateTo);

                this.TimeFrom = DateTimeDTHelper.TimeDTToTimeSpan(slot.TimeFrom);
                this.TimeTo = DateTimeDTHelper.TimeDTToTimeSpan(slot.TimeTo);

                // Inclusive day count of the stored range: DateTo two days after DateFrom gives 2
                // + 1 = 3. An Always slot, saved with DateTo 100 years after DateFrom, yields a
                // value far above 7, which the check at the end of Init resets to 7.
                this.SelectedItemForTemporaryDays = (this.DateTo - this.DateFrom).Days + 1;

                this.CanChangeDateFrom = true;
            }
            else
            {
                // New slot: only the first (id, name) pair is read, for the displayed name and the
                // endpoint check, so the list must hold at least one entry or indexing it throws.
                var doorlockNames = data as List<Tuple<long, string>>;

                // Negating the current UTC tick count gives a negative ID that differs for
                // creations at different ticks, so the previous page can tell a new slot apart by
                // the value it gets back.
                this.ExistingAccessControlSlotID = (DateTime.UtcNow.Ticks * -1L);

                this.DoorlockNames = doorlockNames[0].Item2;
                this.SetCanChangeDaysOfWeek(doorlockNames[0].Item1);

                this.MondayIsChecked = true;
                this.TuesdayIsChecked = true;
                this.WednesdayIsChecked = true;
                this.ThursdayIsChecked = true;
                this.FridayIsChecked = true;
                this.SaturdayIsChecked = true;
                this.SundayIsChecked = true;

                // Defaults for a new slot: a one-year range from now and a window covering the
                // whole day, 00:00:00 to 23:59:59.
                this.DateFrom = DateTime.Now;
                this.DateTo = DateTime.Now.AddYears(1);

                this.TimeFrom = new TimeSpan(0, 0, 0);
                this.TimeTo = new TimeSpan(23, 59, 59);

                this.ExistingAccessControlType = AccessControlType.Always;
                this.CanChangeDateFrom = true;
            }

            // SelectedItemForTemporaryDays is still 0 for a new slot, since that branch never sets
            // it, and can be huge or negative for an edited one; anything outside 1 to 7 becomes
            // 7.
            if(this.SelectedItemForTemporaryDays < 1 || this.SelectedItemForTemporaryDays > 7)
                this.SelectedItemForTemporaryDays = 7;
        }

        /// <summary>
        /// The endpointID is not consulted; the flag is set to true for every caller.
        /// </summary>
        void SetCanChangeDaysOfWeek(long endpointID)
        {
            this.CanChangeDaysOfWeek = true;
        }

        /// <summary>
        /// Formats a TimeSpan as 12-hour "hh:mm AM/PM" and drops seconds. 13:05 gives "01:05 PM"
        /// and 12:30 gives "12:30 PM", but hour 0 is left as is, so 00:15 gives "00:15 AM". Only
        /// the Hours component is read, so a TimeSpan of a day or more formats by its remainder
        /// hours.
        /// </summary>
        string TimeToFormatedStr(TimeSpan time)
        {
            var meridiemPeriod = "AM";
            var hour = time.Hours;
            if (hour >= 12)
            {
                if (hour > 12)
                    hour -= 12;

                meridiemPeriod = "PM";
            }

            return hour.ToString().PadLeft(2, '0') + ":" + time.Minutes.ToString().PadLeft(2, '0') + " " + meridiemPeriod;
        }

        /// <summary>
        /// Returns true when no validation message was produced. It clears ErrorMessageText first
        /// so a message left from an earlier attempt cannot block this one.
        /// </summary>
        bool CanConfirmOperation(AccessControlType accessControlType)
        {
            var anyDayOfWeek = true;
            this.ErrorMessageText = string.Empty;

            // Only Scheduled is validated; for Always and Temporary anyDayOfWeek stays true and
            // the dates are not compared, so those types always pass.
            if (accessControlType == AccessControlType.Scheduled)
            {
                anyDayOfWeek = this.MondayIsChecked || this.TuesdayIsChecked || this.WednesdayIsChecked || this.ThursdayIsChecked || this.FridayIsChecked || this.SaturdayIsChecked || this.SundayIsChecked;

                if (this.DateFrom.Date > this.DateTo.Date)
                    this.ErrorMessageText = StringResources.Instance.AccessControlUsersPage.EndDateMustBeGreaterThanStartDate;
            }

            // Checked after the date comparison, so when both fail the "select at least one day"
            // message overwrites the date message and is the one shown.
            if (!anyDayOfWeek)
                this.ErrorMessageText = StringResources.Instance.Common.MustSelectAtLeastOneDay;

            return string.IsNullOrEmpty(this.ErrorMessageText);
        }

        /// <summary>
        /// Does nothing when validation fails. It also does nothing when the previous page model is
        /// not a ManageAccessControlUserPageModel, and in that case the page is not popped either.
        /// </summary>
        public void ConfirmOperation(AccessControlType accessControlType)
        {
            if (!this.CanConfirmOperation(accessControlType))
                return;

            var previousPageModel = JalvabexNavigation.Instance.PreviousPageModel as ManageAccessControlUserPageModel;
            if (previousPageModel != null)
            {
                // A new AccessControlSlot is built on every confirm rather than editing the one
                // passed to Init; only the ID carries over, so fields the switch does not set keep
                // their defaults.
                var aCSlot = new AccessControlSlot();

                aCSlot.AccessControlSlotID = this.ExistingAccessControlSlotID;
                aCSlot.AccessControlType = accessControlType;

                aCSlot.DateFrom = DateTimeDTHelper.DateTimeToDateDT(this.DateFrom);
                switch (aCSlot.AccessControlType)
                {
                    case AccessControlType.Always:
                        // For the end date and times the API expects dates/times that mean "infinity", but the API converts them to the provided time zone,
                        // which always results in a specific date and NEVER the infinity date, so we simulate the infinity using the 100 years and the local times
                        // which will always exist even if the infinity is still a single day, but it can results in a problem: if the time zone is greater than 0,
                        // let's assume 3, the end time will result in 00:00:00.000 and that day will not be fully into the scope, the same for a minus time zone like -4.
                        aCSlot.DateTo = DateTimeDTHelper.DateTimeToDateDT(this.DateFrom.AddYears(100));

                        aCSlot.TimeFrom = new TimeDT() { Hour = 0, Minute = 0, Second = 0, Millisecond = 0 };
                        aCSlot.TimeTo = new TimeDT() { Hour = 23, Minute = 59, Second = 59, Millisecond = 999 };

                        // Always grants every weekday, whatever the day toggles on the page show.
                        aCSlot.OnMonday = true;
                        aCSlot.OnTuesday = true;
                        aCSlot.OnWednesday = true;
                        aCSlot.OnThursday = true;
                        aCSlot.OnFriday = true;
                        aCSlot.OnSaturday = true;
                        aCSlot.OnSunday = true;
                        break;
                    case AccessControlType.Temporary:
                        aCSlot.OnMonday = true;
                        aCSlot.OnTuesday = true;
                        aCSlot.OnWednesday = true;
                        aCSlot.OnThursday = true;
                        aCSlot.OnFriday = true;
                        aCSlot.OnSaturday = true;
                        aCSlot.OnSunday = true;

                        // The end date is inclusive: with the default 7 days, DateTo lands 6 days
                        // after DateFrom, giving 7 calendar days counting the start day.
                        var toDate = this.DateFrom.AddDays(this.SelectedItemForTemporaryDays - 1);
                        aCSlot.DateTo = DateTimeDTHelper.DateTimeToDateDT(toDate);

                        // Temporary access covers each whole day of its range, with the same
                        // full-day window that Always uses.
                        aCSlot.TimeFrom = new TimeDT() { Hour = 0, Minute = 0, Second = 0, Millisecond = 0 };
                        aCSlot.TimeTo = new TimeDT() { Hour = 23, Minute = 59, Second = 59, Millisecond = 999 };
                        break;
                    case AccessControlType.Scheduled:
                        aCSlot.DateTo = DateTimeDTHelper.DateTimeToDateDT(this.DateTo);
                        // A window entered backwards is stored in ascending order: From 18:00 and
                        // To 09:00 is saved as 09:00 to 18:00.
                        if (this.TimeFrom.CompareTo(this.TimeTo) > 0)
                        {
                            aCSlot.TimeFrom = DateTimeDTHelper.TimeSpanToTimeDT(this.TimeTo);
                            aCSlot.TimeTo = DateTimeDTHelper.TimeSpanToTimeDT(this.TimeFrom);
                        }
                        else
                        {
                            aCSlot.TimeFrom = DateTimeDTHelper.TimeSpanToTimeDT(this.TimeFrom);
                            aCSlot.TimeTo = DateTimeDTHelper.TimeSpanToTimeDT(this.TimeTo);
                        }
                        // Raises the end to the last second of its minute so that minute is
                        // covered: an end of 18:00:00 becomes 18:00:59.
                        if (aCSlot.TimeTo.Second < 59)
                            aCSlot.TimeTo.Second = 59;
                        if (aCSlot.TimeTo.Millisecond < 59)
                            aCSlot.TimeTo.Millisecond = 59;

                        // Only Scheduled takes the day flags from the page; CanConfirmOperation
                        // has already made sure at least one of them is set.
                        aCSlot.OnMonday = this.MondayIsChecked;
                        aCSlot.OnTuesday = this.TuesdayIsChecked;
                        aCSlot.OnWednesday = this.WednesdayIsChecked;
                        aCSlot.OnThursday = this.ThursdayIsChecked;
                        aCSlot.OnFriday = this.FridayIsChecked;
                        aCSlot.OnSaturday = this.SaturdayIsChecked;
                        aCSlot.OnSunday = this.SundayIsChecked;
                        break;
                }

                // The previous page receives the finished slot before this page is popped, so it
                // holds the new access type by the time it is shown again.
                previousPageModel.ConfirmAccessTypeForSelectedDoorlocks(aCSlot);
                this.PopCurrentPageFromModel(true);
            }
        }
    }
}
