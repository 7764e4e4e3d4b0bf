using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;

namespace Component.Consent.Services
{
    /// <summary>
    /// Starts a feature through the provider the app gave for it, once the user accepted the
    /// feature's consent; without consent, or without a provider, nothing starts.
    /// </summary>
    public class FeatureActivationAdapter : IFeatureActivationAdapter
    {
        private readonly IConsentService _consentService;
        private readonly IDictionary<string, IFeatureActivationProvider> _providers;

        public FeatureActivationAdapter(IConsentService consentService, IDictionary<string, IFeatureActivationProvider> providers)
        {
            _consentService = consentService;
            _providers = providers;
        }

        public async Task Activate(string featureKey, bool isRequestFromConsentSwitch)
        {
            if (!_providers.TryGetValue(featureKey, out var provider))
            {
                return;
            }

            if (await _consentService.GetConsentStatus(featureKey) == ConsentStatus.Accepted)
            {
                await provider.Activate(isRequestFromConsentSwitch);
            }
        }
    }
}
