/*
 * Bundles the three callbacks a ChatSession uses to report back to its owner: element shown,
 * element hidden, and unread message arrived. Sessions null-check the handler and each callback
 * before invoking.
 */
using System;

namespace DRALADEX.Core.Chat
{
    public class ChatSessionHandler
    {
        public Action<ChatElement> ElementAdded { get; }
        public Action<ChatElement> ElementRemoved { get; }
        public Action UnreadMessageArrived { get; }

        public ChatSessionHandler(Action<ChatElement> elementAdded, Action<ChatElement> elementRemoved,
            Action unreadMessageArrived)
        {
            ElementAdded = elementAdded;
            ElementRemoved = elementRemoved;
            UnreadMessageArrived = unreadMessageArrived;
        }
    }
}
