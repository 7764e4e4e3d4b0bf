using System;
using System.Timers;
using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Droid.ApplicationLayer.Utilities
{
    public class Timer : ITimer
    {
        private readonly System.Timers.Timer _timerInstance;
        /// <summary>
        /// Holds the one wrapper delegate so that the same instance can be removed in StopTimer and
        /// attached again in RestartTimer.
        /// </summary>
        private event ElapsedEventHandler EventHandler;
        bool _isRunning = false;
        public Timer()
        {
            _timerInstance = new System.Timers.Timer();
        }

        /// <summary>
        /// Start Timer on given interval.
        /// </summary>       
        public void StartTimer(long interval, Action callback)
        {
            // Interval is in milliseconds; System.Timers.Timer rejects zero or negative values.
            _timerInstance.Interval = interval;
            _timerInstance.Enabled = true;
            // Calling StartTimer again replaces the stored delegate, so a previous one still
            // attached is detached first and only the new callback fires.
            _timerInstance.Elapsed -= EventHandler;
            EventHandler = (sender, e) => TimerElapsedMethod(sender, e, callback);
            _timerInstance.Elapsed += EventHandler;
            _timerInstance.Start();
            _isRunning = true;
        }

        public void RestartTimer(long interval)
        {
            // Detaches the handler before it is attached again, so a restart never leaves it
            // subscribed twice.
            StopTimer();
            // RestartTimer reuses the callback from the last StartTimer; called before any start,
            // no handler is attached and nothing fires.
            _timerInstance.Interval = interval;
            _timerInstance.Elapsed += EventHandler;
            _timerInstance.Enabled = true;
            _timerInstance.Start();
            _isRunning = true;        
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void StopTimer()
        {
            _timerInstance.Elapsed -= EventHandler;
            _timerInstance.Stop();
            _isRunning = false;
        }

        public bool IsTimerRunning()
        {
            return _isRunning;
        }

        /// <summary>
        /// When timer elapses update status.
        /// </summary>
        private void TimerElapsedMethod(object source, ElapsedEventArgs e, Action callback)
        {
            // Stopping on the first elapse makes the timer one-shot even though
            // System.Timers.Timer repeats by default.
            _isRunning = false;
            StopTimer();
            // Runs on a thread-pool thread, not the caller's or the UI thread.
            callback.Invoke();
        }
    }
}
