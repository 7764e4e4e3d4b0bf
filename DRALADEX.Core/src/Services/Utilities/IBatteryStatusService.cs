/*
 * Declares registering and unregistering callbacks that receive battery level changes as integers.
 */
using System;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IBatteryStatusService
    {
        void RegisterForLevelChange(Action<int> callback);

        void UnregisterFromLevelChange(Action<int> callback);
    }
}
