using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Wellbeing.Onboarding.Services
{
    public interface IOnboardingService
    {
        /// <summary>
        /// Starts the flow. launchCompleted must not be null.
        /// </summary>
        void LaunchOnboarding(Action launchCompleted);

        /// <summary>
        /// Forgets the onboarding pages a component registered under these paths, so a new setup
        /// can register them again.
        /// </summary>
        Task UnregisterOnboardingPages(string componentName, IEnumerable<string> pagePaths);

        /// <summary>
        /// Shows the onboarding screens of the given scope again.
        /// </summary>
        Task Show(OnboardingScope scope);
    }
}
