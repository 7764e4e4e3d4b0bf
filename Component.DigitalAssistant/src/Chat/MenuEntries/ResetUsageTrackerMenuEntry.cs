/*
 * Debug settings entry that resets the usage tracker and reports success once the reset completes.
 * Its label key is a plain English string rather than a LocalizationKeys constant, and no restart
 * follows.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Utility;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class ResetUsageTrackerMenuEntry : MenuEntry
    {
        private readonly IDigitalAssistantUsageTracker _digitalAssistantUsageTracker;
        public ResetUsageTrackerMenuEntry(IDigitalAssistantUsageTracker digitalAssistantUsageTracker) : base("Reset usage tracker")
        {
            _digitalAssistantUsageTracker = digitalAssistantUsageTracker;
        }

        public override async Task<bool> Invoke()
        {
            await _digitalAssistantUsageTracker.Reset();
            return true;
        }
    }
}
