/*
 * Schedules, cancels and checks a wake-up broadcast to BleBroadcastReceiver. Each method builds a
 * broadcast PendingIntent with request code 1, so a new StartAlarm with the same action replaces
 * the earlier pending intent instead of adding one.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    public class AlarmService : IAlarmService
    {
        public void StartAlarm(TimeSpan timeSpan, CustomIntentActions intentAction)
        {
            // alarm calculations
            var miliseconds = (long)timeSpan.TotalMilliseconds + SystemClock.ElapsedRealtime();

            var context = (Context)AppData.ApplicationContext;
            var intent = new Intent(context, typeof(BleBroadcastReceiver));
            intent.SetAction(intentAction.ToString());

            // UpdateCurrent reuses a matching pending intent with the same action, component and
            // request code, and updates its contents.
            var pendingIntent = PendingIntent.GetBroadcast((Context)AppData.ApplicationContext, 1,
                intent, PendingIntentFlags.UpdateCurrent);

            var alarmManager = (AlarmManager)((Context)AppData.ApplicationContext).GetSystemService(Context.AlarmService);

            // From Marshmallow on, the alarm fires exactly even in idle mode and counts from boot
            // time. For example, a 30 s delay at an uptime of 1,000,000 ms fires at 1,030,000 ms.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                alarmManager.SetExactAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, miliseconds, pendingIntent);
            }
            else
            {
                // set alarm clock for version below Marshmallow
                var alarmClockTime = (long)timeSpan.TotalMilliseconds + Java.Lang.JavaSystem.CurrentTimeMillis();
                // The alarm-clock form needs a wall-clock time, so the delay is added to the
                // current epoch time rather than to the uptime.
                alarmManager.SetAlarmClock(new AlarmManager.AlarmClockInfo(alarmClockTime, pendingIntent), pendingIntent);
            }
        }

        public void StopAlarm()
        {
            // Carries the scheduled action, so it matches the scheduled intent for cancelling
            // (actions are compared); StopAlarm cancels only an alarm whose intent equals this one.
            var intent = new Intent((Context)AppData.ApplicationContext, typeof(BleBroadcastReceiver));
            intent.SetAction(CustomIntentActions.ReconnectionPolling.ToString());

            var pendingIntent = PendingIntent.GetBroadcast((Context)AppData.ApplicationContext, 1,
                intent, PendingIntentFlags.UpdateCurrent);

            var alarmManager = (AlarmManager)((Context)AppData.ApplicationContext).GetSystemService(Context.AlarmService);
            // Cancelling the alarm and then the pending intent itself removes the scheduled
            // wake-up and the pending intent record.
            alarmManager.Cancel(pendingIntent);
            pendingIntent.Cancel();
        }

        /// <summary>
        /// Returns true when a broadcast pending intent with request code 1 exists for an intent
        /// with the ReconnectionPolling action. NoCreate makes the lookup return null instead of
        /// creating one.
        /// </summary>
        public bool IsAlarmSet(CustomIntentActions intentActions)
        {

            var intent = new Intent(CustomIntentActions.ReconnectionPolling.ToString());

            var pendingIntent = PendingIntent.GetBroadcast((Context)AppData.ApplicationContext, 1, intent,
                   PendingIntentFlags.NoCreate);

            return pendingIntent != null;
        }
    }
}
