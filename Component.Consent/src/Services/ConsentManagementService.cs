/*
 * Both methods open the consent switch page. ManageConsents fills in the feature key and marks the
 * page for the operational consent. ManageConsentStatus forwards whatever parameters the caller
 * built.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;

namespace Component.Consent.Services
{
    /// <summary>
    /// Opens the consent switch page of a feature.
    /// </summary>
    public class ConsentManagementService : IConsentManagementService
    {
        private readonly INavigationService _navigationService;

        public ConsentManagementService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public Task ManageConsents(string featureKey)
        {
            return ManageConsentStatus(featureKey, new NavigationParameters
            {
                { StringConstants.FeatureKey, featureKey },
                { StringConstants.IsOperationalConsent, true }
            });
        }

        /// <summary>
        /// featureKey itself is not passed on; only what navigationParameters holds reaches the
        /// page, so callers must include StringConstants.FeatureKey there.
        /// </summary>
        public Task ManageConsentStatus(string featureKey, INavigationParameters navigationParameters)
        {
            return _navigationService.NavigateAsync(ViewPaths.ConsentSwitchPage, navigationParameters);
        }
    }
}
