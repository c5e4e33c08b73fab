/*
 * A page for creating a group or editing an existing group's description. The constructor sets the
 * toolbar title and confirm button, and attaches a minimum-length validator whose result is bound
 * into the view model. When the page is closed by confirm, the view model decides whether saving
 * is allowed. The group is then stored only when it is new or its description changed. A
 * successful store broadcasts "GroupsWereModified" and lets the page close.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Acr.UserDialogs;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Controls;
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;

using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Behaviors;

namespace Jalvabex.Mobile.Core.Pages
{
    public class ManageGroupPageXaml : BaseContentPage<Core.ViewModels.ManageGroupViewModel> { }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageGroupPage : ManageGroupPageXaml
    {
        #region private variables
        /// <summary>
        /// The group being edited. The constructor replaces null with a new Group, so later methods
        /// can use it directly.
        /// </summary>
        private Group pGroup = null;
        #endregion


        #region constructor
        public ManageGroupPage(Group group)
        {
            this.InitializeComponent();
            toolBar.SetToolbarTitle(StringResources.Instance.Common.Group);
            toolBar.SwitchToConfirmButton();

            pGroup = group;

            // A null argument means create mode. GroupID 0 marks the group as not yet stored,
            // which PageBeingClosedByConfirm checks.
            if (pGroup == null)
            {
                pGroup = new Group();
                pGroup.GroupID = 0;
                pGroup.HomeID = MineNolication.Database.CurrentHome.HomeID;
                pGroup.Description = "";
            }

            txtGroupDescription.Text = pGroup.Description;
            txtGroupDescription.Placeholder = StringResources.Instance.Common.NewGroupPlaceholder;
            // The validator requires at least one character. Its IsValid is bound to the view
            // model's IsGroupDescriptionValid, so validity reaches Model.
            MinimumLengthValidatorBehavior behavior = new MinimumLengthValidatorBehavior(1);
            txtGroupDescription.Behaviors.Add(behavior);
            behavior.BindingContext = Model;
            behavior.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsGroupDescriptionValid");
        
            lyGMain.Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20);
        }
        #endregion

        #region protected methods
        protected override void Initialize()
        {
            base.Initialize();
            // Toolbar events bound here are unbound in DeInitialize before base teardown, the
            // reverse of this order.
            BindEventsToToolbar(toolBar);
        }

        protected override void DeInitialize()
        {
            UnBindEventsToToolbar(toolBar);
            base.DeInitialize();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Copies the text box into pGroup and stores it through Model while a loading dialog
        /// shows. It returns the store result. On a false result or an exception, finally restores
        /// the old description, so pGroup still matches stored data. The dialog is hidden in every
        /// case.
        /// </summary>
        private async Task<bool> ConfirmOperation()
        {
            bool Result = false;
            string previousDescription = pGroup.Description;
            
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            try
            {
                pGroup.Description = txtGroupDescription.Text;

                Result = await Model.StoreGroup(pGroup);
                if (!Result)
                {
                    await UserDialogsHelper.MessageDialog(StringResources.Instance.Common.CloudErrorOperation, "");
                }
            }
            finally
            {
                if (!Result)
                    pGroup.Description = previousDescription;
                WaitingDlg.Hide();
            }
            return Result;
        }
        #endregion


        #region protected overrides
        protected override async Task PageBeingClosedByConfirm()
        {
            // If the view model refuses the save, CanClosePage is set false and the page stays
            // open.
            if (Model.CanSaveGroup(pGroup.GroupID, txtGroupDescription.Text))
            {
                if (pGroup.GroupID == 0)
                {
                    if (await ConfirmOperation())
                    {
                        MessagingCenter.Send<ManageGroupPage>(this, "GroupsWereModified");
                        CanClosePage = true;
                    }
                }
                else
                {
                    // Ignores case, so changing "kitchen" to "Kitchen" closes the page without
                    // storing anything.
                    if (pGroup.Description.ToLower() != txtGroupDescription.Text.ToLower())
                    {
                        if (await ConfirmOperation())
                        {
                            MessagingCenter.Send<ManageGroupPage>(this, "GroupsWereModified");
                            CanClosePage = true;
                        }
                    }
                    else
                        CanClosePage = true;
                }
            }
            else
                CanClosePage = false;
        }
        #endregion
    }
}
