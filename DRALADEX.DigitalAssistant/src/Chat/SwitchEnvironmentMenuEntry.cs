/*
 * Menu entry for one backend environment, labeled by the enum name used as a localization key. It
 * counts as enabled when the adapter's current environment equals its own, which gives it the
 * check mark in SettingsMenu. Choosing it switches to that environment and restarts the
 * conversation; choosing the current environment does nothing.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Bot;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class SwitchEnvironmentMenuEntry : MenuEntry
    {
        private readonly BackendEnvironment _environment;
        private readonly Func<Task> _restartConversation;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public SwitchEnvironmentMenuEntry(BackendEnvironment environment, IDigitalAssistantAdapter digitalAssistantAdapter, Func<Task> restartConversation)
            : base(environment.ToString())
        {
            _environment = environment;
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _restartConversation = restartConversation;
        }
        
        public override async Task<bool> IsEnabled()
        {
            var environment = await _digitalAssistantAdapter.GetCurrentEnvironment();
            return environment.Equals(_environment);
        }

        public override async Task Callback()
        {
            if (!await IsEnabled())
            {
                await  _digitalAssistantAdapter.SetCurrentEnvironment(_environment);
                await _restartConversation();
            }
        }
    }
}
