/*
 * Drives a page that creates or edits an access-control user: a named plain user, a link to an
 * existing guest account, or a new guest account created on save, together with the owned homes
 * and door locks that user may open. The constructor lists the account's owned homes, and Init
 * then loads an existing record or switches to adding mode. The view fills its pop-ups from the
 * GetListOf methods and reports each choice through the On…Selected handlers. Chosen door locks
 * wait in SelectedEndpointIDsFromPopUp while an access-type page is pushed, and
 * ConfirmAccessTypeForSelectedDoorlocks then writes them into DoorLocks and the rows of
 * lvDevicesForDisplay, which stay matched by endpoint ID. ConfirmOperation validates, stores
 * through HCSBiz, reloads, refreshes the previous list page and closes this page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvabex.Mobile.Appns;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using Acr.UserDialogs;

namespace Jalvabex.Mobile.PageModels
{
    public class ManageAccessControlUserPageModel : SettingEntitiesBasePageModel
    {
        /// <summary>
        /// The kind of user decides what is sent on save: SimpleUser sends DisplayName,
        /// ExistingGuestAccount sends the stored guest email, and NewGuestAccount first creates a
        /// guest account from the entered text, lowercased.
        /// </summary>
        enum AccessControlUserType { SimpleUser, ExistingGuestAccount, NewGuestAccount }

        #region [Fields for data binding]
        /// <summary>
        /// Zero means a new record is being added; any other value is the stored ID. It is sent
        /// back with the request and keeps the record from matching itself in the duplicate checks.
        /// Like every bound property here, the setter raises change notification only when the
        /// value really changes.
        /// </summary>
        public long ExistingAccessControlID
        {
            get { return ExistingAccessControlIDBinding; }
            private set
            {
                if (ExistingAccessControlIDBinding == value)
                {
                    return;
                }

                ExistingAccessControlIDBinding = value;
                OnPropertyChanged("ExistingAccessControlID");
            }
        }
        long ExistingAccessControlIDBinding;

        /// <summary>
        /// True only when the account owns more than one home. It is cleared again once an existing
        /// guest account is chosen.
        /// </summary>
        public bool ShowSegmentedButtons
        {
            get { return ShowSegmentedButtonsBinding; }
            private set
            {
                if (ShowSegmentedButtonsBinding == value)
                {
                    return;
                }

                ShowSegmentedButtonsBinding = value;
                OnPropertyChanged("ShowSegmentedButtons");
            }
        }
        bool ShowSegmentedButtonsBinding;

        /// <summary>
        /// Init and the On…Selected handlers always set IsAddingUser and IsEditingUser to opposite
        /// values, moving from adding mode to editing mode once a user type is known.
        /// </summary>
        public bool IsAddingUser
        {
            get { return IsAddingUserBinding; }
            private set
            {
                if (IsAddingUserBinding == value)
                {
                    return;
                }

                IsAddingUserBinding = value;
                OnPropertyChanged("IsAddingUser");
            }
        }
        bool IsAddingUserBinding;

        public bool IsEditingUser
        {
            get { return IsEditingUserBinding; }
            private set
            {
                if (IsEditingUserBinding == value)
                {
                    return;
                }

                IsEditingUserBinding = value;
                OnPropertyChanged("IsEditingUser");
            }
        }
        bool IsEditingUserBinding;

        /// <summary>
        /// Turned off for guest-account users, because the field then shows the guest's name or
        /// email and not an editable display name.
        /// </summary>
        public bool IsDisplayNameEnabled
        {
            get { return IsDisplayNameEnabledBinding; }
            private set
            {
                if (IsDisplayNameEnabledBinding == value)
                {
                    return;
                }

                IsDisplayNameEnabledBinding = value;
                OnPropertyChanged("IsDisplayNameEnabled");
            }
        }
        bool IsDisplayNameEnabledBinding;

        /// <summary>
        /// Recomputed in ValidateBehaviors, ConfirmAccessTypeForSelectedDoorlocks and
        /// DeleteSelectedDevice. It is true while DoorLocks is empty, and ValidateBehaviors also
        /// forces it true for the owner.
        /// </summary>
        public bool ShowInfoViewForDevices
        {
            get { return ShowInfoViewForDevicesBinding; }
            private set
            {
                if (ShowInfoViewForDevicesBinding == value)
                {
                    return;
                }

                ShowInfoViewForDevicesBinding = value;
                OnPropertyChanged("ShowInfoViewForDevices");
            }
        }
        bool ShowInfoViewForDevicesBinding;


        /// <summary>
        /// Holds three different values: the display name for a simple user, the email for a new
        /// guest account, and the formatted name for an existing guest. The ordinal comparison
        /// means a change in letter case alone still raises a notification.
        /// </summary>
        public string DisplayNameNewGuestEmail
        {
            get { return DisplayNameNewGuestEmailBinding; }
            set
            {
                if (String.Equals(DisplayNameNewGuestEmailBinding, value, StringComparison.Ordinal))
                { return; }

                DisplayNameNewGuestEmailBinding = value;
                OnPropertyChanged("DisplayNameNewGuestEmail");
            }
        }
        string DisplayNameNewGuestEmailBinding;

        public string EntryCode
        {
            get { return EntryCodeBinding; }
            set
            {
                if (String.Equals(EntryCodeBinding, value, StringComparison.Ordinal))
                { return; }

                EntryCodeBinding = value;
                OnPropertyChanged("EntryCode");
            }
        }
        string EntryCodeBinding;


        /// <summary>
        /// The public setters let the view update these flags. CanConfirmOperation reads them in
        /// the order email, display name, entry code and reports only the first one that fails.
        /// </summary>
        public bool IsDisplayNameValid
        {
            get { return IsDisplayNameValidBinding; }
            set
            {
                if (IsDisplayNameValidBinding == value)
                {
                    return;
                }

                IsDisplayNameValidBinding = value;
                OnPropertyChanged("IsDisplayNameValid");
            }
        }
        bool IsDisplayNameValidBinding;

        public bool IsEntryCodeValid
        {
            get { return IsEntryCodeValidBinding; }
            set
            {
                if (IsEntryCodeValidBinding == value)
                {
                    return;
                }

                IsEntryCodeValidBinding = value;
                OnPropertyChanged("IsEntryCodeValid");
            }
        }
        bool IsEntryCodeValidBinding;

        public bool IsEmailValid
        {
            get { return IsEmailValidBinding; }
            set
            {
                if (IsEmailValidBinding == value)
                {
                    return;
                }

                IsEmailValidBinding = value;
                OnPropertyChanged("IsEmailValid");
            }
        }
        bool IsEmailValidBinding;

        /// <summary>
        /// True when the record's guest email equals the signed-in account's email, compared with
        /// case-sensitive equality.
        /// </summary>
        public bool IsOwner
        {
            get { return IsOwnerBinding; }
            private set
            {
                if (IsOwnerBinding == value)
                {
                    return;
                }

                IsOwnerBinding = value;
                OnPropertyChanged("IsOwner");
            }
        }
        bool IsOwnerBinding;

        /// <summary>
        /// Selection is kept in each item's IsChecked flag. The list object itself is assigned only
        /// in the constructor.
        /// </summary>
        public List<CheckboxItemCellViewModel> lvHomes
        {
            get { return lvHomesBinding; }
            private set
            {
                if (Object.Equals(lvHomesBinding, value))
                {
                    return;
                }

                lvHomesBinding = value;
                OnPropertyChanged("lvHomes");
            }
        }
        List<CheckboxItemCellViewModel> lvHomesBinding;  //all available homes for selection

        /// <summary>
        /// Holds one row for each slot in DoorLocks, matched by endpoint ID. The IsSelected flags
        /// on these rows are the only record of which device Edit or Delete acts on.
        /// </summary>
        public ObservableCollection<TextWithAnyDetailCellViewModel> lvDevicesForDisplay
        {
            get { return lvDevicesForDisplayBinding; }
            private set
            {
                if (Object.Equals(lvDevicesForDisplayBinding, value))
                {
                    return;
                }

                lvDevicesForDisplayBinding = value;
                OnPropertyChanged("lvDevicesForDisplay");
            }
        }
        ObservableCollection<TextWithAnyDetailCellViewModel> lvDevicesForDisplayBinding;

        #endregion

        #region [Constructors and Data Initialization]
        /// <summary>
        /// Only homes with IsOwner set are offered. When there is a single such home it is
        /// pre-checked, so the at-least-one-home check passes without user input. For example, one
        /// owned home is checked and the buttons are hidden, while three owned homes start
        /// unchecked and the buttons are shown.
        /// </summary>
        public ManageAccessControlUserPageModel()
            : base()
        {
            lvHomes = new List<CheckboxItemCellViewModel>();
            foreach (var h in MineNolication.Database.Homes)
            {
                if (h.IsOwner)
                {
                    lvHomes.Add(new CheckboxItemCellViewModel { ID = h.HomeID, Text = h.Description, IsChecked = false });
                }
            }
            if (lvHomes.Count == 1)
            {
                lvHomes[0].IsChecked = true;
            }
            ShowSegmentedButtons = lvHomes.Count > 1;

            lvDevicesForDisplay = new ObservableCollection<TextWithAnyDetailCellViewModel>();

        }

        /// <summary>
        /// Chooses a name by precedence. A non-blank display name wins; otherwise, when a last name
        /// is present, the first and last names are formatted; otherwise the guest email is
        /// returned, which may itself be null for a plain user.
        /// </summary>
        private string GetNameForAccount(string displayName, string firstname, string lastname, string guestemail)
        {
            if (!String.IsNullOrWhiteSpace(displayName))
            {
                return displayName;
            }
            else if (!String.IsNullOrWhiteSpace(lastname))
            {
                return EntityAccountsHelper.FormatAccountName(firstname, lastname);
            }
            return guestemail;
        }

        /// <summary>
        /// Until Init or a handler sets it, this holds the enum default, SimpleUser.
        /// </summary>
        AccessControlUserType UserType;
        string ExistingGuestAccountEmail;
        /// <summary>
        /// The working set of slots for this user. It is rebuilt by Init and sent as-is in the save
        /// request.
        /// </summary>
        List<AccessControlSlot> DoorLocks;
        /// <summary>
        /// Holds the endpoint ID and description pairs waiting for an access type. It is set before
        /// the access-type page is pushed and read back in ConfirmAccessTypeForSelectedDoorlocks.
        /// </summary>
        List<Tuple<long, string>> SelectedEndpointIDsFromPopUp;
        /// <summary>
        /// Data that is not an AccessControlUserDBItem reaches the helper as null through the as
        /// cast. A missing ID, or one of zero or below, means adding a new user with an empty entry
        /// code. DoorLocks is re-created here, so Init must run before any of the device methods.
        /// </summary>
        public override void Init(object data)
        {
            this.IsOwner = false;
            DoorLocks = new List<AccessControlSlot>();

            var acudb = Helpers.EntityAccessControlUserHelper.AccessControlUserDBItemToAccessControlUser(data as AccessControlUserDBItem);
            if (acudb != null && acudb.AccessControlUserID > 0)
            {
                ExistingAccessControlID = acudb.AccessControlUserID;
                IsAddingUser = false;
                IsEditingUser = true;
                EntryCode = acudb.EntryCode;
                // A record with no guest email is a plain named user; otherwise it is linked to a
                // guest account.
                if (String.IsNullOrWhiteSpace(acudb.GuestAccountEmail))
                {
                    IsDisplayNameEnabled = true;
                    UserType = AccessControlUserType.SimpleUser;
                }
                else
                {
                    IsDisplayNameEnabled = false;
                    UserType = AccessControlUserType.ExistingGuestAccount;
                    ExistingGuestAccountEmail = acudb.GuestAccountEmail;
                    IsOwner = acudb.GuestAccountEmail == MineNolication.Database.Account.Email;
                }
                DisplayNameNewGuestEmail = GetNameForAccount(acudb.DisplayName, acudb.GuestAccountFirstname,
                    acudb.GuestAccountLastname, acudb.GuestAccountEmail);
                // Stored values count as valid. Entry-code validity is worked out later, in
                // ValidateBehaviors.
                IsDisplayNameValid = true;
                IsEmailValid = true;
                if (acudb.HomeIDs?.Count > 0)
                {
                    foreach (var hmid in acudb.HomeIDs)
                    {
                        // Homes in the record that this account does not own are not in lvHomes
                        // and are skipped without notice.
                        var tmp = lvHomes.Find(h => h.ID == hmid);
                        if (tmp != null)
                        {
                            tmp.IsChecked = true;
                        }
                    }
                }
                if (acudb.DoorLocks?.Count > 0)
                {
                    DoorLocks.AddRange(acudb.DoorLocks);
                }
                // Building the rows from DoorLocks makes both lists start out with the same
                // endpoints.
                foreach (var enp in DoorLocks)
                {
                    AddNewItemTolvDevicesForDisplay(enp.AccessControlType, enp.EndpointID, enp.Description);
                }
            }
            else
            {
                ExistingAccessControlID = 0;
                IsAddingUser = true;
                IsEditingUser = false;
                EntryCode = "";
            }
        }
        #endregion

        #region [Behavior and Validation Control]

        /// <summary>
        /// The entry code only has to be non-blank here. Its uniqueness is checked in
        /// CanConfirmOperation.
        /// </summary>
        public void ValidateBehaviors()
        {
            if (IsOwner)
            {
                this.ShowInfoViewForDevices = true;
            }
            else
            {
                this.ShowInfoViewForDevices = DoorLocks.Count == 0;
            }
            IsEntryCodeValid = !String.IsNullOrWhiteSpace(EntryCode);
        }

        /// <summary>
        /// Matches by ID and not by instance, and toggles only the first item that matches.
        /// </summary>
        public void ProcessSelectedHomeItem(CheckboxItemCellViewModel selectedItem)
        {
            if (selectedItem == null)
            {
                return;
            }
            foreach (var h in lvHomes)
            {
                if (h.ID == selectedItem.ID)
                {
                    h.IsChecked = !h.IsChecked;
                    break;
                }
            }
        }
        /// <summary>
        /// Tapping a selected row clears it and returns 2. Tapping an unselected row selects it,
        /// clears all other rows and returns 1. If its ID is not in the list, every row is cleared
        /// and the result is 2.
        /// </summary>
        public int ProcessSelectedDeviceItem(TextWithAnyDetailCellViewModel selectedItem)
        {
            int selectedItemType = 0; //0 -> nothing is selected; 1 -> marked as selected; 2 -> foreach selection button

            if (selectedItem == null)
            {
                return selectedItemType;
            }
            if (selectedItem.IsSelected)
            {
                selectedItem.IsSelected = false;
            }
            else
            {
                foreach (var d in lvDevicesForDisplay)
                {
                    d.IsSelected = d.ID == selectedItem.ID;
                    if (d.IsSelected) selectedItemType = 1;
                }
            }
            if (selectedItemType == 0) selectedItemType = 2;
            return selectedItemType;
        }
        #endregion

        #region [Create popup menu from code behind for selection actions]
        /// <summary>
        /// A guest account is left out when any access-control user already carries its email,
        /// compared exactly. IDStr holds the email so the handler can link the choice. When the
        /// last name equals the email, the email is shown as the text.
        /// </summary>
        public List<RadioButtonItemCellViewModel> GetListOfGuestAccountsForSelection()  //read all the guest accounts not used yet
        {
            List<RadioButtonItemCellViewModel> lstToSelect = new List<RadioButtonItemCellViewModel>();
            foreach (GuestAccountDBItem ga in MineNolication.Database.GuestAccounts)
            {
                var tmpIndex = MineNolication.Database.AccessControlUsers.FindIndex(acu => acu.GuestAccountEmail == ga.Email);
                if (tmpIndex < 0)
                {
                    lstToSelect.Add(new RadioButtonItemCellViewModel { IDStr = ga.Email, Text = ga.Lastname == ga.Email ? ga.Email : EntityAccountsHelper.FormatAccountName(ga.Firstname, ga.Lastname) });
                }
            }
            return lstToSelect;
        }
        /// <summary>
        /// Gathers the locks of every checked home, then leaves out any endpoint already present in
        /// DoorLocks.
        /// </summary>
        public List<RadioButtonItemCellViewModel> GetListOfDoorlocksForSelection() //read all the doorlocks of the selected homes not assigned yet
        {
            List<RadioButtonItemCellViewModel> lstToSelect = new List<RadioButtonItemCellViewModel>();
            List<DoorlockOfAccount> dlAvailable = new List<DoorlockOfAccount>();
            foreach (var hm in this.lvHomes)
            {
                if (hm.IsChecked)
                {
                    var dlOfAcc = MineNolication.Database.DoorlocksOfAccount.FindAll(enp => enp.HomeID == hm.ID);
                    if (dlOfAcc != null)
                    {
                        dlAvailable.AddRange(dlOfAcc);
                    }
                }
            }
            if (dlAvailable != null)
            {
                foreach (var dl in dlAvailable)
                {
                    var tmpIndex = this.DoorLocks.FindIndex(edl => edl.EndpointID == dl.EndpointID);
                    if(tmpIndex < 0)
                    {
                        //RF433 controllers are not available for simple users.
                        if (this.UserType == AccessControlUserType.SimpleUser)
                        {
                            // The model description is uppercased before the comparison. A null
                            // description gives null, which does not match, so that lock stays in
                            // the list.
                            if(dl.EndpointModelDesc?.ToUpper() == "RF433")
                            {
                                continue;
                            }
                        }
                        lstToSelect.Add(new RadioButtonItemCellViewModel { ID = dl.EndpointID, Text = dl.Description });
                    }
                }
            }
            return lstToSelect;
        }
        #endregion

        #region [Action controlled by manager: called from View Code Behind after invoking pop up selection]

        /// <summary>
        /// Leaves ShowSegmentedButtons and IsDisplayNameValid as they are, so name validity still
        /// comes from the view.
        /// </summary>
        public void OnSimpleUserSelected()
        {
            this.UserType = AccessControlUserType.SimpleUser;
            this.IsAddingUser = false;
            this.IsEditingUser = true;
            this.IsDisplayNameEnabled = true;
            this.IsEmailValid = true;
        }
        /// <summary>
        /// Checks every home the guest account already has and never unchecks a home the manager
        /// checked earlier.
        /// </summary>
        public void OnExistingGuestAccountSelected(string guestAccountEmail, string guestAccountName)
        {
            this.UserType = AccessControlUserType.ExistingGuestAccount;
            this.ShowSegmentedButtons = false;
            this.IsAddingUser = false;
            this.IsEditingUser = true;
            this.IsDisplayNameEnabled = false;
            //Update data into user interface.
            DisplayNameNewGuestEmail = guestAccountName;
            ExistingGuestAccountEmail = guestAccountEmail;
            var ga = MineNolication.Database.GuestAccounts.Find(gap => gap.Email == ExistingGuestAccountEmail);
            if (ga != null)
            {
                if (ga.HomeIDs?.Count > 0)
                {
                    foreach (var h in lvHomes)
                    {
                        var tmpIndex = ga.HomeIDs.FindIndex(hm => hm == h.ID);
                        if (tmpIndex > -1)
                        {
                            h.IsChecked = true;
                        }
                    }
                }
            }
            //User data is valid:
            IsEmailValid = true;
            IsDisplayNameValid = true;
        }

        /// <summary>
        /// Reuses the simple-user setup, then overrides the type. IsEmailValid becomes false, so
        /// saving is blocked until the view reports a valid email.
        /// </summary>
        public void OnNewGuestAccountSelected()
        {
            //verify if email is valid for a new guest account.
            OnSimpleUserSelected();
            this.UserType = AccessControlUserType.NewGuestAccount;
            this.IsEmailValid = false;
            this.IsDisplayNameValid = true;
        }
        /// <summary>
        /// The list is cleared and reused rather than replaced, so the same object pushed to the
        /// access-type page is the one ConfirmAccessTypeForSelectedDoorlocks later reads.
        /// </summary>
        public void OnNewDoorlocksSelected(List<Tuple<long, string>> selectedEndpointIDs)
        {
            if (this.SelectedEndpointIDsFromPopUp == null)
            {
                this.SelectedEndpointIDsFromPopUp = new List<Tuple<long, string>>();
            }
            else
            {
                this.SelectedEndpointIDsFromPopUp.Clear();
            }

            foreach (var endpoint in selectedEndpointIDs)
            {
                this.SelectedEndpointIDsFromPopUp.Add(endpoint);
            }
            JalvabexNavigation.Instance.PushPageFromModel<ManageAccessControlUserAccessTypePageModel>(true, this.SelectedEndpointIDsFromPopUp);
        }

        /// <summary>
        /// Builds detail text such as the access-type label, a colon and "Always." from string
        /// resources; any other type leaves only the prefix. If a row with the same endpoint
        /// already exists it is updated in place, so each endpoint has at most one row.
        /// </summary>
        private void AddNewItemTolvDevicesForDisplay(AccessControlType accessControlType, long endpointID, string endpointDescription)
        {
            string tmpDetail = StringResources.Instance.AccessControlUsersPage.AccessType + ": ";
            switch (accessControlType)
            {
                case AccessControlType.Always:
                    tmpDetail += StringResources.Instance.AccessControlUsersPage.Always + ".";
                    break;
                case AccessControlType.Temporary:
                    tmpDetail += StringResources.Instance.AccessControlUsersPage.Temporary + ".";
                    break;
                case AccessControlType.Scheduled:
                    tmpDetail += StringResources.Instance.AccessControlUsersPage.Scheduled + ".";
                    break;
            }
            bool isNew = true;
            foreach (var e in this.lvDevicesForDisplay)
            {
                if (e.ID == endpointID)
                {
                    e.Text = endpointDescription;
                    e.Detail = tmpDetail;
                    isNew = false;
                    break;
                }
            }
            if (isNew)
            {
                this.lvDevicesForDisplay.Add(new TextWithAnyDetailCellViewModel { ID = endpointID, Text = endpointDescription, Detail = tmpDetail });
            }
        }

        /// <summary>
        /// Applies one access configuration to every pending endpoint. For example, with two
        /// pending endpoints where one is already in DoorLocks, that slot is updated in place and
        /// the other is appended, and the rows change the same way.
        /// </summary>
        public void ConfirmAccessTypeForSelectedDoorlocks(AccessControlSlot configuredDoorlockInformation)
        {
            if (this.SelectedEndpointIDsFromPopUp != null)
            {
                foreach (var endp in this.SelectedEndpointIDsFromPopUp)
                {
                    if (this.DoorLocks == null)
                    {
                        this.DoorLocks = new List<AccessControlSlot>();
                    }
                    var tmpDL = this.DoorLocks.Find(dl => dl.EndpointID == endp.Item1);
                    bool isNew = tmpDL == null;
                    if (tmpDL == null)
                    {
                        tmpDL = new AccessControlSlot();
                    }
                    // Every pending endpoint gets the configuration's slot ID. ConfirmOperation
                    // turns negative IDs into 0 before sending.
                    tmpDL.AccessControlSlotID = configuredDoorlockInformation.AccessControlSlotID;
                    tmpDL.AccessControlType = configuredDoorlockInformation.AccessControlType;
                    tmpDL.EndpointID = endp.Item1;
                    tmpDL.Description = endp.Item2;
                    tmpDL.AccessControlType = configuredDoorlockInformation.AccessControlType;
                    tmpDL.DateFrom = configuredDoorlockInformation.DateFrom;
                    tmpDL.DateTo = configuredDoorlockInformation.DateTo;
                    tmpDL.TimeFrom = configuredDoorlockInformation.TimeFrom;
                    tmpDL.TimeTo = configuredDoorlockInformation.TimeTo;
                    tmpDL.OnMonday = configuredDoorlockInformation.OnMonday;
                    tmpDL.OnTuesday = configuredDoorlockInformation.OnTuesday;
                    tmpDL.OnWednesday = configuredDoorlockInformation.OnWednesday;
                    tmpDL.OnThursday = configuredDoorlockInformation.OnThursday;
                    tmpDL.OnFriday = configuredDoorlockInformation.OnFriday;
                    tmpDL.OnSaturday = configuredDoorlockInformation.OnSaturday;
                    tmpDL.OnSunday = configuredDoorlockInformation.OnSunday;
                    if (isNew)
                    {
                        this.DoorLocks.Add(tmpDL);
                    }
                    AddNewItemTolvDevicesForDisplay(tmpDL.AccessControlType, endp.Item1, endp.Item2);
                }
            }
            this.ShowInfoViewForDevices = DoorLocks.Count == 0;
        }

        /// <summary>
        /// Uses the first selected row and deselects it. With no row selected the ID stays 0, and
        /// nothing is pushed unless a slot has endpoint 0. The pending list is set to this one
        /// endpoint so the callback updates this slot, and the slot itself is passed to the pushed
        /// page.
        /// </summary>
        public void EditSelectedDevice()
        {
            long SelectedEndpointID = 0;
            foreach (var d in this.lvDevicesForDisplay)
            {
                if (d.IsSelected)
                {
                    SelectedEndpointID = d.ID;
                    d.IsSelected = false;
                    break;
                }
            }
            var tmpDL = this.DoorLocks.Find(dl => dl.EndpointID == SelectedEndpointID);
            if (tmpDL != null)
            {
                if (this.SelectedEndpointIDsFromPopUp == null)
                {
                    this.SelectedEndpointIDsFromPopUp = new List<Tuple<long, string>>();
                }
                else
                {
                    this.SelectedEndpointIDsFromPopUp.Clear();
                }
                this.SelectedEndpointIDsFromPopUp.Add(new Tuple<long, string>(tmpDL.EndpointID, tmpDL.Description));
                JalvabexNavigation.Instance.PushPageFromModel<ManageAccessControlUserAccessTypePageModel>(true, tmpDL);
            }
        }
        /// <summary>
        /// Expects one selected row, as left by ProcessSelectedDeviceItem. lvIndex counts the rows
        /// before it. The row is removed by position and the slot by endpoint ID, which keeps both
        /// lists in step.
        /// </summary>
        public void DeleteSelectedDevice()
        {
            long SelectedEndpointID = 0;
            int lvIndex = 0;
            foreach (var d in this.lvDevicesForDisplay)
            {
                if (d.IsSelected)
                {
                    SelectedEndpointID = d.ID;
                    break;
                }
                lvIndex++;
            }
            this.lvDevicesForDisplay.RemoveAt(lvIndex);
            lvIndex = this.DoorLocks.FindIndex(dl => dl.EndpointID == SelectedEndpointID);
            if (lvIndex > -1)
            {
                this.DoorLocks.RemoveAt(lvIndex);
            }
            this.ShowInfoViewForDevices = DoorLocks.Count == 0;
        }

        #endregion

        #region [Main Action of this page]
        /// <summary>
        /// The general checks stop at the first failure. The type-specific duplicate checks run
        /// only when no error is set yet. The entry-code uniqueness check comes last. An empty
        /// ErrorMessageText means the operation may go ahead.
        /// </summary>
        private bool CanConfirmOperation()
        {
            this.ErrorMessageText = "";
            if (!this.IsEmailValid)
            {
                this.ErrorMessageText = StringResources.Instance.Common.InvalidEmail;
            }
            else if (!this.IsDisplayNameValid)
            {
                this.ErrorMessageText = StringResources.Instance.AccessControlUsersPage.PromptEnterName;
            }
            else if (!this.IsEntryCodeValid)
            {
                this.ErrorMessageText = StringResources.Instance.AccessControlUsersPage.PromptEnterEntryCode;
            }
            else if (this.lvHomes.FindIndex(h => h.IsChecked) < 0)
            {
                this.ErrorMessageText = StringResources.Instance.GuestsPage.MustSelectAtLeastOneHome;
            }
            if (this.UserType == AccessControlUserType.SimpleUser && String.IsNullOrWhiteSpace(this.ErrorMessageText))
            {
                // Display names must be unique among the other access-control users, compared
                // without regard to case.
                var tmpIndex = MineNolication.Database.AccessControlUsers.FindIndex(acu => acu.AccessControlUserID != this.ExistingAccessControlID && acu.DisplayName?.ToLower() == DisplayNameNewGuestEmail.ToLower());
                if (tmpIndex > -1)
                {
                    this.ErrorMessageText = StringResources.Instance.AccessControlUsersPage.ExistingAccessUserControl;
                }
            }
            else if (this.UserType == AccessControlUserType.NewGuestAccount && String.IsNullOrWhiteSpace(this.ErrorMessageText))
            {
                // For a new guest account, both the account's own email and the existing guest
                // emails are compared in lowercase.
                if (this.DisplayNameNewGuestEmail.ToLower() == MineNolication.Database.Account.Email.ToLower())
                {
                    this.ErrorMessageText = StringResources.Instance.GuestsPage.YouCannotInviteYourself;
                }
                else
                {
                    var tmpIndex = MineNolication.Database.GuestAccounts.FindIndex(ga => ga.Email.ToLower() == this.DisplayNameNewGuestEmail.ToLower());
                    if (tmpIndex > -1)
                    {
                        this.ErrorMessageText = StringResources.Instance.GuestsPage.ExistingGuestAccount;
                    }
                }
            }
            if (String.IsNullOrWhiteSpace(this.ErrorMessageText))
            {
                // Entry codes must match exactly to count as duplicates. For example, if another
                // user holds the same code, the message names that user through GetNameForAccount.
                var tmpAccessControlUser = MineNolication.Database.AccessControlUsers.Find(acu => acu.AccessControlUserID != this.ExistingAccessControlID && acu.EntryCode == this.EntryCode);
                if (tmpAccessControlUser != null)
                {
                    this.ErrorMessageText = String.Format(StringResources.Instance.AccessControlUsersPage.DuplicatedEntryCodeUsedBy, GetNameForAccount(tmpAccessControlUser.DisplayName, tmpAccessControlUser.GuestAccountFirstname, tmpAccessControlUser.GuestAccountLastname, tmpAccessControlUser.GuestAccountEmail));
                }
            }
            return String.IsNullOrWhiteSpace(this.ErrorMessageText);
        }

        /// <summary>
        /// For a new guest account, the guest account is stored first with the checked homes, and
        /// then the access-control user is stored. Result becomes true only when the store and the
        /// reload from the cloud both succeed. Choosing retry calls the whole method again,
        /// validation included.
        /// </summary>
        public async Task ConfirmOperation()
        {
            bool Result = false;
            if (!CanConfirmOperation())
            {
                return;
            }
            UserDialogs.Instance.ShowLoading(StringResources.Instance.Common.PleaseWait);
            try
            {
                if (this.UserType == AccessControlUserType.NewGuestAccount)
                {
                    List<long> homeList = new List<long>();
                    foreach (var h in this.lvHomes)
                    {
                        if (h.IsChecked)
                        {
                            homeList.Add(h.ID);
                        }
                    }
                    // The email is lowercased here and again when the request is built, so both
                    // calls send the same value.
                    var GuestAccountWrapperResponse = await HCSBiz.StoreGuestAccount(this.DisplayNameNewGuestEmail.ToLower(), homeList);

                    Result = ResponseContractHelper.ResponseIsSuccess(GuestAccountWrapperResponse.ResponseStatus);
                    if (!Result)
                    {
                        UserDialogs.Instance.HideLoading();
                        if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                            await ConfirmOperation();
                        return;
                    }
                }
                var AccessControlUserRequest = new AccessControlUser();
                AccessControlUserRequest.AccessControlUserID = ExistingAccessControlID;
                AccessControlUserRequest.EntryCode = this.EntryCode;
                switch (this.UserType)
                {
                    case AccessControlUserType.SimpleUser:
                        AccessControlUserRequest.DisplayName = DisplayNameNewGuestEmail;
                        break;
                    case AccessControlUserType.ExistingGuestAccount:
                        AccessControlUserRequest.GuestAccountEmail = ExistingGuestAccountEmail;
                        break;
                    case AccessControlUserType.NewGuestAccount:
                        AccessControlUserRequest.GuestAccountEmail = this.DisplayNameNewGuestEmail.ToLower();
                        break;
                }
                AccessControlUserRequest.HomeIDs = new List<long>();
                foreach (var h in this.lvHomes)
                {
                    if (h.IsChecked)
                    {
                        AccessControlUserRequest.HomeIDs.Add(h.ID);
                    }
                }
                // The request shares the DoorLocks list object itself, so the slot-ID change below
                // also changes this page's slots.
                AccessControlUserRequest.DoorLocks = this.DoorLocks;
                if (AccessControlUserRequest.DoorLocks?.Count > 0)
                {
                    foreach (var i in AccessControlUserRequest.DoorLocks)
                    {
                        // Negative slot IDs become 0 before the request is sent.
                        if (i.AccessControlSlotID < 0)
                        {
                            i.AccessControlSlotID = 0;
                        }
                    }
                }
                var StoreAccessControlUserResult = await HCSBiz.StoreAccessControlUser(AccessControlUserRequest);
                Result = ResponseContractHelper.ResponseIsSuccess(StoreAccessControlUserResult.ResponseStatus);
                if (Result)
                {
                    Result = await this.ReloadAccessControlAccountsFromCloud();
                }
                if (!Result)
                {
                    UserDialogs.Instance.HideLoading();
                    // A business error carrying code 15003 shows the duplicated-entry-code message
                    // on the page and offers no retry.
                    if (ResponseContractHelper.ResponseIsBusinessError(StoreAccessControlUserResult.ResponseStatus) &&
                        ResponseContractHelper.CheckForErrorCode(StoreAccessControlUserResult.ResponseStatus, 15003))
                    {
                        this.ErrorMessageText = StringResources.Instance.AccessControlUsersPage.DuplicatedEntryCode;
                        return;
                    }

                    if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry, ""))
                    {
                        await ConfirmOperation();
                    }
                }
            }
            finally
            {
                // The finally block also runs on the early returns inside try, so the loading
                // indicator shown above is always hidden. The previous page is refreshed only when
                // it is the settings list page model.
                if (Result) // successfully completed the operation
                {
                    var tmpPageModel = JalvabexNavigation.Instance.PreviousPageModel as SettingsAccessControlUsersPageModel;
                    tmpPageModel?.ReloadItemsFromDatabase();
                    PopCurrentPageFromModel(true);
                }
                UserDialogs.Instance.HideLoading();
            }
        }
        #endregion

        /// <summary>
        /// Every close of this page goes through here, the success path included, and the database
        /// flag is set before the base class closes the page.
        /// </summary>
        public override void PopCurrentPageFromModel(bool modal)
        {
            MineNolication.Database.SV_CanRunGetDataPacket = true;
            base.PopCurrentPageFromModel(modal);
        }

    }
}
