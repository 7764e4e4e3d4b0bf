/*
 * A plain text chat element. The message and CreatedDate come from the constructor and both stay
 * settable afterwards, while the read state lives in overridden auto-properties.
 */
using System;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public class TextChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }
        public string Message { get; set; }
        public DateTime CreatedDate { get; set; }

        public TextChatElement(ChatElementSource source,
            SessionType sessionType,
            DateTime createdDate,
            ChatElementType type,
            string message) : base(source, sessionType, createdDate, type)
        {
            CreatedDate = createdDate;
            Message = message;
        }
    }
}
