// Stand-in for Xamarin.Forms 2.x bindings and resources: Binding (path, mode, converter, string format), ResourceDictionary (MergedWith), Style (BasedOn, BaseResourceKey) and Setter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Xamarin.Forms
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract partial class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
    }

    public sealed partial class Binding : BindingBase
    {
        public Binding()
        {
        }

        public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null,
            string stringFormat = null, object source = null)
        {
            // Null or blank paths are accepted here and bind to the source itself, unlike
            // Xamarin.Forms, whose constructor throws ArgumentNullException or ArgumentException
            // for them.
            Path = path;
            Mode = mode;
            Converter = converter;
            ConverterParameter = converterParameter;
            StringFormat = stringFormat;
            Source = source;
        }

        public string Path { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object Source { get; set; }
    }

    // One applied binding: follows the path on the source (BindingContext or Binding.Source) and listens to INotifyPropertyChanged along it.
    internal sealed class BindingExpression
    {
        readonly BindableObject target;
        readonly BindableProperty property;
        readonly Binding binding;
        readonly string[] parts;
        readonly List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>> listeners = new List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>>();
        bool updatingSource;

        public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
        {
            this.target = target;
            this.property = property;
            this.binding = binding;
            string path = (binding.Path ?? ".").Trim();
            parts = path == "." || path.Length == 0 ? new string[0] : path.Split('.');
        }

        public BindingMode Mode => binding.Mode == BindingMode.Default ? property.DefaultBindingMode : binding.Mode;

        object Source => binding.Source ?? target.BindingContext;

        public void Apply()
        {
            Unapply();
            object source = Source;
            if (source == null)
                return;
            object current = source;
            for (int i = 0; i < parts.Length && current != null; i++)
            {
                // OneWayToSource: a change of the source's own property does not flow back into it
                if (Mode != BindingMode.OneTime && !(Mode == BindingMode.OneWayToSource && i == parts.Length - 1) && current is INotifyPropertyChanged npc)
                {
                    string name = parts[i].Trim();
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                            UiThread.RunOrPost(Apply);
                    };
                    npc.PropertyChanged += handler;
                    listeners.Add(new KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>(npc, handler));
                }
                if (i == parts.Length - 1)
                    break;
                current = GetMember(current, parts[i].Trim());
            }
            if (Mode == BindingMode.OneWayToSource)
            {
                UpdateSource();
                return;
            }
            if (updatingSource || current == null)
                return;
            object value = current;
            if (parts.Length > 0)
            {
                PropertyInfo pi = FindProperty(current.GetType(), parts[parts.Length - 1].Trim());
                if (pi == null || pi.GetIndexParameters().Length > 0)
                    return;
                value = pi.GetValue(current);
            }
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, property.ReturnType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
            if (binding.StringFormat != null)
                value = string.Format(binding.StringFormat, value);
            if (!BindableProperty.TryConvert(ref value, property.ReturnType))
                return;
            target.SetValueCore(property, value, false, true);
        }

        public void UpdateSource()
        {
            if (Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource)
                return;
            object current = Source;
            for (int i = 0; i < parts.Length - 1 && current != null; i++)
                current = GetMember(current, parts[i].Trim());
            if (current == null || parts.Length == 0)
                return;
            PropertyInfo pi = FindProperty(current.GetType(), parts[parts.Length - 1].Trim());
            if (pi == null || !pi.CanWrite)
                return;
            object value = target.GetValue(property);
            if (binding.Converter != null)
                value = binding.Converter.ConvertBack(value, pi.PropertyType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
            if (!BindableProperty.TryConvert(ref value, pi.PropertyType))
                return;
            updatingSource = true;
            try
            {
                pi.SetValue(current, value);
            }
            finally
            {
                updatingSource = false;
            }
        }

        public void Unapply()
        {
            foreach (var pair in listeners)
                pair.Key.PropertyChanged -= pair.Value;
            listeners.Clear();
        }

        /// <summary>
        /// Indexer steps such as Items[0] match no property here and so yield null, unlike
        /// Xamarin.Forms, which resolves indexers in binding paths.
        /// </summary>
        static object GetMember(object obj, string name)
        {
            PropertyInfo pi = FindProperty(obj.GetType(), name);
            return pi == null || pi.GetIndexParameters().Length > 0 ? null : pi.GetValue(obj);
        }

        static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo pi = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null)
                    return pi;
            }
            foreach (Type i in type.GetInterfaces())
            {
                PropertyInfo pi = i.GetProperty(name);
                if (pi != null)
                    return pi;
            }
            return null;
        }
    }

    public partial class ResourceDictionary : IDictionary<string, object>
    {
        static readonly Dictionary<Type, ResourceDictionary> mergedInstances = new Dictionary<Type, ResourceDictionary>();
        readonly Dictionary<string, object> inner = new Dictionary<string, object>();
        Type mergedWith;
        ResourceDictionary mergedInstance;

        internal event EventHandler ValuesChanged;

        public Type MergedWith
        {
            get { return mergedWith; }
            set
            {
                if (value != null && !typeof(ResourceDictionary).IsAssignableFrom(value))
                    throw new ArgumentException("MergedWith should inherit from ResourceDictionary");
                mergedWith = value;
                if (mergedInstance != null)
                    mergedInstance.ValuesChanged -= OnMergedChanged;
                mergedInstance = null;
                if (value != null)
                {
                    lock (mergedInstances)
                        if (!mergedInstances.TryGetValue(value, out mergedInstance))
                            mergedInstances[value] = mergedInstance = (ResourceDictionary)Activator.CreateInstance(value);
                    mergedInstance.ValuesChanged += OnMergedChanged;
                }
                OnValuesChanged();
            }
        }

        void OnMergedChanged(object sender, EventArgs e) => OnValuesChanged();

        void OnValuesChanged() => ValuesChanged?.Invoke(this, EventArgs.Empty);

        public object this[string key]
        {
            get
            {
                if (TryGetValue(key, out object value))
                    return value;
                throw new KeyNotFoundException($"The resource '{key}' is not present in the dictionary.");
            }
            set
            {
                inner[key] = value;
                OnValuesChanged();
            }
        }

        public void Add(string key, object value)
        {
            inner.Add(key, value);
            OnValuesChanged();
        }

        public bool TryGetValue(string key, out object value)
        {
            if (inner.TryGetValue(key, out value))
                return true;
            if (mergedInstance != null)
                return mergedInstance.TryGetValue(key, out value);
            return false;
        }

        public bool ContainsKey(string key) => inner.ContainsKey(key);

        public bool Remove(string key)
        {
            bool removed = inner.Remove(key);
            if (removed)
                OnValuesChanged();
            return removed;
        }

        public void Clear()
        {
            inner.Clear();
            OnValuesChanged();
        }

        public int Count => inner.Count;
        public ICollection<string> Keys => inner.Keys;
        public ICollection<object> Values => inner.Values;
        bool ICollection<KeyValuePair<string, object>>.IsReadOnly => false;
        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item) => Add(item.Key, item.Value);
        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item) => ((ICollection<KeyValuePair<string, object>>)inner).Contains(item);
        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int index) => ((ICollection<KeyValuePair<string, object>>)inner).CopyTo(array, index);
        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item) => Remove(item.Key);
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => inner.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => inner.GetEnumerator();
    }

    public sealed partial class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
    }

    public sealed partial class Style
    {
        public Style(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; }
        public IList<Setter> Setters { get; } = new List<Setter>();
        public Style BasedOn { get; set; }
        public string BaseResourceKey { get; set; }
        public bool ApplyToDerivedTypes { get; set; }
        public bool CanCascade { get; set; }

        IEnumerable<Setter> AllSetters(BindableObject target, int depth)
        {
            Style baseStyle = BasedOn;
            if (baseStyle == null && BaseResourceKey != null && target is Element element && element.TryFindResource(BaseResourceKey, out object found))
                baseStyle = found as Style;
            if (baseStyle != null && depth < 16)
                foreach (Setter s in baseStyle.AllSetters(target, depth + 1))
                    yield return s;
            foreach (Setter s in Setters)
                yield return s;
        }

        internal void Apply(BindableObject target)
        {
            foreach (Setter setter in AllSetters(target, 0))
            {
                if (setter.Property == null)
                    continue;
                object value = setter.Value;
                // In this stub a DynamicResource value is looked up only once, when the style is
                // applied, and a missing key leaves the property untouched. Xamarin.Forms instead
                // keeps such a setter linked to the key, so later changes of the resource still
                // reach the property.
                if (value is Internals.DynamicResource dynamic && !(target is Element element && element.TryFindResource(dynamic.Key, out value)))
                    continue;
                target.SetValueCore(setter.Property, value, true, false);
            }
        }

        internal void Unapply(BindableObject target)
        {
            foreach (Setter setter in AllSetters(target, 0))
            {
                var slot = setter.Property == null ? null : target.GetSlot(setter.Property, false);
                if (slot != null && slot.FromStyle)
                    target.ClearValue(setter.Property);
            }
        }
    }
}

namespace Xamarin.Forms.Internals
{
    // A {DynamicResource} used as a Setter value: resolved from the target's resources when the style is applied.
    public partial class DynamicResource
    {
        public DynamicResource(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
