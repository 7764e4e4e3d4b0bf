/*
 * Collects the image file names for settings and help-settings cells in one place, so that
 * settings items can pass them to their cell builders by constant. Every value is a PNG file name,
 * even where the field name starts with Svg.
 */
namespace DRALADEX.Core.Helpers
{
    public static class PngIconPath
    {
        public static readonly string SvgIconSettingsVersions = "settings_versions.png";
        public static readonly string SvgIconSettingsAppSettings = "settings_app_settings.png";
        public static readonly string SvgIconSettingsImprint = "settings_imprint.png";
        public static readonly string SvgIconSettingsMyWellbeing = "settings_my_wellbeing.png";
        public static readonly string SvgIconSettingsHearingAidSettings = "settings_hearing_aid_settings.png";
        public static readonly string SvgIconSettingsHelp = "settings_help.png";
        public static readonly string SvgIconSettingsProfile = "settings_profile.png";
        public static readonly string SvgIconHelpSettingsContactUs = "helpsettings_contactus.png";
        public static readonly string SvgIconHelpSettingsFaq = "helpsettings_faq.png";
        public static readonly string SvgIconHelpSettingsHelp = "helpsettings_helpSection.png";
        public static readonly string SvgIconHelpSettingsHowToVideo = "helpsettings_howtovideo.png";
        /// <summary>
        /// Used as the info image on help cells; in the items shown, tapping it opens the info
        /// pop-up for that cell.
        /// </summary>
        public static readonly string SvgIconHelpSettingsInfo = "helpsettings_info.png";
        public static readonly string SvgIconHelpSettingsIntroduction = "helpsettings_introduction.png";
        /// <summary>
        /// Field names and file names don't always match here, so search by value when locating the
        /// asset.
        /// </summary>
        public static readonly string SvgIconHelpSettingsEvvidorAssistant = "helpsettings_rextonassist.png";
        public static readonly string SvgIconHelpSettingsDigitalAssistant = "helpsettings_signiaassistant.png";
        public static readonly string SvgIconHelpSettingsUserGuide = "helpsettings_userguide.png";
        public static readonly string SvgIconHelpSettingsProfessional = "helpsettings_professional.png";
        public static readonly string SvgIconPrivacyManagementSettings = "icon_privacymanagement.png";
        public static readonly string SvgIconStreaming = "helpsettings_stream.png";
        /// <summary>
        /// Used as the right-hand image of navigate cells such as the contact and streaming
        /// entries.
        /// </summary>
        public static readonly string SvgArrowRight = "ic_arrow_right.png";
    }
}
