/*
 * Plain data holder for one chat reply: its text, its message type and its creation time.
 */
using DRALADEX.Core.Chat.Enums;
using System;

namespace DRALADEX.Core.Models.Chat
{
    public class ChatResponse
    {
        public string Message { get; set; }
        public MessageType MessageType { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
