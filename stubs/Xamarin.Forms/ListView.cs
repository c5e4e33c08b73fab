// Stand-in for the Xamarin.Forms 2.x lists: ItemsView<T>, ListView (ItemsSource incl. INotifyCollectionChanged, templated cells, selection and taps, header), Cell, ViewCell, TextCell, DataTemplate, DataTemplateSelector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Xamarin.Forms
{
    public partial class DataTemplate
    {
        readonly Func<object> loadTemplate;

        public DataTemplate()
        {
        }

        public DataTemplate(Type type)
        {
            loadTemplate = () => Activator.CreateInstance(type);
        }

        public DataTemplate(Func<object> loadTemplate)
        {
            this.loadTemplate = loadTemplate;
        }

        public object CreateContent()
        {
            if (loadTemplate == null)
                throw new InvalidOperationException("The DataTemplate has no content");
            return loadTemplate();
        }
    }

    public abstract partial class DataTemplateSelector : DataTemplate
    {
        public DataTemplate SelectTemplate(object item, BindableObject container)
        {
            DataTemplate template = OnSelectTemplate(item, container);
            if (template is DataTemplateSelector)
                throw new NotSupportedException("DataTemplateSelector.OnSelectTemplate must not return another DataTemplateSelector");
            return template;
        }

        protected abstract DataTemplate OnSelectTemplate(object item, BindableObject container);
    }

    public abstract partial class Cell : Element
    {
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(Cell), true);

        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }
        public double Height { get; set; } = -1;
    }

    public partial class ViewCell : Cell
    {
        View view;

        public View View
        {
            get { return view; }
            set
            {
                if (view == value)
                    return;
                RemoveChild(view);
                view = value;
                AddChild(view);
            }
        }

        protected internal override IEnumerable<Element> LogicalChildren => view == null ? Enumerable.Empty<Element>() : new Element[] { view };
    }

    public partial class TextCell : Cell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(TextCell), null);
        public static readonly BindableProperty DetailProperty = BindableProperty.Create("Detail", typeof(string), typeof(TextCell), null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Detail { get { return (string)GetValue(DetailProperty); } set { SetValue(DetailProperty, value); } }
    }

    public partial class ItemsView<TVisual> : View where TVisual : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(ItemsView<TVisual>), null,
            propertyChanged: (b, o, n) => ((ItemsView<TVisual>)b).ItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(ItemsView<TVisual>), null,
            propertyChanged: (b, o, n) => ((ItemsView<TVisual>)b).RebuildItems(false));

        internal ItemsView()
        {
        }

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }

        void ItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldNcc)
                oldNcc.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newNcc)
                newNcc.CollectionChanged += OnCollectionChanged;
            RebuildItems(true);
        }

        /// <summary>
        /// Any change to the collection, from any thread, rebuilds the cell list on the UI thread,
        /// reusing the cells of items still present. Xamarin.Forms instead applies each added,
        /// removed, moved or replaced item to the affected rows only.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => UiThread.RunOrPost(() => RebuildItems(true));

        internal virtual void RebuildItems(bool reuseCells)
        {
        }
    }

    public partial class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem)
        {
            SelectedItem = selectedItem;
        }

        public object SelectedItem { get; }
    }

    public partial class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object group, object item)
        {
            Group = group;
            Item = item;
        }

        public object Group { get; }
        public object Item { get; }
    }

    public partial class ListView : ItemsView<Cell>
    {
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(ListView), null, BindingMode.OneWayToSource,
            propertyChanged: (b, o, n) => ((ListView)b).ItemSelected?.Invoke(b, new SelectedItemChangedEventArgs(n)));
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create("Header", typeof(object), typeof(ListView), null,
            propertyChanged: (b, o, n) => ((Element)b).ContentChanged(o as Element, n as Element));
        public static readonly BindableProperty RowHeightProperty = BindableProperty.Create("RowHeight", typeof(int), typeof(ListView), -1);
        public static readonly BindableProperty SeparatorVisibilityProperty = BindableProperty.Create("SeparatorVisibility", typeof(SeparatorVisibility), typeof(ListView), SeparatorVisibility.Default);
        public static readonly BindableProperty SeparatorColorProperty = BindableProperty.Create("SeparatorColor", typeof(Color), typeof(ListView), Color.Default);

        readonly List<Cell> cells = new List<Cell>();

        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public int RowHeight { get { return (int)GetValue(RowHeightProperty); } set { SetValue(RowHeightProperty, value); } }
        public SeparatorVisibility SeparatorVisibility { get { return (SeparatorVisibility)GetValue(SeparatorVisibilityProperty); } set { SetValue(SeparatorVisibilityProperty, value); } }
        public Color SeparatorColor { get { return (Color)GetValue(SeparatorColorProperty); } set { SetValue(SeparatorColorProperty, value); } }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        // The cells made from ItemsSource with ItemTemplate, in order (what the text screen numbers).
        internal IReadOnlyList<Cell> Cells => cells;

        protected internal override IEnumerable<Element> LogicalChildren
        {
            get
            {
                IEnumerable<Element> all = base.LogicalChildren;
                if (Header is Element header)
                    all = all.Concat(new[] { header });
                return all.Concat(cells);
            }
        }

        // Makes the cells for the items; cells of items still there are kept (so a changed collection does not rebuild every row).
        internal override void RebuildItems(bool reuseCells)
        {
            var old = new Dictionary<object, Queue<Cell>>(ReferenceEqualityComparer.Instance);
            foreach (Cell cell in cells)
            {
                object key = cell.BindingContext ?? cells;
                if (!old.TryGetValue(key, out Queue<Cell> queue))
                    old[key] = queue = new Queue<Cell>();
                queue.Enqueue(cell);
            }
            cells.Clear();
            foreach (object item in Snapshot(ItemsSource))
            {
                if (reuseCells && old.TryGetValue(item ?? cells, out Queue<Cell> queue) && queue.Count > 0)
                {
                    cells.Add(queue.Dequeue());
                    continue;
                }
                Cell cell = CreateCell(item);
                cells.Add(cell);
                cell.BindingContext = item;
                AddChild(cell);
            }
            foreach (Cell unused in old.Values.SelectMany(q => q))
                RemoveChild(unused);
        }

        // The items now (a collection another thread is changing is read again).
        static List<object> Snapshot(IEnumerable source)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return source?.Cast<object>().ToList() ?? new List<object>();
                }
                catch (InvalidOperationException) when (attempt < 5)
                {
                    System.Threading.Thread.Sleep(1);
                }
            }
        }

        protected virtual Cell CreateDefault(object item) => new TextCell { Text = item?.ToString() };

        Cell CreateCell(object item)
        {
            DataTemplate template = ItemTemplate;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, this);
            if (template == null)
                return CreateDefault(item);
            object content = template.CreateContent();
            if (content is View v)
                return new ViewCell { View = v };
            return (Cell)content;
        }

        // A row was tapped (text screen `pick` / `tap` on a cell).
        public void NotifyRowTapped(int index)
        {
            Cell cell = cells[index];
            if (!cell.IsEnabled)
                return;
            object item = cell.BindingContext;
            SetValueCore(SelectedItemProperty, item, false, false);
            // Only ItemSelected (through SelectedItem) and ItemTapped come from a tap here.
            // Xamarin.Forms also raises the cell's own Tapped event before ItemTapped.
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, item));
        }
    }
}
