/*
 * Async helpers that turn consent statuses into booleans. Telecare uses the regular consent
 * status, general data collection uses the data collection status, and only Accepted counts as
 * given.
 */
using Component.Branding.Abstractions.Constants;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;

namespace DRALADEX.Core.Services.Extensions
{
    public static class ConsentServiceExtension
    {
        public static async Task<bool> IsTelecareConsentGiven(this IConsentService consentService)
        {
            var consentStatus = await consentService.GetConsentStatus(ToggleFeatureConstantKeys.Telecare);
            // Any status other than Accepted yields false.
            return consentStatus == ConsentStatus.Accepted;
        }

        public static async Task<bool> IsGeneralDataCollectionConsentGiven(this IConsentService consentService)
        {
            var consentStatus = await consentService.GetDataCollectionConsentStatus(ToggleFeatureConstantKeys.GeneralConsent);
            return consentStatus == ConsentStatus.Accepted;
        }
    }
}
