using Component.Contracts.Models;

namespace Component.Consent.Constant
{
    public static class ConfigurationKeys
    {
        /// <summary>
        /// Set once the user was asked for the general data-collection consent.
        /// </summary>
        public static readonly ConfigurationKey<bool> GeneralDataConsentRequested = new ConfigurationKey<bool>("Consent", nameof(GeneralDataConsentRequested), false);
    }
}
