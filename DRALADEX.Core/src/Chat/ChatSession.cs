/*
 * Holds one conversation thread's elements and uses IsActive to decide whether arriving elements
 * are shown as read or counted as unread. Visible changes go out through the shared
 * ChatSessionHandler: shown elements via ElementAdded, hidden suggestions via ElementRemoved, and
 * unread arrivals via UnreadMessageArrived. A new session is inactive until Resume, EnterEmpty or
 * EnterWithHistory is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRALADEX.Core.Chat.Enums;
using DRALADEX.Core.Chat.Interfaces;

namespace DRALADEX.Core.Chat
{
    public class ChatSession : IChatSession
    {
        private readonly ChatSessionHandler _sessionHandler;

        public Guid Id { get; set; }
        public IList<ChatElement> ChatElementsInSession { get; private set; }
        public SessionPriority SessionPriority { get; set; }
        /// <summary>
        /// Derived from the first element, so an empty session reports the enum's default value.
        /// </summary>
        public SessionType SessionType => ChatElementsInSession?.FirstOrDefault()?.SessionType ?? default;

        public bool IsActive { get; private set; }

        public int UnreadMessages => ChatElementsInSession?.Count(x => x.ReadStatus == ReadStatus.Unread) ?? 0;

        public ChatSession(ChatSessionHandler sessionHandler)
        {
            ChatElementsInSession = new List<ChatElement>();
            _sessionHandler = sessionHandler;
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Both Enter methods replace the element list and activate the session without raising any
        /// handler callback, so the history is not told about these elements.
        /// </summary>
        public void EnterEmpty()
        {
            ChatElementsInSession = new List<ChatElement>();
            IsActive = true;
        }

        public void EnterWithHistory(IEnumerable<ChatElement> elements)
        {
            ChatElementsInSession = elements.ToList();
            IsActive = true;
        }

        /// <summary>
        /// Activates the session and marks each unread element read with the current UTC time. It
        /// raises ElementAdded for each one so the element appears in the history.
        /// </summary>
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

            // While active, the element is shown at once. Otherwise it stays out of the history
            // until Resume.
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
            // A local message hides every suggestion element in this session. Each is set inactive
            // and reported through ElementRemoved but stays in ChatElementsInSession.
            if (chatElement.Source == ChatElementSource.Local)
            {
                RemoveSuggestionElements();
            }
        }

        private void RemoveSuggestionElements()
        {
            foreach (var chatElement in ChatElementsInSession)
            {
                if (chatElement is SuggestionChatElement)
                {
                    chatElement.IsActive = false;
                    _sessionHandler?.ElementRemoved?.Invoke(chatElement);
                }
            }
        }
    }
}
