/*
 * Settings entry that navigates to the consent view, asking ShowView to drop the previous page
 * from the navigation stack, and always reports success; SettingsMenu restarts no conversation for
 * it.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Facade;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class OpenConsentPageMenuEntry : MenuEntry
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public OpenConsentPageMenuEntry(IDigitalAssistantAdapter digitalAssistantAdapter)
            : base(LocalizationKeys.Consent)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
        }

        public override async Task<bool> Invoke()
        {
            await _digitalAssistantAdapter.ShowView(View.Consent, true);
            return true;
        }
    }
}
