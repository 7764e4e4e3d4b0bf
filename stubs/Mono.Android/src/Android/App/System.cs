// Stand-in for Mono.Android's Android.App system services: AlarmManager (alarms fire their PendingIntent on a timer) and ActivityManager (this process only).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.App
{
    public enum Importance
    {
        Foreground = 100,
        Visible = 200,
        TopSleepingPre28 = 150,
        TopSleeping = 325,
        Background = 400,
    }

    public class AlarmManager : Java.Lang.Object
    {
        private readonly Dictionary<PendingIntent, Timer> _alarms = new Dictionary<PendingIntent, Timer>();

        /// <summary>Sends <paramref name="operation"/> when the elapsed-realtime clock reaches <paramref name="triggerAtMillis"/>.</summary>
        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            var due = type == AlarmType.ElapsedRealtime || type == AlarmType.ElapsedRealtimeWakeup
                ? triggerAtMillis - OS.SystemClock.ElapsedRealtime()
                : triggerAtMillis - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            Schedule(operation, due);
        }

        public void SetAlarmClock(AlarmClockInfo info, PendingIntent operation) => Schedule(operation, info.TriggerTime - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());

        public void Cancel(PendingIntent operation)
        {
            lock (_alarms)
            {
                if (_alarms.Remove(operation, out var timer))
                {
                    timer.Dispose();
                }
            }
        }

        private void Schedule(PendingIntent operation, long dueMillis)
        {
            Cancel(operation);
            lock (_alarms)
            {
                _alarms[operation] = new Timer(_ =>
                {
                    Cancel(operation);
                    operation.Send();
                }, null, Math.Max(0, dueMillis), Timeout.Infinite);
            }
        }

        public class AlarmClockInfo : Java.Lang.Object
        {
            public AlarmClockInfo(long triggerTime, PendingIntent showIntent)
            {
                // The show intent is dropped here, while Android's AlarmClockInfo keeps it and
                // returns it from GetShowIntent.
                TriggerTime = triggerTime;
            }

            public long TriggerTime { get; }
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    public class ActivityManager : Java.Lang.Object
    {
        /// <summary>This app's process, foreground while an activity is resumed.</summary>
        public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo>
        {
            new RunningAppProcessInfo
            {
                // Only Foreground or Background is reported, so Android's other levels, such as
                // Visible, never appear in this stub.
                ProcessName = StandIn.PackageName,
                Importance = ActivityStack.Current != null ? Importance.Foreground : Importance.Background,
            },
        };

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public string ProcessName { get; set; }

            public Importance Importance { get; set; }
        }
    }
}
