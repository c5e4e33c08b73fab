/*
 * Builds a page where the user enters the current password and a new one twice, labels the fields
 * with localized text, binds the entries to the view model and attaches length validators whose
 * results flow into the view model's validity flags. On confirm, PageBeingClosedByConfirm checks
 * the model, then ConfirmOperation calls the model's ChangePassword under a loading dialog and
 * offers a retry on failures that are not business errors. Only a successful change sets
 * CanClosePage to true and sends PasswordWasChanged through MessagingCenter.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
    /// <summary>
    /// Fixes the generic base to ChangePasswordViewModel so the partial page below derives from a
    /// non-generic type that its XAML declaration can name.
    /// </summary>
    public class ChangePasswordPageXaml : BaseContentPage<ChangePasswordViewModel>
    {
        public ChangePasswordPageXaml()
        { }
    }

    public partial class ChangePasswordPage : ChangePasswordPageXaml
    {
        //Constructors
        public ChangePasswordPage()
        {
            // Must run first, because it creates toolBar, the labels, the entries and
            // lyForPasswords that every later line of the constructor uses.
            InitializeComponent();

            //Idiomas de controles
            toolBar.SetToolbarTitle(StringResources.Instance.MyAccount.ChangePassword);
            toolBar.SwitchToConfirmButton();
            lblOldPassword.Text = StringResources.Instance.MyAccount.CurrentPassword;
            lblOldPassword.TextColor = MineNolication.GrayColorForLabels;
            txtOldPassword.Placeholder = StringResources.Instance.MyAccount.CurrentPassword;
            lblNewPassword.Text = StringResources.Instance.MyAccount.NewPassword;
            lblNewPassword.TextColor = MineNolication.GrayColorForLabels;
            txtNewPassword.Placeholder = StringResources.Instance.MyAccount.NewPassword;
            lblNewPasswordConfirmation.Text = StringResources.Instance.MyAccount.NewPasswordConfirmation;
            lblNewPasswordConfirmation.TextColor = MineNolication.GrayColorForLabels;
            txtNewPasswordConfirmation.Placeholder = StringResources.Instance.MyAccount.NewPasswordConfirmation;
            lblWarning.Text = StringResources.Instance.MyAccount.LoginAgainAfterChangingThePwd;
            lblWarning.TextColor = MineNolication.GrayColorForLabels;

            //Bindings
            txtOldPassword.SetBinding(Entry.TextProperty, "CurrentPassword");
            txtNewPassword.SetBinding(Entry.TextProperty, "NewPassword");
            txtNewPasswordConfirmation.SetBinding(Entry.TextProperty, "NewPasswordConfirmation");

            //Behaviors
            //Verificación de password anterior
            var MinBehavior = new MinimumLengthValidatorBehavior(5);            
            txtOldPassword.Behaviors.Add(MinBehavior);
            // Each entry gets its own behavior instance, built with 5 as its argument. The
            // behavior's BindingContext is set to Model explicitly because a Xamarin.Forms
            // behavior does not take the binding context of the entry it is attached to, so the
            // IsValid binding would otherwise have no source.
            MinBehavior.BindingContext = Model;
            // IsValid feeds the model's IscurrentPasswordValid, and the next two blocks do the
            // same for the new password and its confirmation.
            MinBehavior.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IscurrentPasswordValid", BindingMode.Default, null, null);

            //Verificación de new password
            var MinBehavior2 = new MinimumLengthValidatorBehavior(5);
            txtNewPassword.Behaviors.Add(MinBehavior2);
            MinBehavior2.BindingContext = Model;
            MinBehavior2.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsNewPasswordValid", BindingMode.Default, null, null);            

            //Verificación de new password confirmation
            var MinBehavior3 = new MinimumLengthValidatorBehavior(5);
            txtNewPasswordConfirmation.Behaviors.Add(MinBehavior3);
            MinBehavior3.BindingContext = Model;
            MinBehavior3.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsNewPasswordConfirmationValid", BindingMode.Default, null, null);

            //Mensaje de error
            Model.ErrorMessageText = ""; 

            //Responsividad
            lyForPasswords.Padding = MobileDeviceHelper.Instance.GetDefaultPadding(20, 20);           
        }

        //Event handlers
        protected override void Initialize()
        {
            base.Initialize();

            // Toolbar events are bound after base initialization and unbound in DeInitialize
            // before base teardown, so handlers are attached only while the page is initialized.
            BindEventsToToolbar(toolBar);
        }

        protected override void DeInitialize()
        {            
            UnBindEventsToToolbar(toolBar);

            base.DeInitialize();
        }

        /// <summary>
        /// Returns true only when the response counts as success. A business error returns false at
        /// once. Any other failure asks the user to retry, and accepting calls this method again
        /// recursively, so each retry shows its own loading dialog and the result is that of the
        /// last attempt.
        /// </summary>
        protected async Task<bool> ConfirmOperation()
        {
            bool Result = false;

            var WaitingDlg = Acr.UserDialogs.UserDialogs.Instance.Loading(null, null, null, true, null);
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();
            try
            {
                ResponseContract ResultContract = await this.Model.ChangePassword();
                Result = ResponseContractHelper.ResponseIsSuccess(ResultContract);

                if (!Result)
                {
                    if (!ResponseContractHelper.ResponseIsBusinessError(ResultContract))
                    {
                        // Choosing the cancel button, which carries the cloud-error text, leaves
                        // Result false.
                        if (await Core.Utilities.UserDialogsHelper.ConfirmDialog(
                            okText: StringResources.Instance.Common.Retry,
                            cancelText: StringResources.Instance.Common.CloudErrorOperation,
                            title: StringResources.Instance.Common.Retry, messageText: ""))
                        {
                            Result = await ConfirmOperation();
                        }
                    }
                }
            }
            finally
            {
                // Runs in finally so the loading dialog closes even when ChangePassword throws;
                // the exception still propagates to the caller.
                WaitingDlg.Hide();
            }

            return Result;
        }

        protected override async Task PageBeingClosedByConfirm()
        {
            // When the model rejects the input, no request is sent and CanClosePage is set to
            // false.
            if (this.Model.CanChangePassword())
            {
                if (await ConfirmOperation())
                {
                    // Set to true only after a confirmed change, and only then are
                    // PasswordWasChanged subscribers notified, with this page as the sender.
                    CanClosePage = true;
                    MessagingCenter.Send<ChangePasswordPage>(this, "PasswordWasChanged");
                }
                else
                {
                    //Hacer fallar la presentación de la página cuando no fue posible confirmar el cambio de password
                    CanClosePage = false;
                }
            }
            else
            {
                //Hacer fallar la presentación de la página cuando no fue posible confirmar el cambio de password
                CanClosePage = false;
            }
        }
    }
}
