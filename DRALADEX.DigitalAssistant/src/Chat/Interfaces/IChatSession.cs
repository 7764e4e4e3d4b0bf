/*
 * Contract for one chat conversation. It can be entered empty or with history, suspended and
 * resumed, and extended by appending elements. It exposes an id, priority, type, active flag and
 * unread count.
 */
namespace DRALADEX.DigitalAssistant.Chat.Interfaces
{
    using System;
    using System.Collections.Generic;

    using DRALADEX.DigitalAssistant.Chat.Enums;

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
