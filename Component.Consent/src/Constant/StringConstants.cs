namespace Component.Consent.Constant
{
    /// <summary>
    /// Navigation parameter names of the consent pages.
    /// </summary>
    public static class StringConstants
    {
        public const string FeatureKey = nameof(FeatureKey);

        public const string IsOperationalConsent = nameof(IsOperationalConsent);
    }
}
