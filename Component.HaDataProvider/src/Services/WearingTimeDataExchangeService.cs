using System;
using System.Collections;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Newtonsoft.Json;

namespace Component.HaDataProvider.Services
{
    /// <summary>
    /// Keeps the last shared wearing time records (as JSON) in the configuration, where the apps
    /// that take them read them.
    /// </summary>
    public class WearingTimeDataExchangeService : IWearingTimeDataExchangeService
    {
        public static readonly ConfigurationKey<string> SharedWearingTimeData =
            new ConfigurationKey<string>("HaDataProvider", nameof(SharedWearingTimeData));

        private readonly IConfigurationService _configurationService;

        public WearingTimeDataExchangeService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public event EventHandler WearingTimePushRequested;

        public Task ShareWearingTimeDataAsync(IDictionary wearingTimeData)
        {
            return _configurationService.SetConfiguration(SharedWearingTimeData, JsonConvert.SerializeObject(wearingTimeData));
        }
    }
}
