/*
 * Bundles the three callbacks ChatSession invokes: ElementAdded for elements shown as read,
 * ElementRemoved for deactivated suggestions, and UnreadMessageArrived for arrivals while
 * suspended.
 */
using System;

namespace DRALADEX.DigitalAssistant.Chat
{
	public class ChatSessionHandler
	{
		public Action<ChatElement> ElementAdded { get; }
		public Action<ChatElement> ElementRemoved { get; }
		public Action UnreadMessageArrived { get; }

		public ChatSessionHandler(Action<ChatElement> elementAdded, Action<ChatElement> elementRemoved, Action unreadMessageArrived)
		{
			ElementAdded = elementAdded;
			ElementRemoved = elementRemoved;
			UnreadMessageArrived = unreadMessageArrived;
		}
	}
}
