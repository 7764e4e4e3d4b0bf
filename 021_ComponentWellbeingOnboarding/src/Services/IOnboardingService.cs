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
    }
}
