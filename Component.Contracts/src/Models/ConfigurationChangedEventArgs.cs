using System;

namespace Component.Contracts.Models
{
    /// <summary>
    /// Tells which configuration key was written and its new value.
    /// </summary>
    public class ConfigurationChangedEventArgs : EventArgs
    {
        private ConfigurationChangedEventArgs(string key, object value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// The Id of the changed key.
        /// </summary>
        public string Key { get; }

        public object Value { get; }

        public static ConfigurationChangedEventArgs CreateWith<T>(ConfigurationKey<T> key, T value)
            => new ConfigurationChangedEventArgs(key.Id, value);

        /// <summary>
        /// True when the change is for the given key; the new value is then returned.
        /// </summary>
        public bool TryGetValue<T>(ConfigurationKey<T> key, out T value)
        {
            if (key.Id == Key && (Value is T || Value == null))
            {
                value = (T)Value;
                return true;
            }

            value = default;
            return false;
        }
    }
}
