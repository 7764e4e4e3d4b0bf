/*
 * Contract for one chat session. A session is entered either empty or with prior history, can be
 * suspended and resumed, and takes appended elements. It reports whether it is active and how many
 * messages are unread. Id and priority are settable, while the type is read-only.
 */
using System;
using System.Collections.Generic;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat.Interfaces
{
    public interface IChatSession
    {
        Guid Id { get; set; }

        IList<ChatElement> ChatElementsInSession { get; }

        SessionPriority SessionPriority { get; set; }

        SessionType SessionType { get; }

        bool IsActive { get; }

        int UnreadMessages { get; }

        void EnterEmpty();

        void EnterWithHistory(IEnumerable<ChatElement> history);

        void Resume();

        void Suspend();

        void Append(ChatElement chatElement);
    }
}
