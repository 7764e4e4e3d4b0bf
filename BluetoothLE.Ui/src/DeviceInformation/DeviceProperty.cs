/*
 * Holds one named property with left and right string values, and raises a change notification
 * whenever either value is set, so views bound to them refresh.
 */
using System;
using System.ComponentModel;

namespace BluetoothLE.Ui.DeviceInformation
{
	public class DeviceProperty : INotifyPropertyChanged
	{
		public string Name { get; set; }
		public event PropertyChangedEventHandler PropertyChanged;

		string _valueLeft;
		public string ValueLeft
		{
			get { return _valueLeft; }
			set { _valueLeft = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ValueLeft")); }
		}

		string _valueRight;
		public string ValueRight
		{
			get { return _valueRight; }
			set { _valueRight = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ValueRight")); }
		}

		/// <summary>
		/// Name and Type raise no notification, so bound views won't see later changes to them.
		/// </summary>
		public Type Type { get; set; }
	}
}
