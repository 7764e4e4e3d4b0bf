/*
 * Watches Android battery-changed broadcasts and tells the registered callbacks once the unplugged
 * battery level drops below 30 percent. A single receiver registration is shared by every
 * callback. CurrentBatteryState holds 0 after a registration, 1 while the device is plugged in and
 * -1 once low battery has been reported. While the state is -1, further unplugged broadcasts are
 * ignored until plugging in sets it to 1 again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Droid.Services.Utilities
{
    public class BatteryStatusService : BroadcastReceiver, IBatteryStatusService
    {
        private readonly int _lowBatteryThreshold = 30;
        private readonly IList<Action<int>> _callBackList;
        private bool _isReceiverRegistered;

        public int CurrentBatteryState { get; set; }

        public BatteryStatusService()
        {
            _callBackList = new List<Action<int>>();
        }

        /// <summary>
        /// Each call resets the state to 0, so a low level found earlier is reported again by the
        /// next broadcast. Adding the same callback twice puts it in the list twice.
        /// </summary>
        public void RegisterForLevelChange(Action<int> callback)
        {
            CurrentBatteryState = 0; // start low battery monitoring at the beginning of app

            IntentFilter batteryFilter = new IntentFilter();

            // The battery-changed broadcast is sticky, so registering usually delivers the current
            // level right away.
            batteryFilter.AddAction(Intent.ActionBatteryChanged);

            // The receiver is registered once and shared by all callbacks; it is unregistered
            // when the last callback is removed.
            if (!_isReceiverRegistered)
            {
                Application.Context.RegisterReceiver(this, batteryFilter);
                _isReceiverRegistered = true;
            }

            if (callback != null)
            {
                _callBackList.Add(callback);
            }
        }

        /// <summary>
        /// Removes one occurrence of the callback and unregisters the receiver only when the list
        /// becomes empty.
        /// </summary>
        public void UnregisterFromLevelChange(Action<int> callback)
        {
            if (callback != null && _callBackList.Contains(callback))
            {
                _callBackList.Remove(callback);
            }

            if (_isReceiverRegistered && _callBackList.Count == 0)
            {
                Application.Context.UnregisterReceiver(this);
                _isReceiverRegistered = false;
            }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // The "plugged" extra is nonzero for any power source, and any power source counts as
            // charging.
            var isPlugged = intent.GetIntExtra("plugged", 0) != 0;

            if (isPlugged)
            {
                CurrentBatteryState = 1;
            }
            else
            {
                if (CurrentBatteryState != -1) // ignore if low battery already detected
                {
                    var level = intent.GetIntExtra("level", -1);
                    var scale = intent.GetIntExtra("scale", -1);

                    // When the level or scale extra is missing, the result is 101, which is never
                    // below the threshold. Example: level 25 and scale 100 give Floor(2500 / 100)
                    // = 25, which is below 30, so the state becomes -1 and the callbacks receive
                    // 25.
                    var levelPercentage = level != -1 && scale != -1 ? (int)Math.Floor(level * 100D / scale) : 101;
                    if (levelPercentage < _lowBatteryThreshold)
                    {
                        CurrentBatteryState = -1;

                        NotifyBatteryStatusChange(levelPercentage);
                    }
                }
            }
        }

        /// <summary>
        /// The callbacks run on the thread that delivered the broadcast, in the order they were
        /// added.
        /// </summary>
        private void NotifyBatteryStatusChange(int levelPercentage)
        {
            foreach (var callback in _callBackList)
            {
                if (callback != null)
                {
                    callback.Invoke(levelPercentage);
                }
            }
        }
    }
}
