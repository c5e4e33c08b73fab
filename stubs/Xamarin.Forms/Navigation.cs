// Stand-in for Xamarin.Forms 2.x navigation: INavigation with the app's navigation stack (root = MainPage) and modal stack, raising OnAppearing/OnDisappearing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        Task PushAsync(Page page);
        Task PushAsync(Page page, bool animated);
        Task<Page> PopAsync();
        Task<Page> PopAsync(bool animated);
        Task PopToRootAsync();
        Task PopToRootAsync(bool animated);
        Task PushModalAsync(Page page);
        Task PushModalAsync(Page page, bool animated);
        Task<Page> PopModalAsync();
        Task<Page> PopModalAsync(bool animated);
    }

    // The one window of the app: MainPage at the root of the navigation stack, modal pages over it.
    internal sealed class AppNavigation : INavigation
    {
        public static readonly AppNavigation Instance = new AppNavigation();

        readonly List<Page> navigation = new List<Page>();
        readonly List<Page> modal = new List<Page>();

        public IReadOnlyList<Page> NavigationStack => navigation.ToList();
        public IReadOnlyList<Page> ModalStack => modal.ToList();

        internal bool Shown { get; set; }

        // The page the user sees: the top modal page, else the top of the navigation stack.
        public Page Visible => modal.Count > 0 ? modal[modal.Count - 1] : navigation.Count > 0 ? navigation[navigation.Count - 1] : null;

        internal void SetRoot(Page page)
        {
            Page before = Visible;
            navigation.Clear();
            modal.Clear();
            if (page != null)
            {
                navigation.Add(page);
                page.Parent = Application.Current;
            }
            Switch(before);
        }

        // Runs Disappearing on the page that was visible and Appearing on the page now visible.
        void Switch(Page before)
        {
            if (!Shown)
                return;
            Page now = Visible;
            if (before == now)
                return;
            before?.SendDisappearing();
            now?.SendAppearing();
        }

        // A new application starts with an empty window.
        internal void Reset()
        {
            Shown = false;
            navigation.Clear();
            modal.Clear();
            Platform.Android.TextScreen.CloseAllDialogs();
        }

        internal void Show()
        {
            Shown = true;
            Visible?.SendAppearing();
        }

        public Task PushAsync(Page page) => PushAsync(page, true);

        /// <summary>
        /// This pushes onto the app's stack even when MainPage is no NavigationPage, where
        /// Xamarin.Forms on Android throws. The animated argument is ignored, and the returned task
        /// is already complete.
        /// </summary>
        public Task PushAsync(Page page, bool animated)
        {
            Page before = Visible;
            navigation.Add(page);
            page.Parent = Application.Current;
            Switch(before);
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync() => PopAsync(true);

        public Task<Page> PopAsync(bool animated)
        {
            if (navigation.Count <= 1)
                return Task.FromResult<Page>(null);
            Page before = Visible;
            Page page = navigation[navigation.Count - 1];
            navigation.RemoveAt(navigation.Count - 1);
            Switch(before);
            return Task.FromResult(page);
        }

        public Task PopToRootAsync() => PopToRootAsync(true);

        public Task PopToRootAsync(bool animated)
        {
            Page before = Visible;
            while (navigation.Count > 1)
                navigation.RemoveAt(navigation.Count - 1);
            Switch(before);
            return Task.CompletedTask;
        }

        public Task PushModalAsync(Page page) => PushModalAsync(page, true);

        public Task PushModalAsync(Page page, bool animated)
        {
            Page before = Visible;
            modal.Add(page);
            page.Parent = Application.Current;
            Switch(before);
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public Task<Page> PopModalAsync(bool animated)
        {
            if (modal.Count == 0)
                return Task.FromException<Page>(new InvalidOperationException("PopModalAsync failed because modal stack is currently empty."));
            Page before = Visible;
            Page page = modal[modal.Count - 1];
            modal.RemoveAt(modal.Count - 1);
            Switch(before);
            return Task.FromResult(page);
        }
    }
}
