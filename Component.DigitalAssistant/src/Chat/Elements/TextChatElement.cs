using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// A text message; Source tells apart the user's (Local) and the assistant's (Remote) ones.
    /// </summary>
    public class TextChatElement : ChatElement
    {
        private string _message;

        public TextChatElement(ChatElementSource source, MessageDto message) : base(source)
        {
            _message = message?.DisplayText;
            DetailText = message?.DetailText;
        }

        public override ChatElementType Type => ChatElementType.Text;

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        public string DetailText { get; }
    }
}
