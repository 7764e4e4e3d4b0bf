// Stand-in for Mono.Android's Android.OS: Bundle, Build, Handler/Looper (a single main loop thread), binders, power and vibration.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33,
    }

    /// <summary>Device facts; the host may set them before the app starts.</summary>
    public static class Build
    {
        public static string Manufacturer { get; set; } = "Host";
        public static string Model { get; set; } = System.Environment.MachineName;

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
            public static string Release { get; set; } = "13";
            public static string Sdk => ((int)SdkInt).ToString();
        }
    }

    /// <summary>Saved state passed to lifecycle callbacks, and a notification's extras: values by key.</summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly System.Collections.Generic.Dictionary<string, string> _strings = new System.Collections.Generic.Dictionary<string, string>();

        public void PutString(string key, string value) => _strings[key] = value;

        public string GetString(string key) => _strings.TryGetValue(key, out var value) ? value : null;
    }

    /// <summary>The app's main thread: one loop thread that runs posted work in order.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        private static readonly Lazy<Looper> _main = new Lazy<Looper>(() => new Looper());
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _thread;

        private Looper()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public static Looper MainLooper => _main.Value;

        internal bool IsCurrentThread => Thread.CurrentThread == _thread;

        internal void Post(Action action) => _queue.Add(action);

        private void Loop()
        {
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // The exception is written to standard error and the loop goes on with the
                    // next action; on Android an uncaught exception on the main thread ends the
                    // app.
                    Console.Error.WriteLine($"[main looper] {e}");
                }
            }
        }
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        /// <summary>
        /// Android's parameterless Handler binds to the calling thread's looper; this one always
        /// uses the main loop thread.
        /// </summary>
        public Handler() : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            _looper = looper ?? Looper.MainLooper;
        }

        private int _generation;

        public bool PostDelayed(Action action, long delayMillis)
        {
            var generation = Volatile.Read(ref _generation);
            var timer = default(Timer);
            timer = new Timer(_ =>
            {
                timer.Dispose();
                _looper.Post(() =>
                {
                    if (generation == Volatile.Read(ref _generation))
                    {
                        action();
                    }
                });
            }, null, Math.Max(0, delayMillis), Timeout.Infinite);
            return true;
        }

        /// <summary>With a null token, drops every callback posted so far that has not run yet.</summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
            // A non-null token removes nothing here, while Android removes the callbacks posted
            // with that token.
            if (token == null)
            {
                Interlocked.Increment(ref _generation);
            }
        }
    }

    public interface IBinder : Runtime.IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public static class SystemClock
    {
        /// <summary>
        /// Time counts from this class's first use, not from device boot.
        /// </summary>
        private static readonly System.Diagnostics.Stopwatch _sinceBoot = System.Diagnostics.Stopwatch.StartNew();

        public static long ElapsedRealtime() => _sinceBoot.ElapsedMilliseconds;
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
        ScreenDim = 6,
        ScreenBright = 10,
        Full = 26,
        AcquireCausesWakeup = 268435456,
        OnAfterRelease = 536870912,
    }

    public class PowerManager : Java.Lang.Object
    {
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock(tag);

        public class WakeLock : Java.Lang.Object
        {
            internal WakeLock(string tag)
            {
                Tag = tag;
            }

            public string Tag { get; }

            public bool Held { get; private set; }

            public void Acquire() => Held = true;

            public void Release() => Held = false;
        }
    }

    /// <summary>Vibrations are recorded, not felt.</summary>
    public class Vibrator : Java.Lang.Object
    {
        public long[] CurrentPattern { get; private set; }

        public void Vibrate(long[] pattern, int repeat) => CurrentPattern = pattern;

        public void Cancel() => CurrentPattern = null;
    }
}

namespace Android.OS
{
    public class BatteryManager : Java.Lang.Object
    {
        public const string ExtraLevel = "level";
        public const string ExtraPlugged = "plugged";
        public const string ExtraScale = "scale";
    }
}
