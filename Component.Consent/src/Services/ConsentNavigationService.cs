/*
 * Pops the consent switch page in two steps over the shared navigation service.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Contracts;

namespace Component.Consent.Services
{
    /// <summary>
    /// Pops the consent switch page through the app's navigation service.
    /// </summary>
    public class ConsentNavigationService : IConsentNavigationService
    {
        private readonly INavigationService _navigationService;

        public ConsentNavigationService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task PopConsentSwitchPage()
        {
            // Returns to the switch page first, dropping the pages above it. The next GoBackAsync
            // then removes the switch page itself; GoBackAsync alone would remove only the top
            // page.
            await _navigationService.GoBackToPageAsync(ViewPaths.ConsentSwitchPage);
            await _navigationService.GoBackAsync();
        }
    }
}
