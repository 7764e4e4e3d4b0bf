/*
 * Lists the 15 meta data key strings of a brand record, in alphabetical order. Through nameof,
 * each key's text equals its own constant name.
 */
namespace Component.Branding.Abstractions.Constants
{
    /// <summary>
    /// Names of the meta data entries in a brand record.
    /// </summary>
    public static class MetaDataConstantKeys
    {
        /// <summary>
        /// Renaming a constant changes its key string too. The values are const, so they are copied
        /// into callers at compile time, and a change needs those callers rebuilt.
        /// </summary>
        public const string AppStartCountThreshold = nameof(AppStartCountThreshold);

        public const string CommunityUrl = nameof(CommunityUrl);

        public const string ContactUsUrl = nameof(ContactUsUrl);

        public const string CustomerServiceUrl = nameof(CustomerServiceUrl);

        public const string FaqUrl = nameof(FaqUrl);

        public const string FeedbackUrlList = nameof(FeedbackUrlList);

        public const string HelpGuideUrl = nameof(HelpGuideUrl);

        public const string HowToVideoUrl = nameof(HowToVideoUrl);

        public const string InitialSurveyUrlList = nameof(InitialSurveyUrlList);

        public const string IsMultipleBrandsSupported = nameof(IsMultipleBrandsSupported);

        public const string LocalizationBrand = nameof(LocalizationBrand);

        public const string PrivacyPolicyTermsConditionUrl = nameof(PrivacyPolicyTermsConditionUrl);

        public const string SalesMarketMailIds = nameof(SalesMarketMailIds);

        public const string UserGuideUrl = nameof(UserGuideUrl);

        public const string VolumeStartCountThreshold = nameof(VolumeStartCountThreshold);
    }
}
