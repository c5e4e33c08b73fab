// Stand-in for Xamarin.Forms 2.x BindableObject and BindableProperty: the property store, defaults, callbacks, change events, bindings and dynamic resources.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public enum BindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneWayToSource,
        OneTime
    }

    public delegate bool ValidateValueDelegate(BindableObject bindable, object value);
    public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
    public delegate void BindingPropertyChangingDelegate(BindableObject bindable, object oldValue, object newValue);
    public delegate object CoerceValueDelegate(BindableObject bindable, object value);
    public delegate object CreateDefaultValueDelegate(BindableObject bindable);

    public sealed partial class BindableProperty
    {
        public delegate bool ValidateValueDelegate<in TPropertyType>(BindableObject bindable, TPropertyType value);
        public delegate void BindingPropertyChangedDelegate<in TPropertyType>(BindableObject bindable, TPropertyType oldValue, TPropertyType newValue);
        public delegate void BindingPropertyChangingDelegate<in TPropertyType>(BindableObject bindable, TPropertyType oldValue, TPropertyType newValue);
        public delegate TPropertyType CoerceValueDelegate<TPropertyType>(BindableObject bindable, TPropertyType value);

        BindableProperty(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode,
            ValidateValueDelegate validateValue, BindingPropertyChangedDelegate propertyChanged, BindingPropertyChangingDelegate propertyChanging,
            CoerceValueDelegate coerceValue, CreateDefaultValueDelegate defaultValueCreator, bool isReadOnly)
        {
            if (!TryConvert(ref defaultValue, returnType))
                throw new ArgumentException("Default value did not match return type", nameof(defaultValue));
            PropertyName = propertyName;
            ReturnType = returnType;
            DeclaringType = declaringType;
            DefaultValue = defaultValue;
            DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode;
            ValidateValue = validateValue;
            PropertyChanged = propertyChanged;
            PropertyChanging = propertyChanging;
            CoerceValue = coerceValue;
            DefaultValueCreator = defaultValueCreator;
            IsReadOnly = isReadOnly;
        }

        public string PropertyName { get; }
        public Type ReturnType { get; }
        public Type DeclaringType { get; }
        public object DefaultValue { get; }
        public BindingMode DefaultBindingMode { get; }
        public bool IsReadOnly { get; }
        internal ValidateValueDelegate ValidateValue { get; }
        internal BindingPropertyChangedDelegate PropertyChanged { get; }
        internal BindingPropertyChangingDelegate PropertyChanging { get; }
        internal CoerceValueDelegate CoerceValue { get; }
        internal CreateDefaultValueDelegate DefaultValueCreator { get; }

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
            BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
            CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        {
            return new BindableProperty(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue, propertyChanged,
                propertyChanging, coerceValue, defaultValueCreator, false);
        }

        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue,
            BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
            BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
            CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        {
            return Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue, propertyChanged,
                propertyChanging, coerceValue, defaultValueCreator);
        }

        public static BindableProperty Create<TDeclarer, TPropertyType>(Expression<Func<TDeclarer, TPropertyType>> getter, TPropertyType defaultValue,
            BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate<TPropertyType> validateValue = null,
            BindingPropertyChangedDelegate<TPropertyType> propertyChanged = null, BindingPropertyChangingDelegate<TPropertyType> propertyChanging = null,
            CoerceValueDelegate<TPropertyType> coerceValue = null) where TDeclarer : BindableObject
        {
            var member = getter.Body as MemberExpression;
            if (member == null)
                throw new ArgumentException("getter must be a MemberExpression", nameof(getter));
            return new BindableProperty(member.Member.Name, typeof(TPropertyType), typeof(TDeclarer), defaultValue, defaultBindingMode,
                validateValue == null ? null : (b, v) => validateValue(b, (TPropertyType)v),
                propertyChanged == null ? null : (b, o, n) => propertyChanged(b, (TPropertyType)o, (TPropertyType)n),
                propertyChanging == null ? null : (b, o, n) => propertyChanging(b, (TPropertyType)o, (TPropertyType)n),
                coerceValue == null ? null : (b, v) => coerceValue(b, (TPropertyType)v), null, false);
        }

        internal static BindableProperty CreateReadOnlyInternal(string propertyName, Type returnType, Type declaringType, object defaultValue)
        {
            return new BindableProperty(propertyName, returnType, declaringType, defaultValue, BindingMode.OneWayToSource, null, null, null, null, null, true);
        }

        public override string ToString() => PropertyName;

        // Conversion used by SetValue, bindings and setters (numbers, strings, enums, implicit operators, named static members).
        internal static bool TryConvert(ref object value, Type target)
        {
            if (target == typeof(object))
                return true;
            if (value == null)
            {
                // A null for a non-nullable value type becomes that type's default value here,
                // unlike Xamarin.Forms, which rejects the null so that SetValue throws
                // ArgumentException.
                if (target.IsValueType && Nullable.GetUnderlyingType(target) == null)
                    value = Activator.CreateInstance(target);
                return true;
            }
            Type t = Nullable.GetUnderlyingType(target) ?? target;
            if (t.IsInstanceOfType(value))
                return true;
            try
            {
                if (t == typeof(string))
                {
                    value = Convert.ToString(value, CultureInfo.CurrentCulture);
                    return true;
                }
                // Parsing strings into enums, Thickness, Rectangle or named static members is done
                // here by the stub; in Xamarin.Forms, SetValue does not convert strings this way,
                // and such strings are turned into values by XAML type converters.
                if (value is string s)
                {
                    if (t.IsEnum)
                    {
                        value = Enum.Parse(t, s.Trim(), true);
                        return true;
                    }
                    if (t == typeof(Color) && s.Trim().StartsWith("#"))
                    {
                        value = Color.FromHex(s.Trim());
                        return true;
                    }
                    if (t == typeof(Thickness) || t == typeof(Rectangle))
                    {
                        var parts = Array.ConvertAll(s.Split(','), p => double.Parse(p, CultureInfo.InvariantCulture));
                        if (t == typeof(Rectangle))
                            value = new Rectangle(parts[0], parts[1], parts[2], parts[3]);
                        else
                            value = parts.Length == 1 ? new Thickness(parts[0]) : parts.Length == 2 ? new Thickness(parts[0], parts[1]) : new Thickness(parts[0], parts[1], parts[2], parts[3]);
                        return true;
                    }
                    var named = (MemberInfo)t.GetField(s.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)
                        ?? t.GetProperty(s.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                    if (named is FieldInfo f && t.IsAssignableFrom(f.FieldType))
                    {
                        value = f.GetValue(null);
                        return true;
                    }
                    if (named is PropertyInfo p && t.IsAssignableFrom(p.PropertyType))
                    {
                        value = p.GetValue(null);
                        return true;
                    }
                }
                foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == t && m.GetParameters()[0].ParameterType.IsInstanceOfType(value))
                    {
                        value = m.Invoke(null, new[] { value });
                        return true;
                    }
                foreach (var m in value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static))
                    if (m.Name == "op_Implicit" && t.IsAssignableFrom(m.ReturnType))
                    {
                        value = m.Invoke(null, new[] { value });
                        return true;
                    }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
                {
                    value = Convert.ChangeType(value, t, value is string ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture);
                    return true;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is OverflowException || e is IndexOutOfRangeException)
            {
            }
            return false;
        }
    }

    public partial class BindableObject : INotifyPropertyChanged
    {
        internal sealed class Slot
        {
            public object Value;
            public bool IsSet;
            public bool FromStyle;
            public BindingExpression Binding;
            public string DynamicKey;
        }

        readonly Dictionary<BindableProperty, Slot> slots = new Dictionary<BindableProperty, Slot>();
        bool contextInherited;

        public static readonly BindableProperty BindingContextProperty = BindableProperty.Create("BindingContext", typeof(object), typeof(BindableObject), null,
            propertyChanged: (b, o, n) => b.BindingContextChanged_(o, n));

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        public event EventHandler BindingContextChanged;

        public object BindingContext
        {
            get { return GetValue(BindingContextProperty); }
            set { SetValue(BindingContextProperty, value); }
        }

        internal Slot GetSlot(BindableProperty property, bool create)
        {
            if (!slots.TryGetValue(property, out Slot slot) && create)
                slots[property] = slot = new Slot();
            return slot;
        }

        internal IEnumerable<KeyValuePair<BindableProperty, Slot>> Slots => new List<KeyValuePair<BindableProperty, Slot>>(slots);

        public object GetValue(BindableProperty property)
        {
            if (property == null)
                throw new ArgumentNullException(nameof(property));
            Slot slot = GetSlot(property, false);
            if (slot != null && slot.IsSet)
                return slot.Value;
            if (property.DefaultValueCreator != null)
            {
                slot = GetSlot(property, true);
                slot.Value = property.DefaultValueCreator(this);
                slot.IsSet = true;
                return slot.Value;
            }
            return property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            // IsReadOnly is not checked in this stub, unlike Xamarin.Forms, whose SetValue throws
            // InvalidOperationException for a read-only property.
            if (property == null)
                throw new ArgumentNullException(nameof(property));
            Slot slot = GetSlot(property, false);
            if (slot != null)
            {
                if (slot.Binding != null && slot.Binding.Mode != BindingMode.TwoWay && slot.Binding.Mode != BindingMode.OneWayToSource)
                {
                    slot.Binding.Unapply();
                    slot.Binding = null;
                }
                slot.DynamicKey = null;
            }
            if (property == BindingContextProperty)
                contextInherited = false;
            SetValueCore(property, value, false, false);
        }

        internal void SetValueCore(BindableProperty property, object value, bool fromStyle, bool fromBinding)
        {
            if (!BindableProperty.TryConvert(ref value, property.ReturnType))
                throw new ArgumentException($"Value of type {value.GetType()} is not assignable to {property.PropertyName} ({property.ReturnType})");
            if (property.ValidateValue != null && !property.ValidateValue(this, value))
                throw new ArgumentException($"Value was an invalid value for {property.PropertyName}", nameof(value));
            if (property.CoerceValue != null)
                value = property.CoerceValue(this, value);
            Slot slot = GetSlot(property, true);
            if (fromStyle && slot.IsSet && !slot.FromStyle)
                return;
            object old = GetValue(property);
            bool same = Equals(old, value);
            if (!same)
            {
                property.PropertyChanging?.Invoke(this, old, value);
                OnPropertyChanging(property.PropertyName);
            }
            slot.Value = value;
            slot.IsSet = true;
            slot.FromStyle = fromStyle;
            // As Xamarin.Forms does: a TwoWay binding updates its source before PropertyChanged is raised.
            if (!same && !fromBinding && slot.Binding != null)
                slot.Binding.UpdateSource();
            if (!same)
            {
                OnPropertyChanged(property.PropertyName);
                property.PropertyChanged?.Invoke(this, old, value);
            }
        }

        public void ClearValue(BindableProperty property)
        {
            Slot slot = GetSlot(property, false);
            if (slot == null || !slot.IsSet)
                return;
            object old = slot.Value;
            // Unlike Xamarin.Forms, this stub raises both PropertyChanging notifications even when
            // the old value already equals the default. It also always takes DefaultValue, never
            // DefaultValueCreator, as the value after clearing.
            property.PropertyChanging?.Invoke(this, old, property.DefaultValue);
            OnPropertyChanging(property.PropertyName);
            slot.IsSet = false;
            slot.FromStyle = false;
            slot.Value = null;
            if (!Equals(old, property.DefaultValue))
            {
                OnPropertyChanged(property.PropertyName);
                property.PropertyChanged?.Invoke(this, old, property.DefaultValue);
            }
        }

        public bool IsSet(BindableProperty property)
        {
            Slot slot = GetSlot(property, false);
            return slot != null && slot.IsSet;
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            if (targetProperty == null)
                throw new ArgumentNullException(nameof(targetProperty));
            if (binding == null)
                throw new ArgumentNullException(nameof(binding));
            RemoveBinding(targetProperty);
            Slot slot = GetSlot(targetProperty, true);
            slot.DynamicKey = null;
            // Only Binding is accepted by this stub: any other BindingBase makes this cast throw
            // InvalidCastException.
            slot.Binding = new BindingExpression(this, targetProperty, (Binding)binding);
            slot.Binding.Apply();
        }

        public void SetBinding(BindableProperty targetProperty, string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null,
            string stringFormat = null)
        {
            SetBinding(targetProperty, new Binding(path, mode, converter, null, stringFormat));
        }

        public void RemoveBinding(BindableProperty property)
        {
            Slot slot = GetSlot(property, false);
            if (slot?.Binding == null)
                return;
            slot.Binding.Unapply();
            slot.Binding = null;
        }

        protected void SetDynamicResourceCore(BindableProperty property, string key)
        {
            RemoveBinding(property);
            GetSlot(property, true).DynamicKey = key;
            ResolveDynamicResource(property, key);
        }

        internal virtual void ResolveDynamicResource(BindableProperty property, string key)
        {
        }

        public static void SetInheritedBindingContext(BindableObject bindable, object value)
        {
            if (bindable.IsSet(BindingContextProperty) && !bindable.contextInherited)
                return;
            if (bindable.IsSet(BindingContextProperty) && ReferenceEquals(bindable.BindingContext, value))
                return;
            bindable.contextInherited = true;
            bindable.SetValueCore(BindingContextProperty, value, false, true);
        }

        internal bool HasInheritedOrNoContext => !IsSet(BindingContextProperty) || contextInherited;

        void BindingContextChanged_(object oldContext, object newContext)
        {
            foreach (var pair in Slots)
                if (pair.Value.Binding != null && pair.Key != BindingContextProperty)
                    pair.Value.Binding.Apply();
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged()
        {
            BindingContextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        protected void UnapplyBindings()
        {
            foreach (var pair in Slots)
                pair.Value.Binding?.Unapply();
        }
    }
}
