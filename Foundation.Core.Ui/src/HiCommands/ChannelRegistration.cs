/*
 * Holds one channel's registration state for data binding. Each setter of IsRegistered, Priority
 * and IsPrioritized stores the value and then raises PropertyChanged, so bound views refresh.
 * Changing Channel raises no notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Foundation.Core.BusinessLayer.HiCommands;

namespace Foundation.Core.Ui.HiCommands
{
    public class ChannelRegistration : INotifyPropertyChanged
    {
        private bool _isRegistered;
        private int _priority;
        private bool _isPrioritized;

        public bool IsRegistered
        {
            get { return _isRegistered; }
            set
            {
                // The event fires on every assignment, even when the new value equals the old one.
                _isRegistered = value;
                OnPropertyChanged();
            }
        }
        public int Priority
        {
            get { return _priority; }
            set
            {
                _priority = value;
                OnPropertyChanged();
            }
        }
        public bool IsPrioritized
        {
            get { return _isPrioritized; }
            set
            {
                _isPrioritized = value;
                OnPropertyChanged();
            }
        }

        public Channel Channel { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter passes nothing.
        /// Invoke is skipped when nothing is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
