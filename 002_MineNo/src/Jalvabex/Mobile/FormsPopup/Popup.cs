/*
 * Lets a ContentPage show popups over its own content. When a popup is added to the page's Popups
 * collection, the page wraps its content in a single-cell Grid and adds the popup to that Grid
 * after the content, so the popup lies on top. Each popup stacks its optional header, body and
 * footer vertically. It starts hidden until Show or ShowAsync makes it visible.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.FormsPopup
{
    /// <summary>
    /// A page that can show popups over its content.
    /// </summary>
    public class PopupPage : ContentPage
    {
        #region Constructors
        public PopupPage()
        {
            Popups = new ObservableCollection<Popup>();
            Popups.CollectionChanged += OnPopupsChanged;
        }
        #endregion

        /// <summary>
        /// The popups of the page: each lies over the content, hidden until shown.
        /// </summary>
        public ObservableCollection<Popup> Popups { get; private set; }

        private void OnPopupsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions are handled here. A Remove or Reset carries no new items and returns
            // at once.
            if (e.NewItems == null)
                return;

            var layer = Content as Grid;
            // The ClassId marks a Grid built here, so later additions reuse it instead of wrapping
            // it again.
            if (layer == null || layer.ClassId != "PopupLayer")
            {
                var content = Content;
                // Clears Content first so the old view is detached from the page before it is
                // added to the Grid.
                Content = null;
                layer = new Grid { ClassId = "PopupLayer", Padding = 0, RowSpacing = 0, ColumnSpacing = 0 };
                if (content != null)
                    layer.Children.Add(content);
                Content = layer;
            }
            // Children added later in a Grid draw above earlier ones, so each popup covers the
            // content and any popup added before it.
            foreach (Popup popup in e.NewItems)
                layer.Children.Add(popup);
        }
    }

    /// <summary>
    /// A popup made of a header, a body and a footer.
    /// </summary>
    public class Popup : ContentView
    {
        private View header;
        private View body;
        private View footer;
        /// <summary>
        /// This one layout stays the popup's Content; UpdateContent only refills its children.
        /// </summary>
        private readonly StackLayout layout = new StackLayout { Padding = 0, Spacing = 0 };

        #region Constructors
        public Popup()
        {
            IsVisible = false;
            Content = layout;
        }
        #endregion

        public View Header
        {
            get { return header; }
            set { header = value; UpdateContent(); }
        }

        public View Body
        {
            get { return body; }
            set { body = value; UpdateContent(); }
        }

        public View Footer
        {
            get { return footer; }
            set { footer = value; UpdateContent(); }
        }

        /// <summary>
        /// Position of the popup's centre and its size, as fractions of the page.
        /// </summary>
        public double XPositionRequest { get; set; }
        public double YPositionRequest { get; set; }
        public double ContentWidthRequest { get; set; }
        public double ContentHeightRequest { get; set; }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }

        /// <summary>
        /// The popup is made visible before the animation runs, so the animation can be seen.
        /// </summary>
        public async Task ShowAsync(Func<Popup, Task> animation)
        {
            IsVisible = true;
            await animation(this);
        }

        public async Task HideAsync(Func<Popup, Task> animation)
        {
            // The popup stays visible until the animation completes, then it is hidden.
            await animation(this);
            IsVisible = false;
        }

        /// <summary>
        /// Rebuilds the stack in the order header, body, footer and skips any part that is null.
        /// Each part setter calls this method, so setting Body after Footer still places the body
        /// above the footer.
        /// </summary>
        private void UpdateContent()
        {
            layout.Children.Clear();
            foreach (var part in new[] { header, body, footer })
            {
                if (part != null)
                    layout.Children.Add(part);
            }
        }
    }
}
