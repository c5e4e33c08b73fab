// Stand-in for Xamarin.Forms.Xaml's run-time loader: LoadFromXaml builds the element tree of a .xaml embedded resource onto its root.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Xaml
{
    public static class Extensions
    {
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            Internals.XamlLoader.Load(view, callingType);
            return view;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlFilePathAttribute : Attribute
    {
        public XamlFilePathAttribute(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }
    }

    /// <summary>
    /// This exception carries only a message and an inner exception. The Xamarin.Forms
    /// XamlParseException also takes an IXmlLineInfo and reports the line and column of the failing
    /// element, so errors raised here give no position in the XAML.
    /// </summary>
    public class XamlParseException : Exception
    {
        public XamlParseException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}

namespace Xamarin.Forms.Xaml.Internals
{
    public static class XamlLoader
    {
        const string XNs = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        static readonly Dictionary<Assembly, Dictionary<string, string>> xamlByClass = new Dictionary<Assembly, Dictionary<string, string>>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>When set and answering non-null, gives the XAML text of a type instead of the embedded resource.</summary>
        public static Func<Type, string> XamlFileProvider { get; set; }

        internal static void Load(object view, Type callingType)
        {
            var xaml = XamlFileProvider?.Invoke(callingType) ?? FindXaml(callingType)
                ?? throw new XamlParseException("No embedded XAML resource has x:Class=\"" + callingType.FullName + "\"");
            var builder = new Builder(view, callingType.Assembly, new List<object>());
            try
            {
                builder.Populate(view, XDocument.Parse(xaml).Root);
                builder.Finish(view);
            }
            catch (Exception e)
            {
                var cause = (e as TargetInvocationException)?.InnerException ?? e;
                throw new XamlParseException("Loading the XAML of " + callingType.FullName + ": " + cause.Message, cause);
            }
        }

        static string FindXaml(Type type)
        {
            lock (xamlByClass)
            {
                if (!xamlByClass.TryGetValue(type.Assembly, out var map))
                {
                    xamlByClass[type.Assembly] = map = new Dictionary<string, string>();
                    foreach (var name in type.Assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)))
                    {
                        using (var reader = new StreamReader(type.Assembly.GetManifestResourceStream(name)))
                        {
                            var text = reader.ReadToEnd();
                            using (var xml = XmlReader.Create(new StringReader(text)))
                            {
                                xml.MoveToContent();
                                var cls = xml.GetAttribute("Class", XNs);
                                if (cls != null && !map.ContainsKey(cls))
                                    map[cls] = text;
                            }
                        }
                    }
                }
                return map.TryGetValue(type.FullName, out var xaml) ? xaml : null;
            }
        }

        // XF element names resolve in this assembly's Xamarin.Forms namespace, clr-namespace ones in any loaded or referenced assembly
        // (the assembly= part names the original project's assemblies, which are merged here).
        static Type FindType(string fullName, Assembly local)
        {
            lock (types)
            {
                if (types.TryGetValue(fullName, out var found))
                    return found;
                var candidates = new List<Assembly> { typeof(XamlLoader).Assembly, local };
                foreach (var reference in local.GetReferencedAssemblies())
                {
                    try { candidates.Add(Assembly.Load(reference)); }
                    catch (Exception) { }
                }
                candidates.AddRange(AppDomain.CurrentDomain.GetAssemblies());
                found = candidates.Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
                if (found != null)
                    types[fullName] = found;
                return found;
            }
        }

        static T Member<T>(Type type, Func<Type, T> get) where T : class
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var m = get(t);
                if (m != null)
                    return m;
            }
            return null;
        }

        const BindingFlags DeclaredStatic = BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly;
        const BindingFlags DeclaredInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        static BindableProperty FindBindableProperty(Type type, string name)
        {
            return Member(type, t => t.GetField(name + "Property", DeclaredStatic))?.GetValue(null) as BindableProperty;
        }

        static PropertyInfo FindProperty(Type type, string name)
        {
            return Member(type, t => t.GetProperties(DeclaredInstance).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0));
        }

        /// <summary>One {Markup Positional, Name=Value} expression.</summary>
        sealed class Markup
        {
            public string Name;
            public string Positional;
            public Dictionary<string, string> Named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            /// <summary>
            /// Parsing here is flat. The body is split on commas, and outer braces are trimmed from
            /// the whole text. A nested extension such as Converter={StaticResource x} is therefore
            /// not evaluated and can be cut apart. Xamarin.Forms parses nested markup extensions
            /// and evaluates each one.
            /// </summary>
            public static Markup Parse(string text)
            {
                if (!text.StartsWith("{", StringComparison.Ordinal) || text.StartsWith("{}", StringComparison.Ordinal))
                    return null;
                var body = text.Trim().TrimStart('{').TrimEnd('}').Trim();
                var space = body.IndexOfAny(new[] { ' ', '\t' });
                var markup = new Markup { Name = space < 0 ? body : body.Substring(0, space) };
                markup.Name = markup.Name.Substring(markup.Name.IndexOf(':') + 1);
                foreach (var part in (space < 0 ? "" : body.Substring(space + 1)).Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                {
                    var eq = part.IndexOf('=');
                    if (eq < 0)
                        markup.Positional = part;
                    else
                        markup.Named[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
                }
                return markup;
            }

            public string Get(string name)
            {
                return Named.TryGetValue(name, out var v) ? v : Positional;
            }
        }

        /// <summary>Builds one XAML document (or one DataTemplate's copy) onto objects; the root owns the event handlers.</summary>
        sealed class Builder
        {
            readonly object root;
            readonly Assembly local;
            readonly List<object> parents;
            readonly NameScope scope = new NameScope();
            readonly List<Action> deferred = new List<Action>();

            public Builder(object root, Assembly local, List<object> parents)
            {
                this.root = root;
                this.local = local;
                this.parents = parents;
            }

            public void Finish(object scopeOwner)
            {
                NameScope.SetNameScope(scopeOwner, scope);
                foreach (var action in deferred)
                    action();
            }

            Type ResolveType(XName name, bool required = true)
            {
                var ns = name.NamespaceName;
                Type type = null;
                // Only these five x: primitives resolve in this stub. Any other local name in the
                // x: namespace gives null, so Create throws. Xamarin.Forms also accepts the other
                // XAML 2009 language types, such as x:Int64, x:Single, x:Char, x:TimeSpan and
                // x:Array.
                if (ns == XNs)
                    type = name.LocalName == "Double" ? typeof(double) : name.LocalName == "String" ? typeof(string)
                        : name.LocalName == "Int32" ? typeof(int) : name.LocalName == "Boolean" ? typeof(bool) : name.LocalName == "Object" ? typeof(object) : null;
                else if (ns == FormsNs)
                    type = FindType("Xamarin.Forms." + name.LocalName, local);
                else if (ns.StartsWith("clr-namespace:", StringComparison.Ordinal))
                    type = FindType(ns.Substring("clr-namespace:".Length).Split(';')[0].Trim() + "." + name.LocalName, local);
                if (type == null && required)
                    throw new XamlParseException("Type " + name.LocalName + " not found in xmlns " + ns);
                return type;
            }

            // "prefix:Name" or "Name" (default xmlns) as used by TargetType and MergedWith.
            Type ResolveTypeName(string text, XElement context)
            {
                var colon = text.IndexOf(':');
                var ns = colon < 0 ? context.GetDefaultNamespace() : context.GetNamespaceOfPrefix(text.Substring(0, colon));
                return ResolveType((ns ?? XNamespace.None) + text.Substring(colon + 1).Trim());
            }

            public object Create(XElement e)
            {
                var type = ResolveType(e.Name);
                object obj;
                if (type == typeof(DataTemplate) && e.HasElements)
                {
                    var content = e.Elements().First();
                    var snapshot = parents.ToList();
                    obj = new DataTemplate(() =>
                    {
                        var builder = new Builder(root, local, snapshot.ToList());
                        var item = builder.Create(content);
                        builder.Finish(item);
                        return item;
                    });
                }
                else if (!e.HasElements && (type == typeof(string) || !string.IsNullOrWhiteSpace(e.Value)))
                    obj = Convert(e.Value.Trim(), type, e);
                else if (type.GetConstructor(Type.EmptyTypes) == null && e.Attribute("TargetType") != null)
                    obj = Activator.CreateInstance(type, ResolveTypeName(e.Attribute("TargetType").Value, e));
                else
                    obj = Activator.CreateInstance(type, true);
                if (!(obj is DataTemplate) || obj is DataTemplateSelector)
                    Populate(obj, e);
                return obj;
            }

            public void Populate(object obj, XElement e)
            {
                parents.Add(obj);
                foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration))
                {
                    if (a.Name.NamespaceName == XNs)
                    {
                        if (a.Name.LocalName == "Name")
                        {
                            scope.RegisterName(a.Value, obj);
                            if (obj is Element element)
                                element.StyleId = a.Value;
                        }
                    }
                    else if (obj is Setter setter)
                        SetSetter(setter, a.Name.LocalName, a.Value, e);
                    else if (!(a.Name.LocalName == "TargetType" && obj is Style))
                        SetAttribute(obj, a, e);
                }
                foreach (var child in e.Elements())
                {
                    var dot = child.Name.LocalName.IndexOf('.');
                    if (dot > 0)
                        AssignChildren(obj, child.Name.LocalName.Substring(dot + 1), child.Elements());
                    else if (obj is ResourceDictionary dictionary)
                        AddResource(dictionary, child);
                    else
                        AssignChildren(obj, ContentPropertyName(obj.GetType()), new[] { child });
                }
                parents.RemoveAt(parents.Count - 1);
            }

            void AddResource(ResourceDictionary dictionary, XElement child)
            {
                var value = Create(child);
                var key = (string)child.Attribute(XName.Get("Key", XNs)) ?? throw new XamlParseException("Resource " + child.Name.LocalName + " has no x:Key");
                dictionary.Add(key, value);
            }

            static string ContentPropertyName(Type type)
            {
                var attribute = type.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().Name == "ContentPropertyAttribute");
                if (attribute != null)
                    return (string)attribute.GetType().GetProperty("Name").GetValue(attribute);
                return new[] { "Content", "Children", "View", "Setters" }.FirstOrDefault(n => FindProperty(type, n) != null)
                    ?? throw new XamlParseException(type.Name + " takes no content");
            }

            // Property elements and content: a value the property takes is set, anything else is added to the collection it holds.
            void AssignChildren(object obj, string name, IEnumerable<XElement> children)
            {
                var property = FindProperty(obj.GetType(), name) ?? throw new XamlParseException("No property " + name + " on " + obj.GetType().Name);
                foreach (var child in children)
                {
                    if (property.CanWrite && ResolveType(child.Name, false) is Type t && property.PropertyType.IsAssignableFrom(t))
                    {
                        SetValue(obj, null, name, Create(child), child);
                        continue;
                    }
                    var collection = property.GetValue(obj);
                    if (collection is ResourceDictionary dictionary)
                        AddResource(dictionary, child);
                    else if (collection is IList list)
                        list.Add(Create(child));
                    else if (collection != null && collection.GetType().GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1) is MethodInfo add)
                        add.Invoke(collection, new[] { Create(child) });
                    else
                        SetValue(obj, null, name, Create(child), child);
                }
            }

            void SetAttribute(object obj, XAttribute a, XElement e)
            {
                var name = a.Name.LocalName;
                Type owner = null;
                var dot = name.IndexOf('.');
                if (dot > 0)
                {
                    var ns = a.Name.Namespace == XNamespace.None ? e.GetDefaultNamespace() : a.Name.Namespace;
                    owner = ResolveType(ns + name.Substring(0, dot));
                    name = name.Substring(dot + 1);
                    if (owner.IsInstanceOfType(obj))
                        owner = null;
                }
                var markup = Markup.Parse(a.Value);
                var evt = owner == null && markup == null ? obj.GetType().GetEvent(name) : null;
                if (evt != null)
                    AddHandler(obj, evt, a.Value);
                else if (markup == null)
                    SetValue(obj, owner, name, a.Value, e);
                else
                    ApplyMarkup(obj, owner, name, markup, e);
            }

            void AddHandler(object obj, EventInfo evt, string methodName)
            {
                var count = evt.EventHandlerType.GetMethod("Invoke").GetParameters().Length;
                var method = Member(root.GetType(), t => t.GetMethods(DeclaredInstance).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == count))
                    ?? throw new XamlParseException("No method " + methodName + " on " + root.GetType().Name + " for " + evt.Name);
                evt.AddEventHandler(obj, Delegate.CreateDelegate(evt.EventHandlerType, root, method));
            }

            void ApplyMarkup(object obj, Type owner, string name, Markup markup, XElement e)
            {
                switch (markup.Name)
                {
                    case "Binding":
                        // Only Path and Mode reach the Binding built here. Other Binding settings,
                        // such as Converter, ConverterParameter, StringFormat and Source, are
                        // silently ignored. Xamarin.Forms applies them.
                        var mode = markup.Named.TryGetValue("Mode", out var m) ? (BindingMode)Enum.Parse(typeof(BindingMode), m) : BindingMode.Default;
                        ((BindableObject)obj).SetBinding(RequireBindableProperty(obj, owner, name), new Binding(markup.Get("Path") ?? ".", mode));
                        break;
                    case "DynamicResource":
                        ((Element)obj).SetDynamicResource(RequireBindableProperty(obj, owner, name), markup.Get("Key"));
                        break;
                    case "StaticResource":
                        SetValue(obj, owner, name, FindResource(markup.Get("Key")), e);
                        break;
                    case "ConstraintExpression":
                        deferred.Add(() => SetValue(obj, owner, name, MakeConstraint(markup), e));
                        break;
                    // Any extension other than the four above throws here. Xamarin.Forms also
                    // handles, for example, x:Static, x:Reference, x:Null, x:Type, TemplateBinding
                    // and OnPlatform.
                    default:
                        throw new XamlParseException("Unknown markup extension " + markup.Name);
                }
            }

            BindableProperty RequireBindableProperty(object obj, Type owner, string name)
            {
                return FindBindableProperty(owner ?? obj.GetType(), name)
                    ?? throw new XamlParseException((owner ?? obj.GetType()).Name + "." + name + " is not a bindable property");
            }

            Constraint MakeConstraint(Markup markup)
            {
                double Number(string key, double fallback) => markup.Named.TryGetValue(key, out var v) ? double.Parse(v, CultureInfo.InvariantCulture) : fallback;
                var factor = Number("Factor", 1);
                var constant = Number("Constant", 0);
                markup.Named.TryGetValue("Property", out var property);
                double Read(object target) => property == null ? 0 : System.Convert.ToDouble(FindProperty(target.GetType(), property).GetValue(target), CultureInfo.InvariantCulture);
                switch (markup.Named.TryGetValue("Type", out var type) ? type : "Undefined")
                {
                    case "Constant":
                        return Constraint.Constant(constant);
                    case "RelativeToParent":
                        return Constraint.RelativeToParent(parent => Read(parent) * factor + constant);
                    case "RelativeToView":
                        var view = (View)scope.FindByName(markup.Named["ElementName"]);
                        return Constraint.RelativeToView(view, (parent, v) => Read(v) * factor + constant);
                    default:
                        throw new XamlParseException("ConstraintExpression needs a Type");
                }
            }

            object FindResource(string key)
            {
                for (var i = parents.Count - 1; i >= 0; i--)
                {
                    var dictionary = parents[i] as ResourceDictionary ?? FindProperty(parents[i].GetType(), "Resources")?.GetValue(parents[i]) as ResourceDictionary;
                    if (dictionary != null && dictionary.TryGetValue(key, out var value))
                        return value;
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                throw new XamlParseException("StaticResource not found for key " + key);
            }

            // Setter: Property names a bindable property of the enclosing Style's TargetType; Value converts to that property's type.
            void SetSetter(Setter setter, string name, string text, XElement e)
            {
                var style = parents.LastOrDefault(p => p is Style) as Style ?? throw new XamlParseException("Setter outside a Style");
                if (name == "Property")
                {
                    setter.Property = FindBindableProperty(style.TargetType, text)
                        ?? throw new XamlParseException("No bindable property " + text + " on " + style.TargetType.Name);
                    return;
                }
                var markup = Markup.Parse(text);
                if (markup?.Name == "DynamicResource")
                    setter.Value = new DynamicResource(markup.Get("Key"));
                else
                    setter.Value = Convert(markup?.Name == "StaticResource" ? FindResource(markup.Get("Key")) : text, setter.Property.ReturnType, e);
            }

            void SetValue(object obj, Type owner, string name, object value, XElement e)
            {
                var type = owner ?? obj.GetType();
                var bp = FindBindableProperty(type, name);
                if (owner != null)
                {
                    var set = owner.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static);
                    if (set != null && set.GetParameters().Length == 2)
                    {
                        set.Invoke(null, new[] { obj, Convert(value, set.GetParameters()[1].ParameterType, e) });
                        return;
                    }
                }
                var property = owner == null ? FindProperty(type, name) : null;
                if (bp != null && obj is BindableObject bindable)
                    bindable.SetValue(bp, Convert(value, bp.ReturnType, e));
                else if (property != null && property.CanWrite)
                    property.SetValue(obj, Convert(value, property.PropertyType, e));
                else
                    throw new XamlParseException("No settable property " + name + " on " + type.Name);
            }

            object Convert(object value, Type type, XElement e)
            {
                type = Nullable.GetUnderlyingType(type) ?? type;
                if (value == null || type.IsInstanceOfType(value))
                    return value;
                if (!(value is string text))
                    return value is IConvertible && type.IsPrimitive ? System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture) : value;
                text = text.Trim();
                if (type.IsEnum)
                    return Enum.Parse(type, text.Replace('|', ','), true);
                if (type == typeof(double) && text.Length > 0 && char.IsLetter(text[0]) && Enum.TryParse<NamedSize>(text, out var size))
                    return Device.GetNamedSize(size, typeof(Label));
                if (type.IsPrimitive || type == typeof(decimal))
                    return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                if (type == typeof(Type))
                    return ResolveTypeName(text, e);
                var numbers = text.Split(',').Select(n => double.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : double.NaN).ToArray();
                // A Color converts here only from "#" hex text or from a static field or property
                // name such as White. Xamarin.Forms' color converter also accepts functional forms
                // such as rgb(...) and hsl(...), which throw in this stub.
                if (type == typeof(Color) && text.StartsWith("#", StringComparison.Ordinal))
                    return Color.FromHex(text);
                if (type == typeof(Thickness))
                    return numbers.Length == 1 ? new Thickness(numbers[0]) : numbers.Length == 2 ? new Thickness(numbers[0], numbers[1]) : new Thickness(numbers[0], numbers[1], numbers[2], numbers[3]);
                if (type == typeof(Rectangle))
                    return new Rectangle(numbers[0], numbers[1], numbers[2], numbers[3]);
                if (type == typeof(GridLength))
                {
                    if (text.Equals("Auto", StringComparison.OrdinalIgnoreCase))
                        return GridLength.Auto;
                    if (text.EndsWith("*", StringComparison.Ordinal))
                        return new GridLength(text.Length == 1 ? 1 : double.Parse(text.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star);
                    return new GridLength(numbers[0]);
                }
                // Named values (Color.White, LayoutOptions.Center, Keyboard.Email), then a string conversion (ImageSource).
                var named = type.GetField(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)?.GetValue(null)
                    ?? type.GetProperty(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)?.GetValue(null);
                if (named != null && type.IsInstanceOfType(named))
                    return named;
                if (type.IsAssignableFrom(typeof(FileImageSource)))
                    return ImageSource.FromFile(text);
                var implicitOp = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == type && m.GetParameters()[0].ParameterType == typeof(string));
                if (implicitOp != null)
                    return implicitOp.Invoke(null, new object[] { text });
                throw new XamlParseException("Cannot convert \"" + text + "\" to " + type.Name);
            }
        }
    }
}
