/*
 * Wraps one value and raises PropertyChanged with the name "Value" on every assignment, even when
 * the new value equals the old one. Bindings to UnreadMessagesCount therefore refresh each time it
 * is recomputed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DRALADEX.Core.Chat
{
    public class ObservableProperty<T> : INotifyPropertyChanged
    {
        private T _value;
        public T Value
        {
            get => _value;
            set
            {
                _value = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
