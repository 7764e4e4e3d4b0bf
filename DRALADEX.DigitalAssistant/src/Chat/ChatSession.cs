/*
 * Holds one conversation's elements and decides, at append time, whether each one arrives read or
 * unread. While the session is active, an appended element is marked read and reported through the
 * handler's ElementAdded. While suspended, it stays unread and UnreadMessageArrived fires instead.
 * Resume marks the unread backlog read and reports each of those elements. Appending a local
 * element deactivates the suggestion elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRALADEX.DigitalAssistant.Chat.Enums;
using DRALADEX.DigitalAssistant.Chat.Interfaces;

namespace DRALADEX.DigitalAssistant.Chat
{
	public class ChatSession : IChatSession
	{
		public Guid Id { get; set; }

		public IList<ChatElement> ChatElementsInSession { get; private set; }

		public SessionPriority SessionPriority { get; set; }
		/// <summary>
		/// Taken from the first element, so an empty list yields the enum's default value.
		/// </summary>
		public SessionType SessionType => ChatElementsInSession?.FirstOrDefault()?.SessionType ?? default(SessionType);
		public bool IsActive { get; private set; }

		public int UnreadMessages => ChatElementsInSession?.Count(x => x.ReadStatus == ReadStatus.Unread) ?? 0;

		private readonly ChatSessionHandler _sessionHandler;

		public ChatSession(ChatSessionHandler sessionHandler)
		{
			ChatElementsInSession = new List<ChatElement>();
			_sessionHandler = sessionHandler;
			Id = Guid.NewGuid();
		}

		public void EnterEmpty()
		{
			ChatElementsInSession = new List<ChatElement>();
			IsActive = true;
		}

		public void EnterWithHistory(IEnumerable<ChatElement> elements)
		{
			// ToList copies the sequence, so later appends do not touch the caller's collection.
			ChatElementsInSession = elements.ToList();
			IsActive = true;
		}

		public void Resume()
		{
			IsActive = true;

			foreach (var chatElement in ChatElementsInSession)
			{
				if (chatElement.ReadStatus == ReadStatus.Unread)
				{
					chatElement.ReadStatus = ReadStatus.Read;
					chatElement.ReadDate = DateTime.UtcNow;
					_sessionHandler?.ElementAdded?.Invoke(chatElement);
				}
			}
		}

		public void Suspend()
		{
			IsActive = false;
		}

		public void Append(ChatElement chatElement)
		{
			chatElement.SessionId = Id;

			if (IsActive)
			{
				chatElement.ReadStatus = ReadStatus.Read;
				chatElement.ReadDate = DateTime.UtcNow;
				_sessionHandler?.ElementAdded?.Invoke(chatElement);
			}
			else
			{
				_sessionHandler?.UnreadMessageArrived?.Invoke();
				chatElement.ReadStatus = ReadStatus.Unread;
			}

			ChatElementsInSession.Add(chatElement);

			// This runs after the add, so the new element is itself deactivated if it is a
			// suggestion. Suggestions stay in the list; they are only flagged inactive and
			// reported as removed.
			if (chatElement.Source == ChatElementSource.Local)
			{
				RemoveSuggestionElements();
			}
		}

		private void RemoveSuggestionElements()
		{
			foreach (var chatElement in ChatElementsInSession)
			{
				if (!(chatElement is SuggestionChatElement)) continue;
				chatElement.IsActive = false;
				_sessionHandler?.ElementRemoved?.Invoke(chatElement);
			}
		}
	}
}
