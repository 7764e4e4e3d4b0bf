using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Foundation.Core.Ui.MVVM
{
	using System;
	using System.Linq;

	/// <summary>
	/// This is the base class that guards all the property access and decides
	/// when the PropertyChanged event is fired.
	/// </summary>
	public abstract class PropertyChangedHandlerBase : INotifyPropertyChanged
	{
		/// <summary>
		/// Global mute, independent of the per-property set; re-enabling one does not clear the
		/// other.
		/// </summary>
		private bool _silentMode;

		/// <summary>
		/// The SilentProperties.
		/// </summary>
		private HashSet<string> _silentProperties = new HashSet<string>();

		/// <summary>
		/// The PropertyChanged callback.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sets the property, If the Updated value is different from the existing value, it will invoke the OnPropertyChange method
		/// </summary>
		/// <typeparam name="TValue">
		/// The Type for the value that you want to set.
		/// </typeparam>
		/// <param name="property">
		/// The property that you want to set.
		/// </param>
		/// <param name="value">
		/// The value to set.
		/// </param>
		/// <param name="propertyName">
		/// The name of the property.
		/// </param>
		/// <returns>
		/// True if the property is actually set. False otherwise.
		/// </returns>
		protected bool SetValue<TValue>(ref TValue property, TValue value, [CallerMemberName] string propertyName = null)
		{
			// Equals on equal values returns early, so an unchanged assignment neither writes nor
			// notifies.
			if (Equals(property, value))
			{
				return false;
			}

			// The field is assigned even while notifications are muted; only the event is skipped,
			// so listeners may miss changes made in silent mode.
			property = value;
			this.NotifyPropertyChange(propertyName);

			return true;
		}

		/// <summary>
		/// Notifies Property change if the PropertyChange event is not-null(has some subscribers), property name is not null,
		/// this._silentMode is not true and SilentProperties doesn't contain the propertyName
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property that has changed.
		/// </param>
		protected void NotifyPropertyChange([CallerMemberName] string propertyName = null)
		{
			// Nothing is raised without subscribers, for a null or empty name, in silent mode, or
			// for a muted property.
			if (PropertyChanged == null ||string.IsNullOrEmpty(propertyName) || this._silentMode || _silentProperties.Contains(propertyName))
			{
				return;
			}
			
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Supresses all the PropertyChange notificactions
		/// </summary>
		public void SuppressNotifications()
		{
			// Calls do not nest: one EnableNotifications undoes any number of suppress calls.
			this._silentMode = true;
		}

		/// <summary>
		/// Supresses PropertyChange notificaction for one particular Property.
		/// </summary>
		public void SuppressNotificationsForProperty(string nameOfProperty)
		{
			// Duplicates are ignored, so a single EnableNotificationsForProperty always unmutes
			// the property.
			if (_silentProperties.Contains(nameOfProperty))
			{
				return;
			}

			_silentProperties.Add(nameOfProperty);
		}

		/// <summary>
		/// Enables all the PropertyChange notification.
		/// </summary>
		public void EnableNotifications()
		{
			this._silentMode = false;
		}

		/// <summary>
		/// Re-Enables notification for the property.
		/// </summary>
		public void EnableNotificationsForProperty(string nameOfProperty)
		{
			// Removing a name that was never muted does nothing.
			if (!_silentProperties.Contains(nameOfProperty))
			{
				return;
			}

			_silentProperties.Remove(nameOfProperty);
		}
	}
}
