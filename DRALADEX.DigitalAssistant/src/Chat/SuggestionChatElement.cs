/*
 * Remote chat element holding one suggested reply. Interacting with it first echoes the suggestion
 * into the chat through the first callback, then awaits the second callback with the same text;
 * both callbacks are captured at construction.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Chat.Enums;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class SuggestionChatElement : ChatElement
    {
        public override ChatElementType Type { get; }
        public override DateTime ReadDate { get; set; }
        public string Suggestion { get; }

        public SuggestionChatElement(string suggestion, Action<string> appendSelectedSuggestionToChat,
            Func<string, Task> processUserSuggestionSelection) : base(ChatElementSource.Remote,
            SessionType.DigitalAssistant)
        {
            Type = ChatElementType.Suggestion;
            Suggestion = suggestion;
            Interaction += async (element) =>
            {
                appendSelectedSuggestionToChat(((SuggestionChatElement) element).Suggestion);
                await processUserSuggestionSelection(((SuggestionChatElement) element).Suggestion);
            };
        }
    }
}
