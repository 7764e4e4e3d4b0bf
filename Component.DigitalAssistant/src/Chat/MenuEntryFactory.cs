/*
 * Maps each MenuItem value to a concrete settings entry and hands each entry only the services it
 * needs out of the four injected ones. The three environment items share one entry class and
 * differ only in the BackendEnvironment passed in. SettingsMenu calls Create once per item while
 * it builds its menu.
 */
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Utils;

namespace Component.DigitalAssistant.Chat
{
    public class MenuEntryFactory
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly IDigitalAssistantUsageTracker _usageTracker;
        private readonly ILogAdapter _logger;

        /// <summary>
        /// Leaves all four dependencies null, so entries built by the base Create receive null
        /// services; Create is virtual and can be replaced.
        /// </summary>
        public MenuEntryFactory() { }

        public MenuEntryFactory(
            IDigitalAssistantAdapter digitalAssistantAdapter,
            IHearingSystemAdapter hearingSystemAdapter,
            IDigitalAssistantUsageTracker usageTracker,
            ILogAdapter logger)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _hearingSystemAdapter = hearingSystemAdapter;
            _usageTracker = usageTracker;
            _logger = logger;
        }

        /// <summary>
        /// Returns a new entry instance on every call.
        /// </summary>
        public virtual MenuEntry Create(MenuItem menuEntry)
        {
            switch (menuEntry)
            {
                case MenuItem.Consent:
                    return new OpenConsentPageMenuEntry(_digitalAssistantAdapter);
                case MenuItem.RestartChat:
                    return new RestartChatMenuEntry(_digitalAssistantAdapter);
                case MenuItem.RevertChanges:
                    return new RevertChangesMenuEntry(_digitalAssistantAdapter, _hearingSystemAdapter, _logger);
                case MenuItem.ResetUsageTracker:
                    return new ResetUsageTrackerMenuEntry(_usageTracker);
                case MenuItem.SwitchEnvironmentDevelopment:
                    return new SwitchEnvironmentMenuEntry(Configuration.BackendEnvironment.Development, _digitalAssistantAdapter);
                case MenuItem.SwitchEnvironmentStaging:
                    return new SwitchEnvironmentMenuEntry(Configuration.BackendEnvironment.Staging, _digitalAssistantAdapter);
                case MenuItem.SwitchEnvironmentProduction:
                    return new SwitchEnvironmentMenuEntry(Configuration.BackendEnvironment.Production, _digitalAssistantAdapter);
                case MenuItem.SessionId:
                    // The session id itself becomes the label key, and a null id is replaced by an
                    // empty string so the entry always has a key.
                    return new TextMenuEntry(_digitalAssistantAdapter.GetSessionId() ?? "");
                case MenuItem.ToggleMockHiConnection:
                    return new ToggleHiConnectionMenuEntry(_hearingSystemAdapter);
                // Any MenuItem without a case yields null rather than an exception.
                default:
                    return null;
            }
        }
    }
}
