// Stand-in for the Xamarin.Forms 2.x element tree: Element, VisualElement, View, gesture recognizers, behaviors and the animation extensions (which complete at once).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public partial class Element : BindableObject
    {
        Element parent;

        public Element Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                    return;
                OnPropertyChanging();
                parent = value;
                if (value != null && HasInheritedOrNoContext)
                    SetInheritedBindingContext(this, value.BindingContext);
                OnParentSet();
                OnPropertyChanged();
                ReapplyResources();
            }
        }

        public string StyleId { get; set; }
        public string ClassId { get; set; }
        public Guid Id { get; } = Guid.NewGuid();

        // Children whose BindingContext is inherited from this element (also what the text screen walks).
        protected internal virtual IEnumerable<Element> LogicalChildren => Enumerable.Empty<Element>();

        protected virtual void OnParentSet()
        {
        }

        protected virtual void OnChildAdded(Element child)
        {
            child.Parent = this;
        }

        protected virtual void OnChildRemoved(Element child)
        {
            if (child.Parent == this)
                child.Parent = null;
        }

        internal void AddChild(Element child)
        {
            if (child != null)
                OnChildAdded(child);
        }

        internal void RemoveChild(Element child)
        {
            if (child != null)
                OnChildRemoved(child);
        }

        protected override void OnBindingContextChanged()
        {
            foreach (Element child in LogicalChildren.ToList())
                SetInheritedBindingContext(child, BindingContext);
            base.OnBindingContextChanged();
        }

        public void SetDynamicResource(BindableProperty property, string key) => SetDynamicResourceCore(property, key);

        internal override void ResolveDynamicResource(BindableProperty property, string key)
        {
            if (TryFindResource(key, out object value))
                SetValueCore(property, value, false, true);
        }

        // The Resources of a VisualElement or the Application
        internal ResourceDictionary OwnResources { get; private set; }

        internal ResourceDictionary SetOwnResources(ResourceDictionary value)
        {
            if (OwnResources != null)
                OwnResources.ValuesChanged -= OnResourcesChanged;
            OwnResources = value;
            if (OwnResources != null)
                OwnResources.ValuesChanged += OnResourcesChanged;
            ReapplyResources();
            return value;
        }

        void OnResourcesChanged(object sender, EventArgs e) => ReapplyResources();

        internal bool TryFindResource(string key, out object value)
        {
            for (Element e = this; e != null; e = e.Parent)
            {
                ResourceDictionary rd = e.OwnResources;
                if (rd != null && rd.TryGetValue(key, out value))
                    return true;
                if (e is Application)
                {
                    value = null;
                    return false;
                }
            }
            ResourceDictionary appResources = Application.Current?.OwnResources;
            if (appResources != null && appResources.TryGetValue(key, out value))
                return true;
            value = null;
            return false;
        }

        // Re-resolves dynamic resources and resource-based styles of this element and its descendants.
        internal virtual void ReapplyResources()
        {
            foreach (var pair in Slots)
                if (pair.Value.DynamicKey != null)
                    ResolveDynamicResource(pair.Key, pair.Value.DynamicKey);
            foreach (Element child in LogicalChildren.ToList())
                child.ReapplyResources();
        }
    }

    public partial class VisualElement : Element
    {
        readonly AttachedCollection<Behavior> behaviors;

        public VisualElement()
        {
            behaviors = new AttachedCollection<Behavior>(this);
        }

        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create("Opacity", typeof(double), typeof(VisualElement), 1d);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(VisualElement), Color.Default);
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create("WidthRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create("HeightRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty MinimumHeightRequestProperty = BindableProperty.Create("MinimumHeightRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty InputTransparentProperty = BindableProperty.Create("InputTransparent", typeof(bool), typeof(VisualElement), false);
        public static readonly BindableProperty TranslationXProperty = BindableProperty.Create("TranslationX", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty TranslationYProperty = BindableProperty.Create("TranslationY", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty ScaleProperty = BindableProperty.Create("Scale", typeof(double), typeof(VisualElement), 1d);
        public static readonly BindableProperty RotationProperty = BindableProperty.Create("Rotation", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(VisualElement), null,
            propertyChanged: (b, o, n) => ((VisualElement)b).OnStyleChanged((Style)o, (Style)n));
        public static readonly BindableProperty XProperty = BindableProperty.CreateReadOnlyInternal("X", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty YProperty = BindableProperty.CreateReadOnlyInternal("Y", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty WidthProperty = BindableProperty.CreateReadOnlyInternal("Width", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty HeightProperty = BindableProperty.CreateReadOnlyInternal("Height", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.CreateReadOnlyInternal("IsFocused", typeof(bool), typeof(VisualElement), false);

        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }
        public double Opacity { get { return (double)GetValue(OpacityProperty); } set { SetValue(OpacityProperty, value); } }
        public Color BackgroundColor { get { return (Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public double WidthRequest { get { return (double)GetValue(WidthRequestProperty); } set { SetValue(WidthRequestProperty, value); } }
        public double HeightRequest { get { return (double)GetValue(HeightRequestProperty); } set { SetValue(HeightRequestProperty, value); } }
        public double MinimumHeightRequest { get { return (double)GetValue(MinimumHeightRequestProperty); } set { SetValue(MinimumHeightRequestProperty, value); } }
        public bool InputTransparent { get { return (bool)GetValue(InputTransparentProperty); } set { SetValue(InputTransparentProperty, value); } }
        public double TranslationX { get { return (double)GetValue(TranslationXProperty); } set { SetValue(TranslationXProperty, value); } }
        public double TranslationY { get { return (double)GetValue(TranslationYProperty); } set { SetValue(TranslationYProperty, value); } }
        public double Scale { get { return (double)GetValue(ScaleProperty); } set { SetValue(ScaleProperty, value); } }
        public double Rotation { get { return (double)GetValue(RotationProperty); } set { SetValue(RotationProperty, value); } }
        public Style Style { get { return (Style)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public double X => (double)GetValue(XProperty);
        public double Y => (double)GetValue(YProperty);
        public double Width => (double)GetValue(WidthProperty);
        public double Height => (double)GetValue(HeightProperty);
        public bool IsFocused => (bool)GetValue(IsFocusedProperty);

        /// <summary>
        /// Every element returns the one shared AppNavigation.Instance here, whereas in
        /// Xamarin.Forms Navigation is a per-element proxy that reaches the navigation of the page
        /// the element belongs to.
        /// </summary>
        public INavigation Navigation => AppNavigation.Instance;

        public IList<Behavior> Behaviors => behaviors;

        public ResourceDictionary Resources
        {
            get { return OwnResources ?? SetOwnResources(new ResourceDictionary()); }
            set { SetOwnResources(value); }
        }

        internal override void ReapplyResources()
        {
            Style?.Apply(this);
            base.ReapplyResources();
        }

        void OnStyleChanged(Style oldStyle, Style newStyle)
        {
            oldStyle?.Unapply(this);
            newStyle?.Apply(this);
        }

        public event EventHandler<FocusEventArgs> Focused;
        public event EventHandler<FocusEventArgs> Unfocused;

        /// <summary>
        /// This stub sets IsFocused itself and always returns true. In Xamarin.Forms the request
        /// goes to the platform renderer, and Focus returns false when the native control does not
        /// take focus.
        /// </summary>
        public bool Focus()
        {
            if (IsFocused)
                return true;
            SetValueCore(IsFocusedProperty, true, false, true);
            Focused?.Invoke(this, new FocusEventArgs(this, true));
            return true;
        }

        public void Unfocus()
        {
            if (!IsFocused)
                return;
            SetValueCore(IsFocusedProperty, false, false, true);
            Unfocused?.Invoke(this, new FocusEventArgs(this, false));
        }
    }

    public partial class FocusEventArgs : EventArgs
    {
        public FocusEventArgs(VisualElement visualElement, bool isFocused)
        {
            VisualElement = visualElement;
            IsFocused = isFocused;
        }

        public VisualElement VisualElement { get; }
        public bool IsFocused { get; }
    }

    public partial class View : VisualElement
    {
        readonly ElementCollection<IGestureRecognizer> gestureRecognizers;

        public View()
        {
            gestureRecognizers = new ElementCollection<IGestureRecognizer>(this);
        }

        public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create("HorizontalOptions", typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create("VerticalOptions", typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
        public static readonly BindableProperty MarginProperty = BindableProperty.Create("Margin", typeof(Thickness), typeof(View), default(Thickness));

        public LayoutOptions HorizontalOptions { get { return (LayoutOptions)GetValue(HorizontalOptionsProperty); } set { SetValue(HorizontalOptionsProperty, value); } }
        public LayoutOptions VerticalOptions { get { return (LayoutOptions)GetValue(VerticalOptionsProperty); } set { SetValue(VerticalOptionsProperty, value); } }
        public Thickness Margin { get { return (Thickness)GetValue(MarginProperty); } set { SetValue(MarginProperty, value); } }

        public IList<IGestureRecognizer> GestureRecognizers => gestureRecognizers;

        protected internal override IEnumerable<Element> LogicalChildren => gestureRecognizers.OfType<Element>();

        // Text-screen hooks: a plug-in control (e.g. an SVG image with a Clicked event, a swipe-aware layout) overrides these; true = handled.
        public virtual bool OnTap() => false;

        public virtual bool OnSwipe(string direction) => false;

        // What the text screen prints for a control it does not know (null = nothing).
        public virtual string ScreenText => null;
    }

    public interface IGestureRecognizer
    {
    }

    public partial class GestureRecognizer : Element, IGestureRecognizer
    {
    }

    public sealed partial class TapGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TapGestureRecognizer), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(TapGestureRecognizer), null);
        public static readonly BindableProperty NumberOfTapsRequiredProperty = BindableProperty.Create("NumberOfTapsRequired", typeof(int), typeof(TapGestureRecognizer), 1);

        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get { return GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public int NumberOfTapsRequired { get { return (int)GetValue(NumberOfTapsRequiredProperty); } set { SetValue(NumberOfTapsRequiredProperty, value); } }

        public event EventHandler Tapped;

        internal void SendTapped(View sender)
        {
            ICommand cmd = Command;
            if (cmd != null && cmd.CanExecute(CommandParameter))
                cmd.Execute(CommandParameter);
            Tapped?.Invoke(sender, new TappedEventArgs(CommandParameter));
        }
    }

    public partial class TappedEventArgs : EventArgs
    {
        public TappedEventArgs(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; }
    }

    public enum GestureStatus
    {
        Started,
        Running,
        Completed,
        Canceled
    }

    public partial class PanUpdatedEventArgs : EventArgs
    {
        public PanUpdatedEventArgs(GestureStatus type, int gestureId, double totalx, double totaly)
        {
            StatusType = type;
            GestureId = gestureId;
            TotalX = totalx;
            TotalY = totaly;
        }

        public GestureStatus StatusType { get; }
        public int GestureId { get; }
        public double TotalX { get; }
        public double TotalY { get; }
    }

    public partial class PanGestureRecognizer : GestureRecognizer
    {
        public event EventHandler<PanUpdatedEventArgs> PanUpdated;

        internal void SendPan(View sender, double totalX, double totalY)
        {
            PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Started, 1, 0, 0));
            PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Running, 1, totalX, totalY));
            PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Completed, 1, totalX, totalY));
        }
    }

    public interface IAttachedObject
    {
        void AttachTo(BindableObject bindable);
        void DetachFrom(BindableObject bindable);
    }

    public abstract partial class Behavior : BindableObject, IAttachedObject
    {
        internal Behavior(Type associatedType)
        {
            AssociatedType = associatedType;
        }

        protected Type AssociatedType { get; }

        /// <summary>
        /// Behavior&lt;T&gt; casts without checking the type first, so attaching to an object that
        /// is not a T throws InvalidCastException here. Xamarin.Forms checks AssociatedType first
        /// and throws InvalidOperationException instead.
        /// </summary>
        void IAttachedObject.AttachTo(BindableObject bindable) => OnAttachedTo(bindable);

        void IAttachedObject.DetachFrom(BindableObject bindable) => OnDetachingFrom(bindable);

        protected virtual void OnAttachedTo(BindableObject bindable)
        {
        }

        protected virtual void OnDetachingFrom(BindableObject bindable)
        {
        }
    }

    public abstract partial class Behavior<T> : Behavior where T : BindableObject
    {
        protected Behavior() : base(typeof(T))
        {
        }

        protected override void OnAttachedTo(BindableObject bindable)
        {
            base.OnAttachedTo(bindable);
            OnAttachedTo((T)bindable);
        }

        protected override void OnDetachingFrom(BindableObject bindable)
        {
            OnDetachingFrom((T)bindable);
            base.OnDetachingFrom(bindable);
        }

        protected virtual void OnAttachedTo(T bindable)
        {
        }

        protected virtual void OnDetachingFrom(T bindable)
        {
        }
    }

    // A list whose items are attached to (AttachTo/DetachFrom) the owner.
    internal sealed class AttachedCollection<T> : ObservableCollection<T> where T : IAttachedObject
    {
        readonly BindableObject owner;

        public AttachedCollection(BindableObject owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.AttachTo(owner);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            item.DetachFrom(owner);
        }

        protected override void ClearItems()
        {
            foreach (T item in this.ToList())
                item.DetachFrom(owner);
            base.ClearItems();
        }
    }

    // A list whose Element items get the owner as Parent.
    internal class ElementCollection<T> : ObservableCollection<T>, IList<T>
    {
        readonly Element owner;

        public ElementCollection(Element owner)
        {
            this.owner = owner;
        }

        // Children.Insert past the end appends (pages insert at fixed positions into lists still filling up).
        void IList<T>.Insert(int index, T item) => InsertItem(Math.Min(index, Count), item);

        /// <summary>
        /// Only inserts made through IList&lt;T&gt;, the way Children is exposed, have their index
        /// clamped before they reach here: index 5 on a list of 3 items inserts at 3.
        /// Collection&lt;T&gt;.Insert called on a reference typed as this class still throws for an
        /// index past Count, as ObservableCollection does.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            owner.AddChild(item as Element);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            owner.RemoveChild(item as Element);
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            owner.RemoveChild(old as Element);
            owner.AddChild(item as Element);
        }

        protected override void ClearItems()
        {
            List<T> old = this.ToList();
            base.ClearItems();
            foreach (T item in old)
                owner.RemoveChild(item as Element);
        }
    }

    public static partial class ViewExtensions
    {
        /// <summary>
        /// In this stub, length and easing are ignored, the value is set at once, and an already
        /// finished task holding true comes back. The same holds for RotateTo and TranslateTo. In
        /// Xamarin.Forms the property animates over length milliseconds, and the result is true
        /// only when the animation was canceled, so code that reads this result will treat every
        /// call as canceled.
        /// </summary>
        public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null)
        {
            view.Opacity = opacity;
            return Task.FromResult(true);
        }

        public static Task<bool> RotateTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
        {
            view.Rotation = rotation;
            return Task.FromResult(true);
        }

        public static Task<bool> TranslateTo(this VisualElement view, double x, double y, uint length = 250, Easing easing = null)
        {
            view.TranslationX = x;
            view.TranslationY = y;
            return Task.FromResult(true);
        }
    }
}
