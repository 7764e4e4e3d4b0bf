using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// A text message shown with the inline icon the message carries.
    /// </summary>
    public class TextWithIconChatElement : TextChatElement
    {
        public TextWithIconChatElement(ChatElementSource source, MessageDto message) : base(source, message)
        {
            IconUri = message.ContentUri;
        }

        public string IconUri { get; }
    }
}
