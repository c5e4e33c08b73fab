using Acr.UserDialogs;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Pages
{
    //---------------------------------------------------------------------------------------------------------
    //											ManageAccessControlUserPage
    //---------------------------------------------------------------------------------------------------------
    //
    // PURPOSE: Page for AccessControlUsers Management (List, Add, Delete, Modify)
    // 
    //---------------------------------------------------------------------------------------------------------
    public partial class ManageAccessControlUserPage : JalvabexFormsPopupBasePage
    {
        // members
        private Views.SelectItemsPopUpView SelectItemsPopUp;
        /// <summary>
        /// Assigned in OnBindingContextChanged and null before that; all handlers assume it is set.
        /// </summary>
        PageModels.ManageAccessControlUserPageModel model;
        /// <summary>
        /// Chooses what OK on the shared popup means: true for picking an existing guest account,
        /// false for picking doorlocks. It must be set before each ShowThisPopUp.
        /// </summary>
        bool IsGuestAccountSelected;

        /// <summary>
        /// Builds only model-independent UI. Everything that reads the model waits for
        /// OnBindingContextChanged.
        /// </summary>
        public ManageAccessControlUserPage()
        {
            InitializeComponent();

            // set SV_CanRunGetDataPacket=false;
            MineNolication.Database.SV_CanRunGetDataPacket = false;

            // initialize headers and toolbars
            toolbar.SetToolbarTitle(StringResources.Instance.Common.AccessControl);
            // Every handler attached in this constructor is detached in OnPageBeingPoped, so new
            // subscriptions belong in both places.
            toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            toolbar.OnConfirmToolbarButtonClicked += OnToolbarConfirmClicked;
            headerAccessControlAccount.Initialize(StringResources.Instance.Common.AccessControl, false);
            headerHomes.Initialize(StringResources.Instance.Common.Homes, true);
            txtEntryCode.Placeholder = StringResources.Instance.Common.EntryCode;
            lblThisIsYourEntryForAllDL.Text = StringResources.Instance.AccessControlUsersPage.ThisIsYourEntryCodeForAllDoorlocks;
            lblUserSelectionTitle.Text = StringResources.Instance.AccessControlUsersPage.UserSelectionTitle;

            // initialize user type selector
            toolbarForSimpleUser.Initialize(StringResources.Instance.AccessControlUsersPage.SimpleUserTitle);
            toolbarForSimpleUser.OnAddToolbarButtonClicked += OnSimpleAccessControlUserSelected;
            lblSimpleUser.Text = StringResources.Instance.AccessControlUsersPage.SimpleUserExplanation;

            toolbarForExistingGuestAccount.Initialize(StringResources.Instance.AccessControlUsersPage.ExistingGuestAccountTitle);
            toolbarForExistingGuestAccount.OnAddToolbarButtonClicked += OnExistingGuestAccountSelected;
            lblExistingGuestAccount.Text = StringResources.Instance.AccessControlUsersPage.ExistingGuestAccountExplanation;
      
            if (!ProjectSettings.Instance.HasGuestAccountsManagement)
            {
                // without guest accounts management, an existing guest account can't be selected
                lyForAccessControlUserOptions.Children.Remove(toolbarForExistingGuestAccount);
                lyForAccessControlUserOptions.Children.Remove(lblExistingGuestAccount);
            }

            toolbarForNewGuestAccount.Initialize(StringResources.Instance.AccessControlUsersPage.NewGuestAccountTitle);
            toolbarForNewGuestAccount.OnAddToolbarButtonClicked += OnNewGuestAccountSelected;
            lblForNewGuestAccount.Text = StringResources.Instance.AccessControlUsersPage.NewGuestAccountExplanation;

            // initialize segmented buttons for selection view
            var onClickHandler = new Command<Button>(OnSelectionButtonClicked);
            btnSelectHomes.Initialize(130, StringResources.Instance.Common.Homes, onClickHandler);
            btnSelectDevices.Initialize(130, StringResources.Instance.AccessControlUsersPage.DoorLocks, onClickHandler);

            // initialize devices section
            toolbarForDevices.Initialize(StringResources.Instance.AccessControlUsersPage.DoorLocks); // do not allow edit button click initially
            toolbarForDevices.OnAddToolbarButtonClicked += OnDevicesToolbarAddButtonClicked;
            toolbarForDevices.OnEditToolbarButtonClicked += OnDevicesToolbarEditButtonClicked;
            toolbarForDevices.OnDeleteToolbarButtonClicked += OnDevicesToolbarDeleteButtonClicked;

            // no guest account selection in progress
            IsGuestAccountSelected = false;

            // instance of popup that show list valiable of access control that can pass to user
            SelectItemsPopUp = new Views.SelectItemsPopUpView();
            SelectItemsPopUp.AnimateWhenShowingClosing = true; // animate appearance and disappearance of PopUp
            SelectItemsPopUp.SetButtonsText(StringResources.Instance.Common.Ok, StringResources.Instance.Common.Cancel);
            SelectItemsPopUp.OnOkButtonClicked += OnPopUpItemsOkButtonClicked;
            Popups.Add(SelectItemsPopUp);
        }

        /// <summary>
        /// The context must be a ManageAccessControlUserPageModel. Any other type leaves model
        /// null, and the model accesses below then throw.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // when displaying a new page/modal the binding context is devinet yet
            // so we need to initialize after binding context is not null (it was not initialized by navigation)
            model = this.BindingContext as PageModels.ManageAccessControlUserPageModel;

            // entry code validation
            var behavior = new RangeLengthValidatorBehavior(4, 8);    // 4 digits at least
            behavior.BindingContext = model;
            txtEntryCode.Behaviors.Add(behavior);
            // Entry code validity (4 to 8 characters) is pushed into model.IsEntryCodeValid
            // through this binding.
            behavior.SetBinding(RangeLengthValidatorBehavior.IsValidProperty, nameof(model.IsEntryCodeValid));

            // Editing AccessControlUser logic
            if (model.ExistingAccessControlID > 0)
            {
                // edit button clicked OR save operation failed in PageModel
                toolbar.SwitchToConfirmButton();

                // remove user selection options
                lyForHomeSelection.IsVisible = false;

                // move directly to Doorlocks operations
                lyForDevices.IsVisible = !model.IsOwner;
            }

            // Runs after the editing branch. For a non-owner, the section chosen here replaces the
            // visibility set there, so with more than one home even an existing user starts on the
            // homes section. For an owner, only the info text is set.
            if (!model.IsOwner)
            {
                // text for information view on devices list
                InfoView.SetText(StringResources.Instance.AccessControlUsersPage.InfoViewTextForDoorlocks);

                // remove Homes options, it is not necessary with only one home
                var doorlocksEnabled = model.lvHomes.Count > 1;

                // if more than one home, switch to show homes
                if (doorlocksEnabled)
                {
                    // user selection required
                    OnSelectionButtonClicked(btnSelectHomes);
                }
                else
                {
                    // to providea guaranteed home for new access control doorock, 
                    // select directly the doorlocks selection section
                    OnSelectionButtonClicked(btnSelectDevices);
                }

            }
            else
            {
                // text for information view that show information that it  is not possible
                // to modify this special AccessControl account.
                InfoView.SetText($"{StringResources.Instance.AccessControlUsersPage.MasterAccessControlUserAccount}. {StringResources.Instance.AccessControlUsersPage.MasterAccessControlUserAccountAllDoorlocks}");
            }

            // set IsValid properties in behavior to provide a correct initial value
            model.ValidateBehaviors();
        }

        //---------------------------------------------------------------------------------------------------------
        //											OnSelectionButtonClicked
        //---------------------------------------------------------------------------------------------------------
        // raised when some button for page selections is clicked
        // when selection button is clicked, show the segement option required and disable the other one
        //---------------------------------------------------------------------------------------------------------
        private void OnSelectionButtonClicked(Button sender)
        {
            if (sender == btnSelectHomes)
            {
                btnSelectHomes.ChangeToOnStatus();
                btnSelectDevices.ChangeToOffStatus();

                lyForDevices.IsVisible = false;
                lyForHomeSelection.IsVisible = true;
            }
            else if (sender == btnSelectDevices)
            {
                btnSelectDevices.ChangeToOnStatus();
                btnSelectHomes.ChangeToOffStatus();

                lyForHomeSelection.IsVisible = false;
                lyForDevices.IsVisible = true;
            }
        }

        #region [Home Selection]
        //---------------------------------------------------------------------------------------------------------
        //											OnlvHomesSelected
        //---------------------------------------------------------------------------------------------------------
        // raised when homes list item is selected
        //---------------------------------------------------------------------------------------------------------
        void OnlvHomesSelected(System.Object sender, SelectedItemChangedEventArgs e)
        {
            CheckboxItemCellViewModel item = e?.SelectedItem as CheckboxItemCellViewModel;
            // Clearing the selection lets the same row be tapped again. It also raises this event
            // again with a null item, which is passed to the model too.
            lvHomes.SelectedItem = null;

            // process it
            model.ProcessSelectedHomeItem(item);
        }
        #endregion

        #region [Device Selection]
        //---------------------------------------------------------------------------------------------------------
        //											OnlvDevicesSelected
        //---------------------------------------------------------------------------------------------------------
        // raised when devices list item is selected
        //---------------------------------------------------------------------------------------------------------
        void OnlvDevicesSelected(System.Object sender, SelectedItemChangedEventArgs e)
        {
            TextWithAnyDetailCellViewModel item = e?.SelectedItem as TextWithAnyDetailCellViewModel;
            // Same re-raise with null as for homes. Results other than 1 or 2 leave the toolbar
            // buttons as they were.
            lvDevices.SelectedItem = null;

            // process it
            var result = model.ProcessSelectedDeviceItem(item);

            // is the user AccessControUser or MasterAccessControlUser ?
            if (result == 1)
            {
                // standard AccessControlUser => user can edit or delete device access account
                toolbarForDevices.SetVisibilityEditButton(true);
                toolbarForDevices.SetVisibilityDeleteButton(true);
            }
            else if (result == 2)
            {
                // MasterAccessControlUser => user can't edit or delete device access account
                toolbarForDevices.SetVisibilityEditButton(false);
                toolbarForDevices.SetVisibilityDeleteButton(false);
            }
        }
        #endregion

        #region [select user account]
        //---------------------------------------------------------------------------------------------------------
        //                                     OnSimpleAccessControlUserSelected
        //---------------------------------------------------------------------------------------------------------
        // create a simple AccessControlUser, with only a nickname for this account
        //---------------------------------------------------------------------------------------------------------
        void OnSimpleAccessControlUserSelected(object sender, EventArgs e)
        {
            // config entry used for simple user
            txtAccount.Placeholder = StringResources.Instance.AccessControlUsersPage.Name;

            // add minimun length validator to signal when field DisplayName is no valid
            var behavior = new MinimumLengthValidatorBehavior(1);
            behavior.BindingContext = model;
            txtAccount.Behaviors.Add(behavior);
            behavior.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, nameof(model.IsDisplayNameValid));

            // to simulate the result of editing a toolbar for user (new or existing), update model items
            model.OnSimpleUserSelected();

            // show confirm button to allow save the AccessControlUser
            toolbar.SwitchToConfirmButton();
        }

        //---------------------------------------------------------------------------------------------------------
        //                                     OnExistingGuestAccountSelected
        //---------------------------------------------------------------------------------------------------------
        // create a AccessControlUser  (name and email) for a guest already defined in other home
        // for this landlord
        //---------------------------------------------------------------------------------------------------------
        async void OnExistingGuestAccountSelected(object sender, EventArgs e)
        {
            // get list of available GuestAccounts for this homesSetFk (all Space Homes) that have not ownerAccessControlUserAccount on Doorlock
            List<RadioButtonItemCellViewModel> listOfGuestAccounts = model.GetListOfGuestAccountsForSelection();

            // if there is some element to chose, show PopUp
            if ((listOfGuestAccounts != null) && (listOfGuestAccounts.Count > 0))
            {
                // set texts for PopUp
                SelectItemsPopUp.SetTitleAndInformation(StringResources.Instance.Common.Guests, StringResources.Instance.AccessControlUsersPage.SelectExistingGuestAccountInformation);

                // set items for PopUp
                SelectItemsPopUp.SetItemsForRadioButtonList(listOfGuestAccounts);

                // process it when user select something
                IsGuestAccountSelected = true;

                // show PopUp
                await SelectItemsPopUp.ShowThisPopUp();
            }
            else
            {
                UserDialogs.Instance.Toast(StringResources.Instance.AccessControlUsersPage.ExistingUsers_NoUserToSelect, TimeSpan.FromSeconds(2));
            }
        }

        //---------------------------------------------------------------------------------------------------------
        //                                     OnNewGuestAccountSelected
        //---------------------------------------------------------------------------------------------------------
        // create a AccessControlUser (with a guest account)
        //---------------------------------------------------------------------------------------------------------
        void OnNewGuestAccountSelected(object sender, EventArgs e)
        {
            // Set up Entry control to fit email
            txtAccount.Placeholder = StringResources.Instance.GuestsPage.EmailOfYourGuestAccount;
            txtAccount.Keyboard = Keyboard.Email;

            // add email validator to signal when field Email is no valid
            var behavior = new EmailValidatorBehavior();
            behavior.BindingContext = model;
            txtAccount.Behaviors.Add(behavior);
            behavior.SetBinding(EmailValidatorBehavior.IsValidProperty, nameof(model.IsEmailValid));

            // to simulate the result of editing a toolbar structure (new or existing), update model items
            model.OnNewGuestAccountSelected();

            // show confirm button to allow save the AccessControlUser
            toolbar.SwitchToConfirmButton();
        }
        #endregion

        #region [PopUp Handlers]
        //---------------------------------------------------------------------------------------------------------
        //		   										**OnPopUpItemsOkButtonClicked**
        //---------------------------------------------------------------------------------------------------------
        // raised when OK button is clicked on PopUp
        // it is used to select and existing guest account or to select doorlocks
        // for an access control user
        //---------------------------------------------------------------------------------------------------------
        void OnPopUpItemsOkButtonClicked(object sender, EventArgs e)
        {
            // Only the first checked item is taken. If none is checked, empty ID and text are
            // passed to the model.
            if (IsGuestAccountSelected)
            {
                // search item seleccted in items list
                string itemTextSelected = "";
                string itemIDSelected = "";
                foreach (var item in SelectItemsPopUp.ItemsRB)
                {
                    if (item.IsChecked == true)
                    {
                        itemIDSelected = item.IDStr;
                        itemTextSelected = item.Text;

                        break;
                    }
                }

                // switch to Devices section
                lyForHomeSelection.IsVisible = false;
                lyForDevices.IsVisible = true;

                // to simulate the result of editing a toolbar structure (new or existing), update model items
                model.OnExistingGuestAccountSelected(itemIDSelected, itemTextSelected);

                // show confirm button to allow save the AccessControlUser
                toolbar.SwitchToConfirmButton();
            }
            else
            {
                // is New doorlocks section
                var listOfDevices = new List<Tuple<long, string>>();

                // search item seleccted in items list
                foreach (var item in SelectItemsPopUp.ItemsRB)
                {
                    if (item.IsChecked == true)
                    {
                        listOfDevices.Add(new Tuple<long, string>(item.ID, item.Text));
                    }
                }

                // Call to function to configure selected doorlocks
                model.OnNewDoorlocksSelected(listOfDevices);

                // don't allow edition of new doorlocks added
                toolbarForDevices.SetVisibilityEditButton(false);
                toolbarForDevices.SetVisibilityDeleteButton(false);
            }
        }
        #endregion

        #region [Toolbar for device clicked]
        //---------------------------------------------------------------------------------------------------------
        //                       		          OnDevicesToolbarAddButtonClicked
        //---------------------------------------------------------------------------------------------------------
        // show doorlocks items on PopUp
        //---------------------------------------------------------------------------------------------------------
        async void OnDevicesToolbarAddButtonClicked(object sender, EventArgs e)
        {
            // show PopUp list with doorlocks to chose
            var listOfDoorlocks = model.GetListOfDoorlocksForSelection();

            // if there is some element to chose, show PopUp
            if ((listOfDoorlocks != null) && (listOfDoorlocks.Count > 0))
            {
                // if just one, don't need diplay PopUp
                if (listOfDoorlocks.Count == 1)
                {
                    // Only one is available: don't need to deisplay PopUp, take it automatically
                    var listOfDevices = new List<Tuple<long, string>>();
                    listOfDevices.Add(new Tuple<long, string>(listOfDoorlocks[0].ID, listOfDoorlocks[0].Text));

                    // Call to function to configure selected doorlocks
                    model.OnNewDoorlocksSelected(listOfDevices);

                    // don't allow edition of new doorlocks added
                    toolbarForDevices.SetVisibilityEditButton(false);
                    toolbarForDevices.SetVisibilityDeleteButton(false);
                }
                else
                {
                    // set texts of PopUp
                    SelectItemsPopUp.SetTitleAndInformation(StringResources.Instance.AccessControlUsersPage.DoorLocks, StringResources.Instance.AccessControlUsersPage.SelectDoorlocksToConfigure);

                    // set items for PopUp
                    SelectItemsPopUp.SetItemsForRadioButtonList(listOfDoorlocks);

                    // process it when user select something
                    IsGuestAccountSelected = false;

                    // show PopUp
                    await SelectItemsPopUp.ShowThisPopUp();
                }
            }
            else
            {
                UserDialogs.Instance.Toast(StringResources.Instance.AccessControlUsersPage.NoDoorlocksToSelect, TimeSpan.FromSeconds(2));
            }
        }

        //---------------------------------------------------------------------------------------------------------
        //                       		          OnDevicesToolbarEditButtonClicked
        //---------------------------------------------------------------------------------------------------------
        // edit selected doorlocks
        //---------------------------------------------------------------------------------------------------------
        void OnDevicesToolbarEditButtonClicked(object sender, EventArgs e)
        {
            // edit the selected device access control account
            model.EditSelectedDevice();

            // don't allow edition of new doorlocks added
            toolbarForDevices.SetVisibilityEditButton(false);
            toolbarForDevices.SetVisibilityDeleteButton(false);
        }

        //---------------------------------------------------------------------------------------------------------
        //                       		          OnDevicesToolbarDeleteButtonClicked
        //---------------------------------------------------------------------------------------------------------
        // delete doorlocks selected
        //---------------------------------------------------------------------------------------------------------
        async void OnDevicesToolbarDeleteButtonClicked(object sender, EventArgs e)
        {
            // confirm operation
            if (await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Confirm, string.Format(StringResources.Instance.AccessControlUsersPage.PromptDeleteDoorlockForAccessControlUser, txtAccount.Text)))
            {
                // delete the selected device access control account
                model.DeleteSelectedDevice();

                // don't allow edition of new doorlocks added
                toolbarForDevices.SetVisibilityEditButton(false);
                toolbarForDevices.SetVisibilityDeleteButton(false);
            }
        }
        #endregion

        #region [toolbars hanlders]
        //---------------------------------------------------------------------------------------------------------
        //                                     OnToolbarConfirmClicked
        //---------------------------------------------------------------------------------------------------------
        // confirm operation in the model
        //---------------------------------------------------------------------------------------------------------
        async void OnToolbarConfirmClicked(object sender, EventArgs e)
        {
            await model.ConfirmOperation();
        }

        #region [BackButton]
        //---------------------------------------------------------------------------------------------------------
        //                                       OnToolbarBackClicked
        //---------------------------------------------------------------------------------------------------------
        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            ProcessBackButton();
        }

        //---------------------------------------------------------------------------------------------------------
        //                                   	  Override OnBackButtonPressed
        //---------------------------------------------------------------------------------------------------------
        protected override bool OnBackButtonPressed()
        {
            // Returning true cancels the default back action, so the page closes only through
            // model.PopCurrentPageFromModel.
            ProcessBackButton();

            // True if you don't want to dismiss the popup page when navigating backwards.
            return true;
        }

        //---------------------------------------------------------------------------------------------------------
        //                                   	  ProcessBackButton
        //---------------------------------------------------------------------------------------------------------
        protected void ProcessBackButton()
        {
            // Pop Current page from model: create new current page and send message
            model.PopCurrentPageFromModel(true);
        }

        //---------------------------------------------------------------------------------------------------------
        //                                       OnPageBeingPoped
        //---------------------------------------------------------------------------------------------------------
        public override void OnPageBeingPoped()
        {
            // This page is being dismissed
            // Remove handlers
            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
            toolbar.OnConfirmToolbarButtonClicked -= OnToolbarConfirmClicked;
            toolbarForDevices.OnAddToolbarButtonClicked -= OnDevicesToolbarAddButtonClicked;
            toolbarForDevices.OnEditToolbarButtonClicked -= OnDevicesToolbarEditButtonClicked;
            toolbarForDevices.OnDeleteToolbarButtonClicked -= OnDevicesToolbarDeleteButtonClicked;
            toolbarForSimpleUser.OnAddToolbarButtonClicked -= OnSimpleAccessControlUserSelected;
            toolbarForExistingGuestAccount.OnAddToolbarButtonClicked -= OnExistingGuestAccountSelected;
            toolbarForNewGuestAccount.OnAddToolbarButtonClicked -= OnNewGuestAccountSelected;
            SelectItemsPopUp.OnOkButtonClicked -= OnPopUpItemsOkButtonClicked;
        }
        #endregion

        #endregion
    }
}
