using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Component.Wellbeing.Onboarding.Helpers;
using Component.Wellbeing.Onboarding.Services;

using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Wellbeing.Onboarding.ViewModels
{
    /// <summary>
    /// First screen of the flow. It needs the launchCompleted callback from OnboardingService
    /// before either command can signal the host.
    /// </summary>
    public class IntroductionViewModel : INavigatedAware
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IOnboardingListener _onboardingListener;

        Action _launchCompleted;

        public ICommand SkipIntroductionCommand { get; private set; }
        public ICommand DiscoverCommand { get; private set; }

        public IntroductionViewModel(IPopupNavigationService popupNavigationService, IDataTrackingService dataTrackingService, IOnboardingListener onboardingListener)
        {
            _popupNavigationService = popupNavigationService;
            _dataTrackingService = dataTrackingService;
            _onboardingListener = onboardingListener;

            InitializeCommands();
        }

        public void OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters == null)
                throw new InvalidOperationException("Navigation parameter is null");

            // The key must match the one OnboardingService adds. A missing key throws here.
            if (parameters.TryGetValue("launchCompleted", out Action action))
                _launchCompleted = action;
            else
                throw new InvalidOperationException("launchCompleted Action is not found");
        }

        private void InitializeCommands()
        {
            SkipIntroductionCommand = new Command(async () => await SkipIntroduction());
            DiscoverCommand = new Command(async () => await OnDiscover().ConfigureAwait(false));
        }

        /// <summary>
        /// Unlike the later screens, this tells the listener before tracking the skip event, and it
        /// removes no popups.
        /// </summary>
        async Task SkipIntroduction()
        {
            // Null only if OnNavigatedTo never ran. In that case nothing is invoked.
            _launchCompleted?.Invoke();
            _onboardingListener.OnboardingCompleted();
            await _dataTrackingService.TrackEvent(new DataTrackingEvent(DataTrackingEventTypes.WellbeingConsent)
            {
                { DataTrackingFieldNames.WellBeingOnBoardingSkipped, true }
            });
        }

        /// <summary>
        /// Both commands invoke launchCompleted, so the host is signalled whichever way the user
        /// leaves this screen.
        /// </summary>
        Task OnDiscover()
        {
            _launchCompleted?.Invoke();
            return _popupNavigationService.ShowPopupAsync("/wellbeing.onboarding/RemoteControlOnboarding");
        }
    }
}
