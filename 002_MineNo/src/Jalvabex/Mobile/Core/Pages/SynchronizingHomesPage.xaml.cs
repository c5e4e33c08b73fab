/*
 * Shows a greeting and wait messages while the account's homes synchronize, then replaces itself
 * with the main page. The constructor creates the view model, binds it and fills the labels from
 * the account's first name and localized strings. StartProcessing re-registers push notifications,
 * waits for the sync task, runs the main page's post-sync step and sets that page as the
 * application's root. The back button is swallowed so the page cannot be left mid-sync.
 */
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using PushNotification.Plugin;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
    public partial class SynchronizingHomesPage : ContentPage
    {
        SynchronizingHomesViewModel model;

        public SynchronizingHomesPage()
        {
            InitializeComponent();
            BindingContext = model = new SynchronizingHomesViewModel();
            BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor;
            lblHello.Text = string.Format(StringResources.Instance.Common.HelloFirstName, MineNolication.Database.Account.Firstname);
            lblSynchro.Text = StringResources.Instance.SynchronizingHomesPage.PleaseWaitForHomesSyn;
            lblJustASeconds.Text = StringResources.Instance.SynchronizingHomesPage.OnlyTakesFewSeconds;
        }

        public async void StartProcessing()
        {
            CrossPushNotification.Current.Unregister();
            CrossPushNotification.Current.Register();
            var TSync = model.UpdateHomesForAccount();
            // Polls every 10 ms rather than awaiting; a faulted or cancelled task also counts as
            // completed, so the main page is shown either way.
            while (!TSync.IsCompleted)
            {
                await Task.Delay(10);
            }
            var MainPage = new MainPage();
            MainPage.TaskAfterSynchronizingHomes();
            MineNolication.Current.MainPage = MainPage;
        }

        public bool IsCloudAvailableByGetAccount(string accessToken)
        {
            return model != null && model.IsCloudAvailableByGetAccountSync(accessToken);
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
