// Stand-in for Xamarin.Forms.Platform.Android 2.x: Forms.Init and the Forms activities whose LoadApplication starts the app on the UI thread and shows it on the text screen.
using System.Threading;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public static partial class Forms
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            UiThread.EnsureStarted();
            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(UiThread.SyncContext);
            DependencyService.Scan();
            IsInitialized = true;
        }

        internal static void LoadApplication(Application application)
        {
            UiThread.Invoke(() =>
            {
                Application.Current = application;
                // The app gets its start (SendStart) right away, inside LoadApplication.
                // Xamarin.Forms on Android sends it later, from the activity's OnStart.
                application.SendStart();
                AppNavigation.Instance.Show();
            });
        }
    }

    public partial class FormsApplicationActivity : global::Android.App.Activity
    {
        protected void LoadApplication(Application application) => Forms.LoadApplication(application);
    }

    public partial class FormsAppCompatActivity : global::Android.App.Activity
    {
        protected void LoadApplication(Application application) => Forms.LoadApplication(application);
    }
}
