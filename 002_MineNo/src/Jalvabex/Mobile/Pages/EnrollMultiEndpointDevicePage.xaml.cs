using Acr.DeviceInfo;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;
using System;
using System.Runtime.CompilerServices;
using Acr.UserDialogs;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvabex.Mobile.Behaviors;

namespace Jalvabex.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollMultiEndpointDevicePage : JalvabexBasePage
    {
        private EnrollMultiEndpointDevicePageModel model;

        //Constructor for Enroll Multi Endpoint Device Page
        public EnrollMultiEndpointDevicePage()
        {
            InitializeComponent();

            // Execute this so we don't download packets while enrolling a device
            MineNolication.Database.SV_CanRunGetDataPacket = false;

            toolbar.SetToolbarTitle(StringResources.Instance.DevicesPage.EnrollEndpointForDeviceTitle);
            toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            toolbar.OnConfirmToolbarButtonClicked += OnToolbarConfirmClicked;
 
            //To initialize Header
            headerGroups.Initialize(StringResources.Instance.Common.Groups, true);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            this.model = BindingContext as EnrollMultiEndpointDevicePageModel;


            //Set the progress bar width to avoid layout problems with its width.
            pbBar.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - (MobileDeviceHelper.Instance.PaddingHorizontalValue * 3);

            //Behavior for validation of the endpoint name entry
            MinimumLengthValidatorBehavior TxtEndpoint = new MinimumLengthValidatorBehavior(1);
            // Without this context, the IsValid binding below would not resolve against the page
            // model.
            TxtEndpoint.BindingContext = this.model;
            this.txtEndpointName.Behaviors.Add(TxtEndpoint);
            TxtEndpoint.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsEndpointDescriptionValid");

            //Set the heading texts when there are device models, otherwise switch to the confirm button
            if (model.lvDeviceModels.Count > 0)
            {
                this.lblPleaseWaitText.Text = StringResources.Instance.Common.PleaseWait;
                this.lblSelectDeviceModelTitle.Text = StringResources.Instance.DevicesPage.EnrollEndpointForDeviceSelectDeviceModelTitle;
            }
            else
            {
                // With no device models there is nothing to pick, so the confirm button is offered
                // right away.
                toolbar.SwitchToConfirmButton();
            }
        }

        // Handles the Item Selected Event
        void OnlvDeviceModelsSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var deviceModelItem = e?.SelectedItem as CardCellViewModel;
            // Clearing the selection lets the same row be tapped again. This also raises the event
            // again with a null item, which is passed on to the model.
            this.lvDeviceModels.SelectedItem = null;
            model.ProcessSelectedItem(deviceModelItem);
        }

        //Method to handle the tap on checkbox Listview
        void OnlvGroupsSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var CheckItem = e?.SelectedItem as CheckboxItemCellViewModel;
            // Cleared for the same reason, so a checkbox row can be toggled repeatedly.
            this.lvGroups.SelectedItem = null;
            model.ProcessSelectedItemGroups(CheckItem);
        }

        //To process the Confirm toolbar operation
        protected async void OnToolbarConfirmClicked(object sender, EventArgs e)
        {
            await this.model.ConfirmOperation();
        }

        //To process the Back toolbar operation
        protected void OnToolbarBackClicked(object sender, EventArgs e)
        {
            this.ProcessBackButton();
        }

        //Execute Back operation when the hardware back button is pressed
        protected override bool OnBackButtonPressed()
        {
            this.ProcessBackButton();
            // Returning true keeps Xamarin from popping the page itself, so ProcessBackButton
            // alone decides whether to step back inside the page or leave it.
            return true;
        }

        //To Process the Back button operation
        protected async void ProcessBackButton()
        {
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            try
            {
                WaitingDlg.Show();
                await this.model.FinishOperationByCancel();
            }
            finally
            {
                // Hidden in finally so the dialog never stays on screen if the cancel operation
                // throws.
                WaitingDlg.Hide();
            }

            // While the endpoint form is showing, back returns to the device model list instead of
            // leaving the page.
            if (this.model.lyEnrollEndpointIsVisible)
            {
                this.model.lyEnrollEndpointIsVisible = false;
                this.model.lyDeviceModelsIsVisible = true;
            }
            else
            {
                // The validator behavior is added on every binding context change, so it is
                // removed before the page is popped.
                this.txtEndpointName.Behaviors.Clear();
                this.model.PopCurrentPageFromModel(true);
            }  
        }

        //Useful to execute a method when page is destroyed with the xamarin pop method, not the back hardware button
        public override void OnPageBeingPoped()
        {
            toolbar.OnBackToolbarButtonClicked -= OnToolbarBackClicked;
        }
    }
}
