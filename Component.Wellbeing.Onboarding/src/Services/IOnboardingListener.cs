namespace Component.Wellbeing.Onboarding.Services
{
    public interface IOnboardingListener
    {
        /// <summary>
        /// Called when the user skips or finishes from any of the three screens.
        /// </summary>
        void OnboardingCompleted();
    }
}
