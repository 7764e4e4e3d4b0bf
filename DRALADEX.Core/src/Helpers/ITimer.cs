using System;

namespace DRALADEX.Core.Helpers
{
    public interface ITimer
    {
        /// <summary>
        /// Starts the DA reset timer.
        /// </summary>
        void Start(double interval, Action elapsedCallback, bool autoReset = false);

        /// <summary>
        /// Restarts the timer.
        /// </summary>
        void Restart(double timeOut);

        /// <summary>
        /// Stops the DA reset timer.
        /// </summary>
        void Stop();

        /// <summary>
        /// Returns if the timer is active or not.
        /// </summary>
        bool IsTimerRunning();
    }
}
