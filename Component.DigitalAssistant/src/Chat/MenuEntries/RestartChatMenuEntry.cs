/*
 * Settings entry that asks before a restart: it shows an alert with a localized message and
 * restart and cancel texts, and returns the alert's bool unchanged. SettingsMenu restarts the
 * conversation only when that bool is true; the entry itself changes nothing.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Facade;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class RestartChatMenuEntry : MenuEntry
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public RestartChatMenuEntry(IDigitalAssistantAdapter digitalAssistantAdapter)
            : base(LocalizationKeys.NewChatTitle)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
        }

        public override async Task<bool> Invoke()
        {
            return await _digitalAssistantAdapter.CreateAlert(Localize(LocalizationKeys.RestartChatInformation), "", Localize(LocalizationKeys.RestartChat), Localize(LocalizationKeys.Cancel));
        }

        private string Localize(string localizationKey)
        {
            return _digitalAssistantAdapter.GetLocalizedString(localizationKey);
        }
    }
}
