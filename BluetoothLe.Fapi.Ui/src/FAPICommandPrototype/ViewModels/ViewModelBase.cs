/*
 * Base for view models whose setters call SetPropertyValue, which gets the property name through
 * CallerMemberName.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels
{
    public abstract class ViewModelBase : PropertyChangedHandlerBase
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetPropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // A null or equal value returns false without assigning or notifying, so a property
            // cannot be set to null this way.
            if (value == null || value.Equals(field)) return false;

            field = value;
            NotifyPropertyChange(propertyName);

            return true;
        }
    }
}
