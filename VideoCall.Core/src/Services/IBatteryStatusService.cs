using System;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// Interface for battery status services.
    /// </summary>
    public interface IBatteryStatusService
    {
        /// <summary>
        /// The callback gets the new battery level as an integer.
        /// </summary>
        void RegisterForLevelChange(Action<int> callback);

        void UnregisterFromLevelChange(Action<int> callback);
    }
}
