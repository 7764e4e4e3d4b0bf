using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Onboarding.Helpers;
using Component.Wellbeing.Onboarding.Services;

namespace Component.Wellbeing.Onboarding.ViewModels
{
    /// <summary>
    /// Last screen. Back returns to the remote control screen and Finish ends the flow.
    /// </summary>
    public class WellbeingOnboardingViewModel
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IOnboardingListener _onboardingListener;

        public ICommand BackCommand { get; private set; }
        public ICommand FinishCommand { get; private set; }

        public WellbeingOnboardingViewModel(IPopupNavigationService popupNavigationService, IDataTrackingService dataTrackingService, IOnboardingListener onboardingListener)
        {
            _popupNavigationService = popupNavigationService;
            _dataTrackingService = dataTrackingService;
            _onboardingListener = onboardingListener;

            InitilizeCommands();
        }

        private void InitilizeCommands()
        {
            BackCommand = new Command(async () => await OnBackCommand().ConfigureAwait(false));
            FinishCommand = new Command(async () => await OnFinishCommand().ConfigureAwait(false));
        }

        private async Task OnBackCommand()
        {
            // Back shows the previous screen again as a new popup rather than returning to the old
            // one. Because of transient registration, that popup gets a new view model.
            await _popupNavigationService.RemovePopupAsync(false);
            await _popupNavigationService.ShowPopupAsync("/wellbeing.onboarding/RemoteControlOnboarding");
        }

        /// <summary>
        /// Same order as skipping: track completion, close all popups, then notify the listener.
        /// </summary>
        private async Task OnFinishCommand()
        {
            await _dataTrackingService.TrackEvent(new DataTrackingEvent(DataTrackingEventTypes.WellbeingConsent)
            {
                { DataTrackingFieldNames.WellBeingOnBoardingCompleted, true }
            });

            await _popupNavigationService.RemoveAllPopupAsync(true);

            _onboardingListener.OnboardingCompleted();
        }
    }
}
