using System;
using BluetoothLE.Core.BusinessLayer.Communication;

namespace BluetoothLE.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Interface to handle alarm service
    /// </summary>
    [Obsolete("Not used any more")]
    public interface IAlarmService
    {
        /// <summary>
        /// Start a timer running in the background
        /// </summary>
        /// <param name="timeSpan">Time interval</param>
        /// <param name="intentAction">Intent action to be broadcasted when the timer expires</param>
        void StartAlarm(TimeSpan timeSpan, CustomIntentActions intentAction);

        /// <summary>
        /// Stops the timer
        /// </summary>
        void StopAlarm();

        /// <summary>
        /// Reports whether an alarm is pending for this intent action. Callers can check this
        /// before StartAlarm to avoid setting a second alarm.
        /// </summary>
        bool IsAlarmSet(CustomIntentActions intentActions);
    }
}
