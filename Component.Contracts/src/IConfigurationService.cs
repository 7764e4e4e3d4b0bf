using System;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Keeps configuration values across app starts.
    /// </summary>
    public interface IConfigurationService
    {
        /// <summary>
        /// Raised after a stored value changed.
        /// </summary>
        event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        /// <summary>
        /// The stored value, or the key's default when none is stored.
        /// </summary>
        Task<T> GetConfiguration<T>(ConfigurationKey<T> key);

        Task SetConfiguration<T>(ConfigurationKey<T> key, T value);

        /// <summary>
        /// Drops the stored value; the key then reads as its default.
        /// </summary>
        Task DeleteConfiguration<T>(ConfigurationKey<T> key);

        /// <summary>
        /// Whether a value is stored under the key.
        /// </summary>
        Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key);
    }
}
