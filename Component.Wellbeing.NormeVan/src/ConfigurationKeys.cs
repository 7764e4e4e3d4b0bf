/*
 * Declares the configuration keys the wellbeing component reads and writes. Each key is built by
 * CreateConfigurationKey, so all of them sit under the same service name and carry a default that
 * applies when nothing has been stored. InfoBannerViewModel reads the three banner flags, and
 * writes false to one of them when its banner is closed.
 */
using System;
using Component.Contracts.Models;

namespace Component.Wellbeing.NormeVan
{
    public static class ConfigurationKeys
    {
        public const string ServiceName = "WellbeingData";

        /// <summary>
        /// Every key below goes through here, so changing ServiceName moves all of them at once.
        /// </summary>
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName, T defaultValue) =>
            new ConfigurationKey<T>(ServiceName, configName, defaultValue);

        /// <summary>
        /// The stored name is the string argument, not the field name, so renaming this field
        /// leaves lookups unchanged.
        /// </summary>
        public static readonly ConfigurationKey<bool> UseMockWellbeingData =
            CreateConfigurationKey("UseWellbeingMockData", false);

        public static readonly ConfigurationKey<bool> ShowPhysicalActivityBanner =
            CreateConfigurationKey("SHOW_PHYSICAL_ACTIVITY_BENEFIT_INFO_BANNER", true);

        public static readonly ConfigurationKey<bool> ShowSocialActivityBanner =
            CreateConfigurationKey("SHOW_SOCIAL_ACTIVITY_BENEFIT_INFO_BANNER", true);

        public static readonly ConfigurationKey<bool> ShowHearingActivityBanner =
            CreateConfigurationKey("SHOW_HEARING_ACTIVITY_BENEFIT_INFO_BANNER", true);

        /// <summary>
        /// The default target is 30 minutes. Because nameof supplies the stored name, renaming this
        /// field also renames the key.
        /// </summary>
        public static readonly ConfigurationKey<TimeSpan> PhysicalActivityTargetSettings = CreateConfigurationKey(
            nameof(PhysicalActivityTargetSettings), TimeSpan.FromMinutes(30));

        public static readonly ConfigurationKey<bool> PhysicalActivityTargetSettingsEnabled =
            CreateConfigurationKey(nameof(PhysicalActivityTargetSettingsEnabled), true);

        public static readonly ConfigurationKey<TimeSpan> HearingActivityTargetSettings = CreateConfigurationKey(
            nameof(HearingActivityTargetSettings), TimeSpan.FromHours(9));

        public static readonly ConfigurationKey<bool> HearingActivityTargetSettingsEnabled =
            CreateConfigurationKey(nameof(HearingActivityTargetSettingsEnabled), true);
    }
}
