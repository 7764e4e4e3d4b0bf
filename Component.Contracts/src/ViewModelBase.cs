using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Component.Contracts
{
    /// <summary>
    /// Base of component view models: property change notification and the UI thread service.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        protected ViewModelBase(IUiThreadService uiThreadService)
        {
            UiThreadService = uiThreadService;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected IUiThreadService UiThreadService { get; }

        /// <summary>
        /// Called by the view once the view model is shown.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the field.
        /// </summary>
        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
