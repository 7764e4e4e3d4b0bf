/*
 * Looks up a feature's data-collection text synchronously in the localization resources and
 * returns it as an already completed task.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Contracts;

namespace Component.Consent.Services
{
    /// <summary>
    /// The data-collection texts are localized resources named after their feature.
    /// </summary>
    public class ConsentTextService : IConsentTextService
    {
        private const string TextKeySuffix = "_DataCollectionConsent_Text";

        private readonly ILocalizationService _localizationService;

        public ConsentTextService(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public Task<string> RetrieveConsentedDataCollectionText(string featureKey)
        {
            // The key is the feature key plus the suffix, e.g. "GeneralConsent" reads
            // "GeneralConsent_DataCollectionConsent_Text". What comes back for a missing resource
            // depends on the localization service.
            return Task.FromResult(_localizationService.GetLocalizedString(featureKey + TextKeySuffix));
        }
    }
}
