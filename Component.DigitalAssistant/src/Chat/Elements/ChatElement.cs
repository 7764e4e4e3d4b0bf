using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// Base type of every chat item. Id and creation time are fixed at construction; EasyName
    /// ("TextChatElement.Remote") picks the item's template in the chat view.
    /// </summary>
    public abstract class ChatElement : INotifyPropertyChanged
    {
        protected ChatElement(ChatElementSource source)
        {
            Id = Guid.NewGuid();
            CreationDate = DateTime.UtcNow;
            Source = source;
            IsActive = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Guid Id { get; }

        public abstract ChatElementType Type { get; }

        public ChatElementSource Source { get; }

        public string EasyName => $"{GetType().Name}.{Source}";

        public bool IsActive { get; set; }

        public DateTime CreationDate { get; }

        /// <summary>
        /// Runs when the user taps the element; null for elements without interaction.
        /// </summary>
        public Func<Task> Interaction { get; set; }

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
