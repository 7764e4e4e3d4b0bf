/*
 * Turns Android battery-changed broadcasts into one-time low-battery notifications for any number
 * of subscribed callbacks. The first subscriber registers this object as the broadcast receiver,
 * and removing the last callback unregisters it. OnReceive keeps a small state in
 * CurrentBatteryState so that a low reading notifies once and stays quiet until the device is seen
 * charging. Errors from registering or unregistering are logged and not rethrown.
 */
using Android.App;
using Android.Content;
using System;
using System.Collections.Generic;
using Android;
using Android.OS;
using Foundation.Core.BusinessLayer.Locator;
using VideoCall.Core.Services;

namespace VideoCall.Droid.Services
{

    public class BatteryStatusService : BroadcastReceiver, IBatteryStatusService
    {
        /// <summary>
        /// Percentage below which a non-charging reading triggers the notification.
        /// </summary>
        private const int LowBatteryThreshold = 30;
        private readonly IList<Action<int>> _callBackList;
        private readonly IVideoCallLogger _videoCallLogger;
        private bool _isReceiverRegistered;

        /// <summary>
        /// Holds 0 after each registration, 1 once charging is reported, and -1 after a low
        /// notification; -1 blocks further notifications until a charging broadcast sets it to 1.
        /// </summary>
        public int CurrentBatteryState { get; set; }

        public BatteryStatusService()
        {
            _callBackList = new List<Action<int>>();
            _videoCallLogger = BasicLocator.CurrentBasic.Resolve<IVideoCallLogger>();
        }

        public void RegisterForLevelChange(Action<int> callback)
        {
            try
            {
                // Resetting to 0 re-arms the alert, so each new subscription can be warned again
                // even if a warning was already given.
                CurrentBatteryState = 0;
                var batteryIntentFilter = new IntentFilter();
                batteryIntentFilter.AddAction(Intent.ActionBatteryChanged);
                // That broadcast is sticky, so OnReceive runs soon after registering with the
                // current level. The receiver is registered once for all callbacks.
                if (!_isReceiverRegistered)
                {
                    Application.Context.RegisterReceiver(this, batteryIntentFilter);
                    _isReceiverRegistered = true;
                }
                if (callback != null)
                {
                    _callBackList.Add(callback);
                }
            }
            catch (Exception ex)
            {
                _videoCallLogger.Exception(ex);
            }
        }

        public void UnregisterFromLevelChange(Action<int> callback)
        {
            try
            {
                // Delegates compare by target and method, so a fresh method-group conversion of
                // the same handler matches the one that was added.
                if (callback != null && _callBackList.Contains(callback))
                {
                    _callBackList.Remove(callback);
                }

                // The receiver is unregistered only when the last callback is removed.
                if (_isReceiverRegistered && _callBackList.Count == 0)
                {
                    Application.Context.UnregisterReceiver(this);
                    _isReceiverRegistered = false;
                }
            }
            catch (Exception ex)
            {
                _videoCallLogger.Exception(ex);
            }
        }
        public override void OnReceive(Context context, Intent intent)
        {
            var isCharging = intent.GetIntExtra(BatteryManager.ExtraPlugged, 0) != 0;

            if (isCharging)
            {
                CurrentBatteryState = 1;
            }
            else if (CurrentBatteryState != -1)
            {
                var batteryLevel = intent.GetIntExtra(BatteryManager.ExtraLevel, -1);
                var batteryScale = intent.GetIntExtra(BatteryManager.ExtraScale, -1);
                // Example: level 29 with scale 100 gives 29, which is below 30, so callbacks
                // receive 29 and the state becomes -1; missing extras give 101, which never
                // alerts.
                var levelPercentage = (batteryLevel != -1 && batteryScale != -1) ? (int)Math.Floor(batteryLevel * 100D / batteryScale) : 101;
                if (levelPercentage < LowBatteryThreshold)
                {
                    CurrentBatteryState = -1;
                    NotifyBatteryStatusChange(levelPercentage);
                }
            }
        }

        private void NotifyBatteryStatusChange(int levelPercentage)
        {
            foreach (var callback in _callBackList)
            {
                if (callback != null)
                {
                    callback(levelPercentage);
                }
            }
        }

    }
}
