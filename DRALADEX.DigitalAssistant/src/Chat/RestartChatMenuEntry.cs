/*
 * Menu entry that asks for confirmation in a localized alert and runs the restart callback it was
 * given only when the alert returns true.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class RestartChatMenuEntry : MenuEntry
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly Func<Task> _restartConversation;

        public RestartChatMenuEntry(IDigitalAssistantAdapter digitalAssistantAdapter,
            Func<Task> restartConversation) : base("DigitalAssistant_NewChatTitle")
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _restartConversation = restartConversation;
        }

        /// <summary>
        /// Cancelling leaves the chat unchanged, because the restart is awaited only on a true
        /// result.
        /// </summary>
        public override async Task Callback()
        {
            var startNewChat = await _digitalAssistantAdapter.CreateAlert(Localize("DigitalAssistant_RestartChatInformation"), "",
                Localize("DigitalAssistant_RestartChat"),Localize("DigitalAssistant_Cancel"));
            if (startNewChat)
            {
                await _restartConversation();
            }
        }

        private string Localize(string localizationKey)
        {
            return _digitalAssistantAdapter.GetLocalizedString(localizationKey);
        }
    }
}
