/*
 * Runs a callback after a set interval, once or repeatedly, by wrapping a System.Timers.Timer and
 * tracking a running flag. Each Start builds a new inner timer, Stop disposes and clears it, and
 * Restart chains Stop and Start with the stored callback.
 */
using System;
using System.Timers;

namespace DRALADEX.Core.Helpers
{
    /// <summary>
    /// Implements the ITimer logic.
    /// </summary>
    public class Timer : ITimer, IDisposable
    {
        private System.Timers.Timer _timer;
        private bool _isRunning;
        private Action _elapsedCallback;

        /// <summary>
        /// Creates a new timer.
        /// </summary>
        public void Start(double interval, Action elapsedCallback, bool autoReset)
        {
            _timer = new System.Timers.Timer(interval)
            {
                AutoReset = autoReset,
                Enabled = true
            };

            _timer.Elapsed += (object s, ElapsedEventArgs e) =>
            {
                // Restart reuses the last callback, so a restarted timer runs it again.
                if (!autoReset)
                {
                    // A one-shot timer fires once, so the flag drops before the callback runs; a
                    // repeating timer stays marked running until Stop.
                    _isRunning = false;
                }
                elapsedCallback?.Invoke();
            };

            _timer.Start();
            // Kept for Restart; if Restart runs before any Start, it passes null, which the
            // ?.Invoke tolerates.
            _elapsedCallback = elapsedCallback;
            _isRunning = true;
        }

        public void Stop()
        {
            if(_timer == null)
            {
                return;
            }

            _timer.Stop();
            _timer.Enabled = false;
            _isRunning = false;
            Dispose();
            _timer = null;
        }

        public bool IsTimerRunning()
        {
            return _isRunning;
        }

        public void Restart(double timeOut)
        {
            Stop();
            // Restart always makes a one-shot timer, whatever autoReset the earlier Start used.
            Start(timeOut, _elapsedCallback, false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The finalizer passes false, so it never touches the managed inner timer.
            if(disposing)
            {
                _timer?.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Timer()
        {
            Dispose(false);
        }
    }
}
