/*
 * Stores typed configuration values as JSON strings in the platform settings store, keyed by each
 * key's Id. Reads deserialize the stored string, or return the key's DefaultValue when it is
 * empty. Writes serialize the value and store it only when its JSON text differs from what is
 * stored, then raise ConfigurationChanged. Get, set and delete go through one lock object.
 * Deletion writes an empty string rather than removing the entry, and every read treats empty as
 * absent.
 */
using System;
using System.Threading.Tasks;

using Component.Contracts;
using Component.Contracts.Models;

using Newtonsoft.Json;

using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace Component.Core.Forms.Services
{
    public class ConfigurationService : IConfigurationService
    {
        private readonly ISettings _settings;

        public ConfigurationService()
            : this(CrossSettings.Current)
        {
        }

        private readonly object _lock = new object();

        public ConfigurationService(ISettings settings)
            => _settings = settings;

        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        public Task<T> GetConfiguration<T>(ConfigurationKey<T> key)
        {
            lock (_lock)
            {
                var jsonString = GetJsonSettingOrEmpty(key);
                return string.IsNullOrEmpty(jsonString)
                    ? Task.FromResult(key.DefaultValue)
                    : Task.FromResult(JsonConvert.DeserializeObject<T>(jsonString));
            }
        }

        private string GetJsonSettingOrEmpty<T>(ConfigurationKey<T> key)
            => _settings.GetValueOrDefault(key.Id, "");

        public Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
        {
            lock (_lock)
            {
                var currentValue = GetJsonSettingOrEmpty(key);
                var jsonString = JsonConvert.SerializeObject(value);

                // Values are compared as JSON text: setting 5 when "5" is stored neither writes
                // nor raises the event.
                if (!currentValue.Equals(jsonString))
                {
                    _settings.AddOrUpdateValue(key.Id, jsonString);
                    // The event is raised while the lock is still held.
                    ConfigurationChanged?.Invoke(this, ConfigurationChangedEventArgs.CreateWith(key, value));
                }
            }

            return Task.CompletedTask;
        }

        public Task DeleteConfiguration<T>(ConfigurationKey<T> key)
        {
            lock (_lock)
            {
                // Deleting raises no ConfigurationChanged event.
                _settings.AddOrUpdateValue(key.Id, "");
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// This check reads the setting without taking the lock.
        /// </summary>
        public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key)
            => Task.FromResult(!string.IsNullOrEmpty(GetJsonSettingOrEmpty(key)));
    }
}
