/*
 * Records assistant usage, reports whether usage fell within a given window, and clears the
 * record.
 */
using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Utility
{
    public interface IDigitalAssistantUsageTracker
    {
        Task<bool> WasUsedWithin(TimeSpan usageWindow);

        Task TrackUsage();

        Task Reset();
    }
}
