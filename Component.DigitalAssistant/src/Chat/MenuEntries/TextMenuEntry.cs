/*
 * Label-only settings entry; invoking it does nothing and reports success, which triggers no chat
 * restart.
 */
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class TextMenuEntry : MenuEntry
    {
        public TextMenuEntry(string localizationKey) : base(localizationKey)
        {
        }

        public override Task<bool> Invoke()
        {
            return Task.FromResult(true);
        }
    }
}
