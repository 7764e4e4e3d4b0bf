/*
 * Debug entry that holds a current value, an action to apply a value, and an optional list of
 * selectable values. Setting CurrentValue raises PropertyChanged so bound views refresh. Type is
 * recorded as the generic argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    public class ActionableAcousticDebugItem<TValue1> : AcousticDebugItemBase, INotifyPropertyChanged
    {
        public Action<TValue1> Action { get; private set; }
        public IEnumerable<TValue1> AvailableItems { get; private set; }

        /// <summary>
        /// False when AvailableItems is null or empty, so a caller can tell a free-entry item from
        /// a pick-list one.
        /// </summary>
        public bool HasItems
        {
            get { return AvailableItems != null && AvailableItems.Any(); }
        }

        private TValue1 _currentValue;
        public TValue1 CurrentValue
        {
            get { return _currentValue; }
            set
            {
                _currentValue = value;
                OnPropertyChanged();
            }
        }

        public ActionableAcousticDebugItem(string title, TValue1 currentValue, Action<TValue1> action, IEnumerable<TValue1> availableItems = null)
        {
            Title = title;
            Action = action;
            // Goes through the setter and raises PropertyChanged, but no handler can be attached
            // yet during construction.
            CurrentValue = currentValue;
            AvailableItems = availableItems;
            Type = typeof (TValue1);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The handler is copied to a local so a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
