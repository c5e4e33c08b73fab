// Stand-in for Mono.Android's Java.Lang, Java.Util, Java.Net, Org.Json and Javax bindings (no Java VM: plain .NET objects).
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        public Object()
        {
            Handle = JNIEnv.NewHandle();
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual System.Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        /// <summary>
        /// Always gives null in this stub, whatever the handle, unlike Mono.Android, which returns
        /// the managed wrapper for a non-zero handle.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class Integer : Object
    {
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class Runnable : Object, IRunnable
    {
        readonly Action action;

        public Runnable(Action handler)
        {
            action = handler;
        }

        public void Run() => action();
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }

    public sealed class Locale : Java.Lang.Object
    {
        public static Locale Default { get; } = new Locale();
        /// <summary>
        /// Fixed text in this stub, unlike Java, where the default locale follows the device's
        /// settings.
        /// </summary>
        public override string ToString() => "en_US";
    }

    public class BitSet : Java.Lang.Object
    {
        /// <summary>
        /// Fixed at 64 bits, so Set throws for an index of 64 or more, unlike Java's BitSet, which
        /// grows as needed.
        /// </summary>
        readonly BitArray bits = new BitArray(64);
        public void Set(int bitIndex) => bits[bitIndex] = true;
    }

    public interface IEnumeration : IJavaObject
    {
        bool HasMoreElements { get; }

        Java.Lang.Object NextElement();
    }
}

namespace Java.Net
{
    // The phone has one network interface, Wi-Fi, whose address is 127.0.0.1.
    public class InetAddress : Java.Lang.Object
    {
        readonly byte[] address;

        internal InetAddress(params byte[] address)
        {
            this.address = address;
        }

        public byte[] GetAddress() => (byte[])address.Clone();
    }

    public class InterfaceAddress : Java.Lang.Object
    {
        public InetAddress Address { get; internal set; }
        public InetAddress Broadcast { get; internal set; }
    }

    public sealed class NetworkInterface : Java.Lang.Object
    {
        public IList<InterfaceAddress> InterfaceAddresses { get; } = new List<InterfaceAddress>
        {
            new InterfaceAddress { Address = new InetAddress(127, 0, 0, 1), Broadcast = new InetAddress(127, 255, 255, 255) }
        };

        public static Java.Util.IEnumeration NetworkInterfaces => new Enumeration(new NetworkInterface());

        sealed class Enumeration : Java.Lang.Object, Java.Util.IEnumeration
        {
            readonly Queue<Java.Lang.Object> items;

            public Enumeration(params Java.Lang.Object[] items)
            {
                this.items = new Queue<Java.Lang.Object>(items);
            }

            public bool HasMoreElements => items.Count > 0;
            public Java.Lang.Object NextElement() => items.Dequeue();
        }
    }
}

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }
}

namespace Javax.Microedition.Khronos.Egl
{
    public class EGLConfig : Java.Lang.Object
    {
    }
}

namespace Javax.Microedition.Khronos.Opengles
{
    public interface IGL10 : IJavaObject
    {
    }
}
