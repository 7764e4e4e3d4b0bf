/*
 * Identifiers for settings cells. None is explicitly 0 and the rest count up by one in declaration
 * order, so inserting a member renumbers every member after it.
 */
namespace DRALADEX.Core.Models
{
    public enum SettingsCellId
    {
        None = 0,
        
        HearingAidSettings,

        AppSettings,

        Help,

        Versions,

        Imprint,

        PairHI,

        Language,

        RateTheApp,

        ConnectToTelecare,

        Audiologist,

        Training,

        Statistics,

        FAQ,

        ContactUs,

        HelpAcousticCommand,

        AppVersion,

        HIVersion,

        LegalNotice,

        IntendUse,

        PrivacyPolicy,

        TermsAndConditions,

        LowBatteryInterval,

        /// <summary>
        /// The suffix digit is only part of the name: LowBatteryInterval is 22, so
        /// LowBatteryInterval1 is 23.
        /// </summary>
        LowBatteryInterval1,

        LowBatteryInterval3,

        LowBatteryInterval5,

        LowBatteryInterval7,

        PowerOnDelay,

        PowerOnDelayInterval,

        PowerOnDelayInterval0, 

        PowerOnDelayInterval1,

        PowerOnDelayInterval2,

        PowerOnDelayInterval3,

        MotionSensor,

        UsageStatistics,

        FlightMode,

        Introduction,

        AudioStreamUsage,

        Media,

        Ringer,
    }
}
