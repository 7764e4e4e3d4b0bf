using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DRALADEX.Core.Chat.Interfaces
{
    /// <summary>
    /// History of chat elements (in and out)
    /// </summary>
    public interface IChatHistory
    {
        /// <summary>
        /// Chat history across all sessions, with an unread count.
        /// </summary>
        ObservableCollection<ChatElement> ChatElementsInHistory { get; }

        ObservableProperty<int> UnreadMessagesCount { get; }

        IChatSession ActiveChatSession { get; }

        IList<IChatSession> OpenChatSessions { get; }

        /// <summary>
        /// Fills the history from stored messages.
        /// </summary>
        void InitializeChatHistory(IEnumerable<ChatElement> chatMessages);

        /// <summary>
        /// Affects history and also active-session
        /// </summary>
        void Append(ChatElement element);

        /// <summary>
        /// Clears only the active session.
        /// </summary>
        void ClearActiveSession();
    }
}
