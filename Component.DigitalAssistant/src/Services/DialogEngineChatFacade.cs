using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Services
{
    /// <summary>
    /// Hands what the dialog nodes produce to the chat, reads the hearing-aid context for the ML
    /// backend and passes solutions on to the facade, which programs them.
    /// </summary>
    public class DialogEngineChatFacade : IChatFacade
    {
        private readonly IChatContentHandler _chatContentHandler;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;

        public DialogEngineChatFacade(IChatContentHandler chatContentHandler, IHearingSystemAdapter hearingSystemAdapter)
        {
            _chatContentHandler = chatContentHandler;
            _hearingSystemAdapter = hearingSystemAdapter;
        }

        public Func<ResponsePayload, string, string, List<string>, SolutionAction, Task> ProcessSolution { get; set; }

        public Func<ContextInformation, Task> ReadoutComplete { get; set; }

        public Task AddText(MessageDto messageDto) => _chatContentHandler.AppendRemoteMessage(messageDto);

        public Task AddChip(SuggestionDto suggestion) => _chatContentHandler.AppendDialogEngineUserInputSuggestionsToChat(suggestion);

        /// <summary>
        /// A context read from the hearing aids is reported through ReadoutComplete before it is
        /// returned, so the settings in it can be kept for a later revert.
        /// </summary>
        public async Task<ContextInformation> GetHiContext()
        {
            var contextInformation = await _hearingSystemAdapter.GetContextInformationAsync();
            if (contextInformation != null && ReadoutComplete != null)
            {
                await ReadoutComplete(contextInformation);
            }

            return contextInformation;
        }

        public Task AddVideo(string title, string description, string videoUrl, string previewUrl)
            => _chatContentHandler.AppendVideo(title, description, videoUrl, previewUrl);

        public Task AddImage(string contentTitle, string description, string imageUrl)
            => _chatContentHandler.AppendImage(contentTitle, description, imageUrl);

        public Task SaveSettings(ResponsePayload responsePayload, string title, string progressText, List<string> resultText, SolutionAction solutionAction)
            => ProcessSolution?.Invoke(responsePayload, title, progressText, resultText, solutionAction) ?? Task.CompletedTask;

        public Task AddWaitingForBackendAnimation(SolutionAction solutionAction) => _chatContentHandler.AppendWaitingMessage();

        public Task ChangeStyle(string style) => _chatContentHandler.ChangeStyle(style);
    }
}
