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
    /// Second screen, shown as a popup from the introduction. Skip ends the flow and Next moves on.
    /// </summary>
    public class RemoteControlOnboardingViewModel
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IOnboardingListener _onboardingListener;

        public ICommand SkipCommand { get; private set; }
        public ICommand NextCommand { get; private set; }

        public RemoteControlOnboardingViewModel(IPopupNavigationService popupNavigationService, IDataTrackingService dataTrackingService, IOnboardingListener onboardingListener)
        {
            _popupNavigationService = popupNavigationService;
            _dataTrackingService = dataTrackingService;
            _onboardingListener = onboardingListener;

            InitializeCommands();
        }

        private void InitializeCommands()
        {
            SkipCommand = new Command(async () => await OnSkipCommand().ConfigureAwait(false));
            NextCommand = new Command(async () => await OnNextCommand().ConfigureAwait(false));
        }

        /// <summary>
        /// Order: track the skip, close every popup, then tell the listener. The host is therefore
        /// notified only after the flow is off screen.
        /// </summary>
        private async Task OnSkipCommand()
        {
            await _dataTrackingService.TrackEvent(new DataTrackingEvent(DataTrackingEventTypes.WellbeingConsent)
            {
                { DataTrackingFieldNames.WellBeingOnBoardingSkipped, true }
            });

            await _popupNavigationService.RemoveAllPopupAsync(true);

            _onboardingListener.OnboardingCompleted();

        }

        private async Task OnNextCommand()
        {
            // The current popup is removed before the next one is shown, so only one onboarding
            // step is on the popup stack at a time.
            await _popupNavigationService.RemovePopupAsync(false);
            await _popupNavigationService.ShowPopupAsync("/wellbeing.onboarding/WellbeingOnboarding");
        }
    }
}
