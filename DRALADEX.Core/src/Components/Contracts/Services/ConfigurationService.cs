using System;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// Stores the components' configuration in the app database, one entry per key id
    /// (service name and config name). A key never stored reads as its default value.
    /// </summary>
    public class ConfigurationService : IConfigurationService
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public ConfigurationService(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }

        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        public Task<T> GetConfiguration<T>(ConfigurationKey<T> key)
        {
            return _draladexDatabaseService.GetConfigurationValueAsync(key.Id, key.DefaultValue);
        }

        /// <summary>
        /// Subscribers are told of the new value only after it is stored.
        /// </summary>
        public async Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
        {
            await _draladexDatabaseService.SetConfigurationValueAsync(key.Id, value);
            ConfigurationChanged?.Invoke(this, ConfigurationChangedEventArgs.CreateWith(key, value));
        }

        public async Task DeleteConfiguration<T>(ConfigurationKey<T> key)
        {
            await _draladexDatabaseService.DeleteConfigurationValueAsync(key.Id);
            ConfigurationChanged?.Invoke(this, ConfigurationChangedEventArgs.CreateWith(key, key.DefaultValue));
        }

        public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key)
        {
            return _draladexDatabaseService.ContainsConfigurationAsync(key.Id);
        }
    }
}
