/*
 * Makes the home screen the navigation root by passing the work to the app launch manager and
 * handing its navigation task back unchanged, so callers can await it. The platform navigation
 * provider is stored at construction.
 */
using System.Threading.Tasks;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Navigation.Contracts;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.Services.Helpers
{
    public class SetHomepageHelperService : ISetHomepageHelperService
    {
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IPlatformNavigationProvider _platformNavigationProvider;

        public SetHomepageHelperService(IAppLaunchManager appLaunchManager,
                                        IPlatformNavigationProvider platformNavigationProvider)
        {
            _appLaunchManager = appLaunchManager;
            _platformNavigationProvider = platformNavigationProvider;
        }

        /// <summary>
        /// Returns the home screen navigation task, so callers can await completion.
        /// </summary>
        public Task SetHomePageAsRoot()
        {
            return _appLaunchManager.NavigateToHomeScreen();
        }
    }
}
