namespace Component.Consent.Configurations
{
    /// <summary>
    /// The app-wide data-collection consent.
    /// </summary>
    public static class GeneralConsentConfiguration
    {
        public const string FEATURE_KEY = "GeneralConsent";
    }
}
