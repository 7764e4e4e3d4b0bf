using System;

namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// A restartable one-callback timer; intervals are in milliseconds.
    /// </summary>
    public interface ITimer
    {
        void StartTimer(long interval, Action callback);

        /// <summary>
        /// Starts the timer again with the callback of the last <see cref="StartTimer"/>.
        /// </summary>
        void RestartTimer(long interval);

        void StopTimer();

        bool IsTimerRunning();
    }
}
