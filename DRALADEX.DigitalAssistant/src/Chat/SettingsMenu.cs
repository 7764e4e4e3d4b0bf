/*
 * Shows a titled action sheet built from the given menu entries and dispatches a selection to the
 * matching entry's Callback. Each label is the entry's localized key, prefixed with a check mark
 * when the entry reports itself enabled.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Facade;
using static System.String;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class SettingsMenu
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly MenuEntry[] _menuEntries;

        public SettingsMenu(IDigitalAssistantAdapter digitalAssistantAdapter, params MenuEntry[] menuEntries)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _menuEntries = menuEntries;
        }

        public void OpenSettingsActionSheet()
        {
            // Waits on each IsEnabled through Result in entry order, so label positions match the
            // indices of _menuEntries.
            var actions = _menuEntries.Select(c => CreateMenuText(c).Result).ToList();
            // The selection is an index into _menuEntries; choosing the second label runs
            // _menuEntries[1].Callback().
            _digitalAssistantAdapter.ShowActionAlert(actions, async (selection) => await _menuEntries[selection].Callback(),
                _digitalAssistantAdapter.GetLocalizedString("DigitalAssistant_Settings"));
        }

        private async Task<string> CreateMenuText(MenuEntry menuEntry)
        {
            var localizedEntry = _digitalAssistantAdapter.GetLocalizedString(menuEntry.LocalizationKey);
            return (await menuEntry.IsEnabled() ? "✓ " : "") + localizedEntry;
        }
    }
}
