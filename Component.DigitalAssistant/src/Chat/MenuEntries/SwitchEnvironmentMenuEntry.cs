/*
 * Debug settings entry that selects one backend environment and is labelled with that
 * environment's name. IsEnabled is true when this environment is already current. SettingsMenu
 * then shows a checkmark, and Invoke returns false without changing anything. Otherwise Invoke
 * stores the new environment and overwrites the stored dialog-engine ETag and graph with empty
 * values. It then returns true, so the conversation restarts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class SwitchEnvironmentMenuEntry : MenuEntry
    {
        private readonly BackendEnvironment _environment;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public SwitchEnvironmentMenuEntry(BackendEnvironment environment, IDigitalAssistantAdapter digitalAssistantAdapter) : base(environment.ToString())
        {
            _environment = environment;
            _digitalAssistantAdapter = digitalAssistantAdapter;
        }

        public override async Task<bool> IsEnabled()
        {
            var currentEnv = await _digitalAssistantAdapter.GetCurrentEnvironment();
            return currentEnv.Equals(_environment);
        }

        public override async Task<bool> Invoke()
        {
            if (await IsEnabled()) return false;

            await _digitalAssistantAdapter.SetCurrentEnvironment(_environment);

            await _digitalAssistantAdapter.SetConfiguration<string>("DialogEngineETag", "");
            await _digitalAssistantAdapter.SetConfiguration<List<NodeSource>>("DialogEngineGraph", new List<NodeSource>());

            return true;
        }
    }
}
