/*
 * Keeps the flat list of elements a chat view displays and routes each incoming element to an open
 * session. Sessions report back through one shared ChatSessionHandler, whose callbacks add or
 * remove elements in ChatElementsInHistory and recompute the unread total. The history therefore
 * changes only as sessions show or hide elements. The active session is whichever open session
 * reports IsActive, looked up again on each read.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DRALADEX.Core.Chat.Enums;
using DRALADEX.Core.Chat.Interfaces;

namespace DRALADEX.Core.Chat
{
    public class ChatHistory : IChatHistory, Component.Telecare.Chat.IChatSessionService
    {
        private readonly ChatSessionHandler _chatSessionHandler;

        public ObservableCollection<ChatElement> ChatElementsInHistory { get; }
        public ObservableProperty<int> UnreadMessagesCount { get; }

        public IChatSession ActiveChatSession => OpenChatSessions?.FirstOrDefault(x => x.IsActive);
        public IList<IChatSession> OpenChatSessions { get; }

        public ChatHistory()
        {
            OpenChatSessions = new List<IChatSession>();
            ChatElementsInHistory = new ObservableCollection<ChatElement>();
            UnreadMessagesCount = new ObservableProperty<int> {Value = 0};
            // The three callbacks close over this instance. Added and removed elements are
            // mirrored into the history, with nulls ignored. Any unread arrival recomputes
            // UnreadMessagesCount as the sum of UnreadMessages over all open sessions.
            _chatSessionHandler = new ChatSessionHandler(chatElement =>
                {
                    if (chatElement != null)
                        ChatElementsInHistory.Add(chatElement);
                }, chatElement =>
                {
                    if (chatElement != null)
                        ChatElementsInHistory.Remove(chatElement);
                },
                () => UnreadMessagesCount.Value = OpenChatSessions?.Sum(x => x.UnreadMessages) ?? 0);
        }

        /// <summary>
        /// Replaces the displayed list wholesale without touching OpenChatSessions, so the
        /// preloaded elements are shown but belong to no session here.
        /// </summary>
        public void InitializeChatHistory(IEnumerable<ChatElement> chatMessages)
        {
            ChatElementsInHistory.Clear();
            foreach (var chatElement in chatMessages)
                ChatElementsInHistory.Add(chatElement);
        }

        public void Append(ChatElement element)
        {
            var foundSession = false;
            // Local elements go to the session whose Id matches ActiveChatSession. Other elements
            // go to every session whose first element has the same SessionType, so more than one
            // session can receive the same element.
            if (element.Source == ChatElementSource.Local)
            {
                foreach (var chatSession in OpenChatSessions)
                {
                    if (chatSession.Id == ActiveChatSession.Id)
                    {
                        chatSession.Append(element);
                        foundSession = true;
                    }
                }
            }
            else
            {
                foreach (var chatSession in OpenChatSessions)
                {
                    if (chatSession.ChatElementsInSession.Any() &&
                        chatSession.ChatElementsInSession.First().SessionType == element.SessionType)
                    {
                        chatSession.Append(element);
                        foundSession = true;
                    }
                }
            }

            // If no session took the element, a new one is created. The element is appended while
            // the session is still inactive, so it first counts as unread. The session is resumed
            // only when no sessions were open, which marks the element read and shows it; later
            // new sessions stay suspended.
            if (!foundSession)
            {
                var chatSession = new ChatSession(_chatSessionHandler);
                chatSession.Append(element);
                if (!OpenChatSessions.Any())
                    chatSession.Resume();
                OpenChatSessions.Add(chatSession);
            }
        }

        /// <summary>
        /// Clears the entire displayed history, not just the active session's elements, and then
        /// drops the active session from the open list.
        /// </summary>
        public void ClearActiveSession()
        {
            ChatElementsInHistory.Clear();
            OpenChatSessions.Remove(ActiveChatSession);
        }

        /// <summary>
        /// Drops the active session, so the next chat starts a new one.
        /// </summary>
        public void ResetSession() => ClearActiveSession();
    }
}
