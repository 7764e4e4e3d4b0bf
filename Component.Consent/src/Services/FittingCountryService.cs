using System.Globalization;
using System.Threading.Tasks;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Services
{
    /// <summary>
    /// The fitting country as the app stored it; until it did, the phone's region.
    /// </summary>
    public class FittingCountryService : IFittingCountryService
    {
        public static readonly ConfigurationKey<string> FittingCountry = new ConfigurationKey<string>("Consent", "FittingCountry");

        private readonly IConfigurationService _configurationService;

        public FittingCountryService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public async Task<IsoCountry> GetFittingCountry()
        {
            var stored = await _configurationService.GetConfiguration(FittingCountry);
            return new IsoCountry(string.IsNullOrEmpty(stored) ? RegionInfo.CurrentRegion.TwoLetterISORegionName : stored);
        }

        /// <summary>
        /// Anonymous data are filed under the country, so an unknown country allows none.
        /// </summary>
        public Task<bool> IsAnonymousDataCollectionAllowed(IsoCountry country)
        {
            return Task.FromResult(country?.Alpha2Code?.Length == 2);
        }
    }
}
