/*
 * A bindable row of name, string value and property type. Only Value raises PropertyChanged, on
 * every set, even when the value is unchanged. Name and Type raise nothing, so they should be set
 * before binding.
 */
using System;
using System.ComponentModel;

namespace BluetoothLE.Ui.DeviceMock
{
    public class MockProperty : INotifyPropertyChanged
    {
        private string _value;
        public string Name { get; set; }
#pragma warning disable 67
        public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The event is raised without comparing old and new values, so assigning the same
                // value still refreshes the bound views.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }
        public Type Type { get; set; } 
    }
}
