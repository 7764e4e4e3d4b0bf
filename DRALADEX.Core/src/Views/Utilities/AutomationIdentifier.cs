/*
 * Holds the fixed AutomationId strings, each prefixed "TA-", for the navigation menu items and for
 * the volume, tinnitus, balance and zoom sliders, so UI tests can locate those elements.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Utilities
{
    public static class AutomationIdentifier
    {
        /// <summary>
        /// Navigation IDs are compile-time constants, so they can be used in attribute arguments,
        /// switch cases and x:Static, and their values are copied into referencing assemblies at
        /// build time.
        /// </summary>
        public const string NavigationDrawerControlTab = "TA-ControlMasterPageItem";
        public const string NavigationDirectionalHearingTab = "TA-DirectionalHearingMasterPageItem";
        public const string NavigationAudiologistTab = "TA-AudiologistMasterPageItem";
        public const string NavigationTrainingTab = "TA-TrainingMasterPageItem";
        public const string NavigationStatisticsTab = "TA-StatisticsMasterPageItem";
        public const string NavigationSettingsTab = "TA-SettingsMasterPageItem";
        public const string NavigationHearingLessionsTab = "TA-HearingLessionsPageItem";
        public const string NavigationNormeVanTab = "TA-NormeVanPageItem";
        public const string NavigationLogoutTab = "TA-LogoutItem";
        /// <summary>
        /// Unlike its neighbours this is static readonly, so it is read at run time and cannot be
        /// used where a constant is required.
        /// </summary>
        public static readonly string NavigationHelpTab = "TA-HelpMasterPageItem";
        public const string NavigationFineTuningTab = "TA-FineTuningMasterPageItem";

        /// <summary>
        /// Slider IDs are get-only properties that return literals, so every read yields the same
        /// interned string.
        /// </summary>
        public static string SliderMainVolume => "TA-sliderMainVolume";
        public static string SliderMainVolumeRight => "TA-sliderMainVolumeRight";
        public static string SliderMainVolumeLeft => "TA-sliderMainVolumeLeft";

        public static string SliderTinnitus => "TA-sliderTinnitus";
        public static string SliderTinnitusRight => "TA-sliderTinnitusRight";
        public static string SliderTinnitusLeft => "TA-sliderTinnitusLeft";

        public static string SliderSoundBalance => "TA-sliderSoundBalance";
        public static string SliderIZoom => "TA-IZoomSlider";

        public static string Underscore => "_";
    }
}
