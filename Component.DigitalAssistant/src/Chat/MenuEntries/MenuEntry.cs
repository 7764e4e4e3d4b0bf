/*
 * Base for settings-menu entries: a label key, Invoke reporting whether the action went ahead, and
 * IsEnabled, false unless overridden, marking checkmarked entries.
 */
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public abstract class MenuEntry
    {
        public string LocalizationKey { get; }

        protected MenuEntry(string localizationKey)
        {
            LocalizationKey = localizationKey;
        }

        public abstract Task<bool> Invoke();

        public virtual Task<bool> IsEnabled()
        {
            return Task.FromResult(false);
        }
    }
}
