using System;

namespace Component.Wellbeing.Onboarding.Services
{
    public interface IOnboardingService
    {
        /// <summary>
        /// Starts the flow. launchCompleted must not be null.
        /// </summary>
        void LaunchOnboarding(Action launchCompleted);
    }
}
