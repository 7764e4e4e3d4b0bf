/*
 * A chat element holding one suggestion string. ChatSession treats this type specially: a local
 * message appended to the same session sets these elements inactive and reports them through
 * ElementRemoved.
 */
using System;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public class SuggestionChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }
        public string Suggestion { get; set; }
        public DateTime CreatedDate { get; set; }

        public SuggestionChatElement(ChatElementSource source,
            SessionType sessionType,
            DateTime createdDate,
            ChatElementType type,
            string suggestion) : base(source, sessionType, createdDate, type)
        {
            Suggestion = suggestion;
            CreatedDate = createdDate;
        }
    }
}
