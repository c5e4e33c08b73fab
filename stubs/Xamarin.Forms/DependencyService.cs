// Stand-in for Xamarin.Forms 2.x DependencyService: finds [assembly: Dependency(typeof(X))] in the loaded assemblies (at Forms.Init and again for assemblies loaded later), plus Register<T>.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public partial class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType)
        {
            Implementor = implementorType;
        }

        internal Type Implementor { get; }
    }

    public enum DependencyFetchTarget
    {
        GlobalInstance,
        NewInstance
    }

    public static partial class DependencyService
    {
        static readonly object gate = new object();
        static readonly List<Type> implementors = new List<Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<Type, object> globalInstances = new Dictionary<Type, object>();

        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            Type impl;
            lock (gate)
            {
                impl = Find(typeof(T));
                if (impl == null)
                {
                    Scan();
                    impl = Find(typeof(T));
                }
                if (impl == null)
                    return null;
                if (fetchTarget == DependencyFetchTarget.GlobalInstance)
                {
                    if (!globalInstances.TryGetValue(impl, out object instance))
                        globalInstances[impl] = instance = Activator.CreateInstance(impl, true);
                    return (T)instance;
                }
            }
            return (T)Activator.CreateInstance(impl, true);
        }

        public static void Register<T>() where T : class => Register(typeof(T));

        public static void Register<T, TImpl>() where T : class where TImpl : class, T => Register(typeof(TImpl));

        static void Register(Type implementor)
        {
            lock (gate)
                if (!implementors.Contains(implementor))
                    implementors.Add(implementor);
        }

        static Type Find(Type service) => implementors.FirstOrDefault(service.IsAssignableFrom);

        // Looks at every loaded assembly not looked at before.
        internal static void Scan()
        {
            lock (gate)
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (!scanned.Add(assembly) || assembly.IsDynamic)
                        continue;
                    try
                    {
                        foreach (DependencyAttribute attribute in assembly.GetCustomAttributes<DependencyAttribute>())
                            if (!implementors.Contains(attribute.Implementor))
                                implementors.Add(attribute.Implementor);
                    }
                    catch (Exception)
                    {
                    }
                }
        }
    }
}
