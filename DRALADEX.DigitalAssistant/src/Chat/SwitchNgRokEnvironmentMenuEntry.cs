/*
 * Menu entry that switches to an ngrok backend after asking for the tunnel id in an input alert.
 * Once an id is entered, the environment is set, then NgRokId, then the conversation restarts, and
 * ChatBotService builds its address from that id on the next request. Unlike
 * SwitchEnvironmentMenuEntry, it prompts again even when already selected.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Bot;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class SwitchNgRokEnvironmentMenuEntry : MenuEntry
    {
        private readonly BackendEnvironment _environment;
        private readonly Func<Task> _restartConversation;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public SwitchNgRokEnvironmentMenuEntry(BackendEnvironment environment, Func<Task> restartConversation, IDigitalAssistantAdapter digitalAssistantAdapter)
            : base(environment.ToString())
        {
            _environment = environment;
            _restartConversation = restartConversation;
            _digitalAssistantAdapter = digitalAssistantAdapter;
        }

        public override async Task<bool> IsEnabled()
        {
            var environment = await _digitalAssistantAdapter.GetCurrentEnvironment();
            return environment.Equals(_environment);
        }

        public override async Task Callback()
        {
            await Task.Run(() => _digitalAssistantAdapter.ShowInputAlert("Enter ngrok id ", async (ngRokId) =>
            {
                // A blank or whitespace id returns before any state changes.
                if (string.IsNullOrWhiteSpace(ngRokId)) return;
                await _digitalAssistantAdapter.SetCurrentEnvironment(_environment);
                _digitalAssistantAdapter.NgRokId = ngRokId;
                await _restartConversation();
            }, "NgRok", "Cancel"));
        }
    }
}
