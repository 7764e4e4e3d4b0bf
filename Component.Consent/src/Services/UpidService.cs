/*
 * Reads the stored patient id and its country through the configuration service, and makes and
 * stores a new GUID when none is stored or the caller passes a different country code; otherwise
 * the stored id is returned unchanged.
 */
using System;
using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Services
{
    /// <summary>
    /// Makes the unique patient id once and keeps it with the country it was made for.
    /// </summary>
    public class UpidService : IUpidService
    {
        private static readonly ConfigurationKey<string> Upid = new ConfigurationKey<string>("Upid", "Id");
        private static readonly ConfigurationKey<string> UpidCountry = new ConfigurationKey<string>("Upid", "Country");

        private readonly IConfigurationService _configurationService;

        public UpidService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public async Task<string> GetUniquePatientId(string alpha2Code = null)
        {
            var upid = await _configurationService.GetConfiguration(Upid);
            var country = await _configurationService.GetConfiguration(UpidCountry);
            // A null code never counts as a change, and case is ignored, so "de" matches a stored
            // "DE".
            var countryChanged = alpha2Code != null && !string.Equals(alpha2Code, country, StringComparison.OrdinalIgnoreCase);

            if (string.IsNullOrEmpty(upid) || countryChanged)
            {
                upid = Guid.NewGuid().ToString();
                await _configurationService.SetConfiguration(Upid, upid);
                // With no code given, the stored country is written back, so replacing a missing
                // id keeps the country.
                await _configurationService.SetConfiguration(UpidCountry, alpha2Code ?? country);
            }

            return upid;
        }
    }
}
