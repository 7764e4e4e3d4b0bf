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

        public OnboardingService(INavigationService navigationService, IViewRepository viewRepository)
        {
            _navigationService = navigationService;
            _viewRepository = viewRepository;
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
    }
}
