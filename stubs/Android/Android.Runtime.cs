// Stand-in for Mono.Android's Android.Runtime and Java.Interop: the JNI bridge to a Java VM (none here: handles and ids are non-zero, calls return zero/null).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public readonly struct JValue
    {
        readonly long value;
        public JValue(bool value) { this.value = value ? 1 : 0; }
        public JValue(int value) { this.value = value; }
        public JValue(long value) { this.value = value; }
        public JValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
        public JValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JValue(IntPtr value) { this.value = (long)value; }
        public JValue(IJavaObject value) { this.value = value == null ? 0 : (long)value.Handle; }
        internal long Raw => value;
    }

    public static unsafe class JNIEnv
    {
        static long lastHandle;
        /// <summary>
        /// Handles come from a counter that starts at 1, so no two lookups or instances share a
        /// handle and none is zero.
        /// </summary>
        internal static IntPtr NewHandle() => (IntPtr)Interlocked.Increment(ref lastHandle);

        // Classes, fields and methods: every lookup succeeds with a non-zero id.
        public static IntPtr FindClass(string classname) => NewHandle();
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = NewHandle();
            return cachedJniClassHandle;
        }
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => NewHandle();
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => NewHandle();
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => NewHandle();
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            var id = NewHandle();
            lock (staticMethods) staticMethods[id] = name + sig;
            return id;
        }
        public static IntPtr GetObjectClass(IntPtr jobject) => NewHandle();
        /// <summary>
        /// Every instance reports java/lang/Object in this stub; Mono.Android returns the
        /// instance's actual Java class name.
        /// </summary>
        public static string GetClassNameFromInstance(IntPtr jobject) => "java/lang/Object";
        public static string GetJniName(Type type) => type.FullName.Replace('.', '/');
        /// <summary>
        /// Any non-null object counts as an instance of every class in this stub; JNI checks the
        /// object's actual class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;

        // References.
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        /// <summary>
        /// NewGlobalRef returns the handle it was given and this method does nothing, whereas JNI
        /// creates and frees a separate reference.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) { }
        /// <summary>
        /// Deleting a local reference here only forgets any text that NewString stored for the
        /// trace.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) { lock (strings) strings.Remove(jobject); }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        // Instances.
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewHandle();
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => NewHandle();
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => NewHandle();
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => NewHandle();
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => NewHandle();
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        // Strings and arrays: no Java string or array comes back.
        public static IntPtr NewString(string text)
        {
            // Text is stored by handle only so that Trace can print it.
            if (text == null) return IntPtr.Zero;
            var handle = NewHandle();
            lock (strings) strings[handle] = text;
            return handle;
        }
        /// <summary>
        /// Returns null even for handles made by NewString, so text does not round-trip in this
        /// stub, unlike JNI.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : NewHandle();
        public static IntPtr NewArray(int[] array) => array == null ? IntPtr.Zero : NewHandle();
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : NewHandle();
        /// <summary>
        /// These copies do nothing in this stub, so destination arrays keep their earlier contents.
        /// </summary>
        public static void CopyArray(IntPtr src, byte[] dest) { }
        public static void CopyArray(IntPtr src, int[] dest) { }
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
        public static void CopyArray(byte[] src, IntPtr dest) { }
        public static void CopyArray(int[] src, IntPtr dest) { }
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;

        // Fields.
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => false;
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => false;
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => 0;
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { }

        // Methods.
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
        public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) { Trace(jmethod, null); return 0; }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Trace(jmethod, parms); return 0; }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => Trace(jmethod, null);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Trace(jmethod, parms);

        // The vendor SDK's static calls show in the log (standard error) as logcat would: "JNI DevLogin(0, "SN", "admin", "pwd", 0)".
        static readonly Dictionary<IntPtr, string> staticMethods = new Dictionary<IntPtr, string>(), strings = new Dictionary<IntPtr, string>();

        /// <summary>
        /// Prints a static call using the name and signature recorded by GetStaticMethodID. For
        /// example, "DevLogin(ILjava/lang/String;)I" with arguments 3 and the handle NewString
        /// returned for "SN" prints: JNI DevLogin(3, "SN").
        /// </summary>
        static void Trace(IntPtr jmethod, JValue* parms)
        {
            string method;
            lock (staticMethods) staticMethods.TryGetValue(jmethod, out method);
            // Methods that were not looked up through GetStaticMethodID are not printed.
            if (method == null) return;
            var args = new List<string>();
            string sig = method.Substring(method.IndexOf('(') + 1);
            // i walks the signature characters while n counts the arguments. For a method with no
            // parameters the loop stops at the opening ')', so a null parms is never read.
            for (int i = 0, n = 0; sig[i] != ')'; i++, n++)
            {
                bool array = sig[i] == '[';
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                string text = null;
                // An object or array argument shows as its stored text in quotes, as null when its
                // handle is 0, or as obj otherwise. Primitive arguments show their raw value,
                // which for float and double is their bit pattern.
                if (array || sig[i] == ';')
                    lock (strings) text = strings.TryGetValue((IntPtr)parms[n].Raw, out text) ? "\"" + text + "\"" : parms[n].Raw == 0 ? "null" : "obj";
                args.Add(text ?? parms[n].Raw.ToString());
            }
            Console.Error.WriteLine("JNI " + method.Substring(0, method.IndexOf('(')) + "(" + string.Join(", ", args) + ")");
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged in this stub; Mono.Android wraps it so that exceptions
        /// are handled at the JNI boundary.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle();
    }

    public static class JavaDictionary
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewHandle();
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewHandle();
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute(string javaName)
        {
        }
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Java.Interop
{
    using Android.Runtime;

    public static class EventHelper
    {
        // Creates the listener implementor on first use and hands it to setListener, then adds the handler to it.
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
        }
    }

    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }
        public static string LookupTypeMapping(string[] mappings, string javaType) => null;
    }
}
