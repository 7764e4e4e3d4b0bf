/*
 * Base for settings menu entries: a localization key, an enabled check that defaults to false, and
 * an abstract action.
 */
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Chat
{
	public abstract class MenuEntry
	{
		public string LocalizationKey { get; }

		public MenuEntry(string localizationKey)
		{
			this.LocalizationKey = localizationKey;
		}

		public virtual Task<bool> IsEnabled() => Task.FromResult(false);

		public abstract Task Callback();
	}
}
