// Stand-in for Xamarin.Forms 2.x Device (OS, OnPlatform, BeginInvokeOnMainThread, StartTimer, OpenUri) and the app's one UI thread behind it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Xamarin.Forms
{
    public enum TargetPlatform
    {
        Other,
        iOS,
        Android,
        WinPhone,
        Windows
    }

    public static partial class Device
    {
        /// <summary>
        /// Always reports Android in this stub, while Xamarin.Forms reports the platform the app
        /// actually runs on.
        /// </summary>
        public static TargetPlatform OS => TargetPlatform.Android;

        /// <summary>
        /// Always returns the Android argument and ignores the other two, unlike Xamarin.Forms,
        /// which picks the value for the running platform.
        /// </summary>
        public static T OnPlatform<T>(T iOS, T Android, T WinPhone) => Android;

        /// <summary>
        /// The action runs on the stub's own background thread. Any exception it throws is caught
        /// and added to the notes rather than ending the app, as an unhandled exception on the
        /// platform main thread does under Xamarin.Forms.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action) => UiThread.Post(action);

        public static void StartTimer(TimeSpan interval, Func<bool> callback) => UiThread.StartTimer(interval, callback);

        // The phone's browser: the text screen lists the opened address.
        public static void OpenUri(Uri uri) => UiThread.Note("* opened " + uri);

        /// <summary>
        /// Fixed sizes that ignore targetElementType. Xamarin.Forms asks the platform, so the size
        /// can differ by platform and by element type.
        /// </summary>
        public static double GetNamedSize(NamedSize size, Type targetElementType) =>
            size == NamedSize.Micro ? 10 : size == NamedSize.Medium ? 17 : size == NamedSize.Large ? 22 : 14;
    }

    // The UI thread: one dedicated thread running posted work and timers; its SynchronizationContext posts to it,
    // and counts running `async void` methods so the text screen can wait until a command's work has finished.
    internal static class UiThread
    {
        sealed class Context : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

            public override void OperationStarted() => Interlocked.Increment(ref pendingOperations);

            public override void OperationCompleted() => Interlocked.Decrement(ref pendingOperations);

            public override SynchronizationContext CreateCopy() => this;
        }

        sealed class Timer
        {
            public DateTime Due;
            public TimeSpan Interval;
            public Func<bool> Callback;
        }

        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<string> notes = new List<string>();
        static Thread thread;
        static int pendingOperations;
        static bool busy;

        public static readonly SynchronizationContext SyncContext = new Context();

        public static bool IsCurrent => Thread.CurrentThread == thread;

        public static int PendingOperations => Volatile.Read(ref pendingOperations);

        // Nothing queued and nothing running right now.
        public static bool IsIdle
        {
            get
            {
                lock (gate)
                    return queue.Count == 0 && !busy;
            }
        }

        public static void EnsureStarted()
        {
            lock (gate)
            {
                if (thread != null)
                    return;
                thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
                thread.Start();
            }
        }

        static void Enqueue(Action action)
        {
            EnsureStarted();
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        public static void Post(Action action) => Enqueue(action);

        public static void RunOrPost(Action action)
        {
            if (IsCurrent || thread == null)
                action();
            else
                Enqueue(action);
        }

        // Runs the action on the UI thread and waits for it (at most `timeout`: then TimeoutException); exceptions come back to the caller.
        public static void Invoke(Action action, TimeSpan? timeout = null)
        {
            if (IsCurrent)
            {
                action();
                return;
            }
            Exception error = null;
            var done = new ManualResetEventSlim();
            {
                Enqueue(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                if (!done.Wait(timeout ?? Timeout.InfiniteTimeSpan))
                    throw new TimeoutException("the UI thread is not responding");
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            EnsureStarted();
            lock (gate)
            {
                timers.Add(new Timer { Due = DateTime.UtcNow + interval, Interval = interval, Callback = callback });
                Monitor.PulseAll(gate);
            }
        }

        public static void Note(string line)
        {
            lock (notes)
                notes.Add(line);
        }

        // Lines to show once (uncaught exceptions, opened addresses).
        public static List<string> TakeNotes()
        {
            lock (notes)
            {
                var copy = new List<string>(notes);
                notes.Clear();
                return copy;
            }
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(SyncContext);
            while (true)
            {
                Action action = null;
                lock (gate)
                {
                    busy = false;
                    while (action == null)
                    {
                        DateTime now = DateTime.UtcNow;
                        Timer dueTimer = null;
                        DateTime next = DateTime.MaxValue;
                        foreach (Timer t in timers)
                        {
                            if (t.Due <= now && dueTimer == null)
                                dueTimer = t;
                            if (t.Due < next)
                                next = t.Due;
                        }
                        if (dueTimer != null)
                        {
                            timers.Remove(dueTimer);
                            action = () =>
                            {
                                if (dueTimer.Callback())
                                    lock (gate)
                                    {
                                        dueTimer.Due = DateTime.UtcNow + dueTimer.Interval;
                                        timers.Add(dueTimer);
                                    }
                            };
                        }
                        else if (queue.Count > 0)
                            action = queue.Dequeue();
                        else if (next == DateTime.MaxValue)
                            Monitor.Wait(gate);
                        else
                            Monitor.Wait(gate, next - now < TimeSpan.FromMilliseconds(1) ? TimeSpan.FromMilliseconds(1) : next - now);
                    }
                    busy = true;
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Note("! exception: " + e.GetType().Name + ": " + e.Message);
                    Console.Error.WriteLine(e);
                }
            }
        }
    }
}
