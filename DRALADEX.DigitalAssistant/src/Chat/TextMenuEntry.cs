/*
 * Menu entry that only shows a localized label; its callback completes at once and does nothing.
 */
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class TextMenuEntry : MenuEntry
    {
        public TextMenuEntry(string localizationKey) : base(localizationKey)
        {
        }

        public override Task Callback()
        {
            return Task.FromResult<object>(null);
        }
    }
}
