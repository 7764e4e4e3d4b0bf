namespace Component.Wellbeing.Onboarding.Helpers
{
    public static class DataTrackingEventTypes
    {
        /// <summary>
        /// Event type shared by every skip and finish event in this flow.
        /// </summary>
        public const string WellbeingConsent = "WellbeingConsent";
    }
}
