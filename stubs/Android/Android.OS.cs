// Stand-in for Mono.Android's Android.OS: bundles, handlers (a looper is the thread's SynchronizationContext) and the phone's power state.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public class Handler : Java.Lang.Object
    {
        readonly SynchronizationContext looper = SynchronizationContext.Current;

        public Handler()
        {
        }

        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Post(Java.Lang.IRunnable r)
        {
            Dispatch(looper, r.Run);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            System.Threading.Tasks.Task.Delay((int)delayMillis).ContinueWith(_ => Dispatch(looper, action));
            return true;
        }

        internal static void Dispatch(SynchronizationContext looper, Action action)
        {
            if (looper != null)
                looper.Post(_ => action(), null);
            else
                ThreadPool.QueueUserWorkItem(_ => action());
        }
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    public class Looper : Java.Lang.Object
    {
    }

    public class Message : Java.Lang.Object
    {
    }

    public enum BuildVersionCodes
    {
        M = 23,
        O = 26,
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The SDK level is fixed at O (26) in this stub, whatever the phone runs.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.O;
        }
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
        Full = 26,
    }

    public class PowerManager : Java.Lang.Object
    {
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public class WakeLock : Java.Lang.Object
        {
            public bool IsHeld { get; private set; }
            /// <summary>
            /// Acquire and Release only set a flag in this stub, so one Release ends any number of
            /// Acquire calls; Android wake locks are reference-counted by default.
            /// </summary>
            public void Acquire() => IsHeld = true;
            public void Release() => IsHeld = false;
        }
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }
}
