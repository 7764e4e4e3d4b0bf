using Component.Wellbeing.Onboarding.Services;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.OnBoarding
{
    /// <summary>
    /// The app's side of the onboarding component: when the user finishes or skips onboarding, the
    /// app's done flag is set, so WellbeingManager does not show it again.
    /// </summary>
    public class OnboardingListener : IOnboardingListener
    {
        private readonly IConfigurationManager _configurationManager;

        public OnboardingListener(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public void OnboardingCompleted()
        {
            _configurationManager.IsOnboardingCompleted = true;
        }
    }
}
