namespace Component.Wellbeing.Onboarding.Helpers
{
    public static class DataTrackingFieldNames
    {
        /// <summary>
        /// Sent as true on finish; the skipped field is sent on skip instead.
        /// </summary>
        public const string WellBeingOnBoardingCompleted = "WellBeingOnBoardingCompleted";
        public const string WellBeingOnBoardingSkipped = "WellBeingOnBoardingSkipped";
    }
}
