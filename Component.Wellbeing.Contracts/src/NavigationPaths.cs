namespace Component.Wellbeing.Contracts
{
    /// <summary>
    /// View paths of the wellbeing pages the app shows.
    /// </summary>
    public static class NavigationPaths
    {
        /// <summary>
        /// The wellbeing page of the app's onboarding.
        /// </summary>
        public const string Onboarding = "/wellbeing.onboarding/WellbeingOnboarding";
    }
}
