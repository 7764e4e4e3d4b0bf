/*
 * Abstract base for chat items. Each instance gets a fresh Guid at construction, records its
 * source and session type, and starts active. Subclasses supply the storage for read status and
 * read date, and a session later stamps SessionId and the read state when the element is appended.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public abstract class ChatElement
    {
        public Guid Id { get; }
        public Guid SessionId { get; set; }
        public ChatElementSource Source { get; }
        public SessionType SessionType { get; }

        public string EasyName => GetType().Name + "." + Source.ToString();

        public string EasySource => Source.ToString() ?? "";
        
        public abstract ReadStatus ReadStatus { get; set; }
        public abstract DateTime ReadDate { get; set; }
        public bool IsActive { get; set; }

        public ICommand InteractionCommand { get; protected set; }
        public Func<ChatElement, Task> Interaction { get; set; }

        public DateTime CreationDate { get; set; }
        public ChatElementType Type { get; set; }

        protected ChatElement(ChatElementSource source, SessionType sessionType,
            DateTime createdDate, ChatElementType type)
        {
            Id = Guid.NewGuid();
            CreationDate = createdDate;
            Source = source;
            SessionType = sessionType;
            Type = type;
            // Elements start active. A session sets IsActive to false only when a local message
            // hides a suggestion element.
            IsActive = true;
        }
    }
}
