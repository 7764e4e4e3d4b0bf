/*
 * Names of the event types used for data tracking payloads, each one a string equal to its member
 * name.
 */
namespace DRALADEX.Core.Models.DataTracking
{
    /// <summary>
    /// The members are static readonly, not const, so their values are read at run time rather than
    /// copied into calling assemblies, but they cannot be used as switch case labels or attribute
    /// arguments.
    /// </summary>
    public static class DataTrackingEventType
    {
        /// <summary>
        /// Every value matches its member name exactly. Renaming a member without changing its
        /// string leaves the emitted event type unchanged, while changing a string changes what is
        /// written to payloads.
        /// </summary>
        public static readonly string WellbeingNormeVan = "WellbeingNormeVan";
        public static readonly string Unknown = "Unknown";
        public static readonly string AppStart =  "AppStart";
        public static readonly string SettingChanged = "SettingChanged";
        public static readonly string AppSetup = "AppSetup";
        public static readonly string RCChange = "RCChange";
        public static readonly string StatusBarAction= "StatusBarAction";
        public static readonly string BleAction = "BleAction";
        public static readonly string Call = "Call";
        public static readonly string RemoteFitting = "RemoteFitting";
        public static readonly string DailySatisfaction = "DailySatisfaction";
        public static readonly string AppHelp  = "AppHelp";
        public static readonly string AppContactUs = "AppContactUs";
        public static readonly string HearingLesson = "HearingLesson";
        public static readonly string ChatMessageSent = "ChatMessageSent";
        public static readonly string WebSupportFAQ = "WebSupportFAQ";
        public static readonly string WebSupportHowToVideo = "WebSupportHowToVideo";
        public static readonly string UserGuide = "UserGuide";
        public static readonly string FgsNotification = "FgsNotification";
        public static readonly string FgsIntroduction = "FgsIntroduction";
        public static readonly string SatisfactionPopup = "SatisfactionPopup";
        public static readonly string NativeRatingPopup = "NativeRatingPopup";
        public static readonly string SerialNumber = "SerialNumber";
        public static readonly string TvStreamer = "TvStreamer";
        public static readonly string FirmwareUpdateNotificationLearnHow = "FirmwareUpdateNotificationLearnHow";
        public static readonly string RemindMeLater = "RemindMeLater";
        public static readonly string RetrieveHaFirmwareOnApiCall = "RetrieveHaFirmwareOnApiCall";
    }
}
