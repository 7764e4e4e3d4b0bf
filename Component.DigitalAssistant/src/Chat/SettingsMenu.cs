/*
 * Builds the settings menu once, in the constructor, from the option flags, and shows it as an
 * action sheet whenever asked. Entry labels are recomputed on each opening, so the environment
 * checkmark reflects the state at that moment. A selected entry is invoked. If it reports success
 * and is a restart, environment-switch or revert entry, the injected restartConversation callback
 * is then invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    public class SettingsMenu
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly SettingsMenuOptions _options;
        private readonly MenuEntryFactory _menuEntryFactory;
        private readonly Func<Task> _restartConversation;
        private readonly List<MenuEntry> _menuEntries;

        public SettingsMenu(
            IDigitalAssistantAdapter digitalAssistantAdapter,
            MenuEntryFactory menuEntryFactory,
            Func<Task> restartConversation,
            SettingsMenuOptions options)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _menuEntries = new List<MenuEntry>();
            _menuEntryFactory = menuEntryFactory;
            _restartConversation = restartConversation;
            _options = options;
            CreateSettingsMenu();
        }

        public void OpenSettingsActionSheet()
        {
            // Labels are built in list order, so the index the action sheet returns is also the
            // index into _menuEntries.
            var entriesTexts = _menuEntries.Select(c => CreateMenuText(c).Result).ToList();
            _digitalAssistantAdapter.ShowActionAlert(entriesTexts, async selection =>
            {
                // A negative selection such as -1 fails to parse as uint, and nothing is invoked.
                if (uint.TryParse(selection.ToString(), out uint _))
                {
                    var currentEntry = _menuEntries[selection];
                    var menuActionSuccess = await currentEntry.Invoke();

                    if (menuActionSuccess)
                    {
                        await RestartChatIfNecessary(currentEntry);
                    }
                }
            }, _digitalAssistantAdapter.GetLocalizedString(LocalizationKeys.Settings));
        }

        private async Task RestartChatIfNecessary(MenuEntry currentEntry)
        {
            // Only these three types trigger a restart; every other entry leaves the conversation
            // running, even when it succeeds.
            switch (currentEntry)
            {
                case RestartChatMenuEntry _:
                case SwitchEnvironmentMenuEntry _:
                case RevertChangesMenuEntry _:
                    await _restartConversation.Invoke();
                    break;
            }
        }

        private async Task<string> CreateMenuText(MenuEntry menuEntry)
        {
            var localizedEntry = _digitalAssistantAdapter.GetLocalizedString(menuEntry.LocalizationKey);
            // IsEnabled defaults to false, and SwitchEnvironmentMenuEntry returns true for the
            // active environment, so that entry gets the "✓ " prefix.
            return (await menuEntry.IsEnabled() ? "✓ " : "") + localizedEntry;
        }

        private void CreateSettingsMenu()
        {
            var addDebugEntries = _options.HasFlag(SettingsMenuOptions.AddDebugEntries);
            var addRevertMenuEntry = _options.HasFlag(SettingsMenuOptions.AddRevertEntry);

            // The order of these calls fixes the action-sheet indexes. Example: with only
            // AddRevertEntry set, the menu holds three entries and index 2 is the revert entry;
            // with no flags, index 1 is Consent.
            AddWithCondition(MenuItem.RestartChat);
            AddWithCondition(MenuItem.Consent);
            AddWithCondition(MenuItem.RevertChanges, addRevertMenuEntry);
            AddWithCondition(MenuItem.SwitchEnvironmentDevelopment, addDebugEntries);
            AddWithCondition(MenuItem.ToggleMockHiConnection, addDebugEntries);
            AddWithCondition(MenuItem.SwitchEnvironmentStaging, addDebugEntries);
            AddWithCondition(MenuItem.SwitchEnvironmentProduction, addDebugEntries);
            AddWithCondition(MenuItem.SessionId, addDebugEntries);
            AddWithCondition(MenuItem.ResetUsageTracker, addDebugEntries);
        }

        private void AddWithCondition(MenuItem menuItem, bool shouldAdd = true)
        {
            if (!shouldAdd) return;

            var menuEntry = _menuEntryFactory.Create(menuItem);
            _menuEntries.Add(menuEntry);
        }
    }
}
