/*
 * Chat element for plain text from either side; its session type is always DigitalAssistant, and
 * Message can still be changed after construction.
 */
using System;
using DRALADEX.DigitalAssistant.Chat.Enums;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class TextChatElement : ChatElement
    {
        public override ChatElementType Type { get; }
        public override DateTime ReadDate { get; set; }
        public string Message { get; set; }

        public TextChatElement(ChatElementSource source, string message) : base(source, SessionType.DigitalAssistant)
        {
            Type = ChatElementType.Text;
            Message = message;
        }
    }
}
