// Stand-in for Xamarin.Forms.Internals.NameScope: the x:Name table a XAML load (or a DataTemplate copy) attaches to its root.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms.Internals
{
    public class NameScope
    {
        static readonly ConditionalWeakTable<object, NameScope> scopes = new ConditionalWeakTable<object, NameScope>();
        readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public static NameScope GetNameScope(object bindable)
        {
            return scopes.TryGetValue(bindable, out var scope) ? scope : null;
        }

        public static void SetNameScope(object bindable, NameScope value)
        {
            scopes.AddOrUpdate(bindable, value);
        }

        /// <summary>
        /// A repeated name here replaces the earlier element, whereas Xamarin.Forms' RegisterName
        /// throws an ArgumentException.
        /// </summary>
        public void RegisterName(string name, object scopedElement)
        {
            names[name] = scopedElement;
        }

        public object FindByName(string name)
        {
            return names.TryGetValue(name, out var element) ? element : null;
        }
    }
}
