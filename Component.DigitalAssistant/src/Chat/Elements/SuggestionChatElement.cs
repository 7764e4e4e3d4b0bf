using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// One answer the user can pick. A tap first hands the text to the chat, then to the dialog.
    /// </summary>
    public class SuggestionChatElement : ChatElement
    {
        public SuggestionChatElement(SuggestionDto suggestion, Func<string, Task> appendSelectedSuggestionToChat,
            Func<string, Task> processUserSelection) : base(ChatElementSource.Remote)
        {
            Suggestion = suggestion.Text;
            DetailText = suggestion.DetailText;
            IsFinalSuggestion = suggestion.IsFinalSuggestion;
            Interaction = async () =>
            {
                await appendSelectedSuggestionToChat(Suggestion);
                await processUserSelection(Suggestion);
            };
        }

        public override ChatElementType Type => ChatElementType.Suggestion;

        public string Suggestion { get; }

        public string DetailText { get; }

        public bool IsFinalSuggestion { get; }
    }
}
