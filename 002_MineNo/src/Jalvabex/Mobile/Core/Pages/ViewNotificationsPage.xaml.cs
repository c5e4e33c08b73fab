/*
 * Shows the user's notifications as a list and, on selection, shows one notification's HTML body
 * in a web view, with only one of the two layouts visible at a time. Selecting an item has the
 * model process that ID, then loads the model's body into the web view and switches to the detail
 * layout. Tapping the trash area deletes the current notification and rebinds the list, while the
 * toolbar delete button asks for confirmation before marking all notifications as deleted. Back
 * and cancel from the detail layout return to the list instead of closing the page.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

using Acr.UserDialogs;
using Jalvabex.Mobile.PageModels;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Pages {
    public partial class ViewNotificationsPage : ViewNotificationsPageXaml{
        #region member variables
        /// <summary>
        /// Created once in the constructor and reused; each selection only replaces its Html before
        /// reassigning it as the web view source.
        /// </summary>
        HtmlWebViewSource HtmlSource;
        #endregion

        public ViewNotificationsPage() {
            InitializeComponent();

            toolBar.SetToolbarTitle(StringResources.Instance.NotificationsPage.Notifications);
            toolBar.OnDeleteToolbarButtonClicked = OnToolbarDeleteClicked;
            toolBar.OnBackToolbarButtonClicked = OnToolbarBackClicked;
            toolBar.SetEditDeleteVisibility(true);
            toolBar.SetCannotEditItem();

            //create events
            lvNotifications.ItemSelected += (sender, e) => {
                // The selection is read and then cleared, which fires ItemSelected again with a
                // null item; the null check below ignores that second call.
                var TheItem = (TextWithAnyDetailAnyIconCellViewModel)((ListView)sender).SelectedItem;
                ((ListView)sender).SelectedItem = null;	//clear selection

                if (TheItem != null)	//process this one
                {
                    // Must run before OnNotificationSelected, because UpdateWebContent reads
                    // Model.Body, which this call is expected to have set for the chosen ID.
                    Model.ProcessSelectedItem(TheItem.ID);
                    OnNotificationSelected();
                }
            };

            HtmlSource = new HtmlWebViewSource();

            WebDetail.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - 20;	
            WebDetail.HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 100;

            WebDetail.Navigating += (sender, e) => {
                if (e.Url != null)
                    e.Cancel = e.Url.IndexOf("file://") == -1;
            };

            TapGestureRecognizer TrashEvent = new TapGestureRecognizer();
            TrashEvent.Tapped += async (sender, e) => {
                Device.BeginInvokeOnMainThread(() => {
                    AIndicatorForTrash.IsVisible = true;
                    AIndicatorForTrash.IsRunning = true;

                });

                // The busy indicator is switched on through the main thread before this await and
                // switched off after it, whether or not the delete succeeded.
                var result = await Model.MarkNotificationAsDeleted();

                AIndicatorForTrash.IsRunning = false;
                AIndicatorForTrash.IsVisible = false;

                if (result) {
                    //force update on listview (since the bindings don't seem to 'be more lively')
                    lvNotifications.IsVisible = false;
                    // Clearing ItemsSource before reassigning the same collection makes the
                    // ListView rebuild its rows.
                    lvNotifications.ItemsSource = null;

                    lvNotifications.IsVisible = true;
                    lvNotifications.ItemsSource = Model.lvNotifications;

                    SwitchToListView();
                }
            };

            lyForTrash.GestureRecognizers.Add(TrashEvent);
        }

        #region trash or close events
        protected async void OnToolbarDeleteClicked(object sender, EventArgs e) {
            var result = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.NotificationsPage.ConfirmTitle, StringResources.Instance.NotificationsPage.ConfirmBody, StringResources.Instance.NotificationsPage.ConfirmOkButton);

            if (result) {
                var WaitingDlg = UserDialogs.Instance.Loading();
                WaitingDlg.Show();
                // The loading dialog is hidden only after the awaited call returns.
                await Model.MarkAllNotificationsAsDeleted();
                WaitingDlg.Hide();
            }
        }
        protected void OnToolbarBackClicked(object sender, EventArgs e) {
            OnBackButtonPressed();
        }

        #endregion

        protected override void Initialize() {
            base.Initialize();

            lblSubject.TextColor = MineNolication.GrayColorForLabels;
            lblDate.TextColor = MineNolication.GrayColorForLabels;
            lblTextForTrash.Text = StringResources.Instance.NotificationsPage.DeleteThisNotification;
            AIndicatorForTrash.Color = ResourceDictionaryHelper.Instance.CustomerColor;
        }

        protected override void DeInitialize() {
            base.DeInitialize();
        }

        #region toggling between visible windows
        void OnNotificationSelected() {
            UpdateWebContent();
            SwitchToDetailView();
        }
        public void UpdateWebContent() {
            HtmlSource.Html = Model.Body;
            WebDetail.Source = HtmlSource;
        }
        void SwitchToListView() {
            lyNotificationDetailView.IsVisible = false;
            lyListOfNotificationsView.IsVisible = true;
        }
        void SwitchToDetailView() {
            // The toolbar delete button is hidden here, and OnBackButtonPressed shows it again
            // when returning to the list.
            toolBar.SetEditDeleteVisibility(false);
            lyListOfNotificationsView.IsVisible = false;
            lyNotificationDetailView.IsVisible = true;
        }
        protected async override Task PageBeingClosedByCancel() {
            //don't close if detail view showing, instead go to list view first:
            if (lyNotificationDetailView.IsVisible) {
                SwitchToListView();
                // Setting CanClosePage to false keeps the page open, so a cancel from the detail
                // layout only goes back to the list.
                CanClosePage = false;
            } else {
                await base.PageBeingClosedByCancel();
            }
        }

        protected override bool OnBackButtonPressed() {
            //don't close if detail view showing, instead go to list view first:
            if (lyNotificationDetailView.IsVisible) {
                toolBar.SetEditDeleteVisibility(true);
                toolBar.SetCannotEditItem();
                SwitchToListView();
                // Returning true marks the back press as handled, so the page stays open on the
                // list layout.
                return true;
            }

            // Leaving the list layout closes the page through the app navigation, and true is
            // returned so the platform default back handling does not also run.
            JalvabexNavigation.Instance.PopPage(true);
            return true;
        }
        #endregion
    }
}
