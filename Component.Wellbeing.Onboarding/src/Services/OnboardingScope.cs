namespace Component.Wellbeing.Onboarding.Services
{
    /// <summary>
    /// Where the onboarding is shown from.
    /// </summary>
    public enum OnboardingScope
    {
        /// <summary>
        /// Replayed from the help menu: the feature screens, without the introduction page.
        /// </summary>
        Help
    }
}
