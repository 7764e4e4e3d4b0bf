using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Core.Navigation;

namespace Component.Wellbeing.Onboarding.Services
{
    internal sealed class OnboardingService : IOnboardingService
    {
        readonly INavigationService _navigationService;
        readonly IViewRepository _viewRepository;
        readonly IPopupNavigationService _popupNavigationService;

        public OnboardingService(INavigationService navigationService, IViewRepository viewRepository, IPopupNavigationService popupNavigationService)
        {
            _navigationService = navigationService;
            _viewRepository = viewRepository;
            _popupNavigationService = popupNavigationService;
        }

        public async Task UnregisterOnboardingPages(string componentName, IEnumerable<string> pagePaths)
        {
            foreach (var pagePath in pagePaths)
                await _viewRepository.Unregister(pagePath);
        }

        /// <summary>
        /// Makes the introduction page the root view. launchCompleted reaches IntroductionViewModel
        /// through the navigation parameters.
        /// </summary>
        public void LaunchOnboarding(Action launchCompleted)
        {
            // Rejected here so a null callback never reaches the introduction page.
            if (launchCompleted == null)
                throw new InvalidOperationException("launchCompleted Action is null");

            var navigationParameters = new NavigationParameters();
            navigationParameters.Add("launchCompleted", launchCompleted);

            _navigationService.SetRootView("/wellbeing.onboarding/IntroductionPage", navigationParameters, false);
        }

        /// <summary>
        /// From help the flow starts at the first feature screen, as the introduction's Discover
        /// does; the screens then lead on to each other.
        /// </summary>
        public Task Show(OnboardingScope scope)
        {
            return _popupNavigationService.ShowPopupAsync("/wellbeing.onboarding/RemoteControlOnboarding");
        }
    }
}
