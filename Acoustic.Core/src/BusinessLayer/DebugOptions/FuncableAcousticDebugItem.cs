/*
 * Debug entry that exposes a function producing a value, plus a CurrentValue that raises
 * PropertyChanged when set. The function is not invoked here; CurrentValue stays at its default
 * until something assigns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    public class FuncableAcousticDebugItem<TReturn> : AcousticDebugItemBase, INotifyPropertyChanged
    {
        public Func<TReturn> Func { get; private set; }

        private TReturn _currentValue;
        public TReturn CurrentValue
        {
            get { return _currentValue; }
            set
            {
                _currentValue = value;
                OnPropertyChanged();
            }
        }

        public FuncableAcousticDebugItem(string title, Func<TReturn> func)
        {
            Title = title;
            Func = func;
            Type = typeof(TReturn);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The local copy keeps the null check and the invocation on the same delegate.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }     
    }
}
