/*
 * A suggestion that also carries an icon: the base constructor takes the text, the detail and the
 * tap action from the suggestion, and only the icon address is added here.
 */
using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// A suggestion shown with the inline icon it carries.
    /// </summary>
    public class SuggestionWithIconChatElement : SuggestionChatElement
    {
        public SuggestionWithIconChatElement(SuggestionDto suggestion, Func<string, Task> appendSelectedSuggestionToChat,
            Func<string, Task> processUserSelection) : base(suggestion, appendSelectedSuggestionToChat, processUserSelection)
        {
            IconUri = suggestion.ContentUri;
        }

        public string IconUri { get; }
    }
}
