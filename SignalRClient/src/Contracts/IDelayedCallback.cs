using System;

namespace SignalRClient.Contracts
{
    /// <summary>
    /// Runs a callback once a countdown expires without being extended.
    /// </summary>
    public interface IDelayedCallback
    {
        void SetCallback(Action callback);

        void BeginCountdown();

        void ExtendCountdown();

        /// <summary>
        /// True when no countdown runs any more after at most timeoutMs.
        /// </summary>
        bool BlockingTryCancelCountDown(int timeoutMs);
    }
}
