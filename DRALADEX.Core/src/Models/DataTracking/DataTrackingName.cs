/*
 * Holds the string keys that name fields in data tracking payloads, plus a second class of fixed
 * sentences for firmware update notifications. The key strings all differ from each other under
 * the case-sensitive comparison of a default dictionary. This matters because
 * DataTrackingModelBuilder keeps only the first value given for a key. Most values equal their
 * member names; a few do not, and in those cases the string, not the member name, is what ends up
 * in the payload.
 */
namespace DRALADEX.Core.Models.DataTracking
{
    /// <summary>
    /// static readonly instead of const: the values are bound at run time, so they cannot be used
    /// as case labels or attribute arguments.
    /// </summary>
    public static class DataTrackingName
    {
        /// <summary>
        /// Keys from here through PairingCancelled cover the device, its operating system and the
        /// pairing flow, and each value equals its member name.
        /// </summary>
        public static readonly string DeviceModel = "DeviceModel";
        public static readonly string OsType = "OsType";
        public static readonly string OsVersion = "OsVersion";
        public static readonly string NewSetupInitiated = "NewSetupInitiated";
        public static readonly string PreviousPairingType = "PreviousPairingType";
        public static readonly string DiscardOldData = "DiscardOldData";
        public static readonly string PairingStarted = "PairingStarted";
        public static readonly string PairingFailed = "PairingFailed";
        public static readonly string PairingFinished = "PairingFinished";
        public static readonly string PairingCancelled = "PairingCancelled";
        /// <summary>
        /// Configuration keys for the hearing aids and their features; each value equals its member
        /// name.
        /// </summary>
        public static readonly string NumberOfPrograms = "NumberOfPrograms";
        public static readonly string HearingAids = "HearingAids";
        public static readonly string VolumeDecoupled = "VolumeDecoupled";
        public static readonly string SoundBalanceEnabled = "SoundBalanceEnabled";
        public static readonly string TinnitusEnabled = "TinnitusEnabled";
        public static readonly string SpatialConfiguratorEnabled = "SpatialConfiguratorEnabled";
        public static readonly string ConnectedToTeleCare = "ConnectedToTeleCare";
        public static readonly string SpatialDirection = "SpatialDirection";
        public static readonly string SpatialSpan = "SpatialSpan";
        public static readonly string AppLanguage = "AppLanguage";
        public static readonly string TrackingStatus = "TrackingStatus";
        /// <summary>
        /// Per-side values use separate Left and Right keys rather than one combined key, so each
        /// side needs its own field entry. The order of declaration here has no effect; the Mtu
        /// pair lists Right before Left.
        /// </summary>
        public static readonly string BatteryStatusLeft = "BatteryStatusLeft";
        public static readonly string BatteryStatusRight = "BatteryStatusRight";
        public static readonly string ConnectionStatus = "ConnectionStatus";
        public static readonly string FWVersionLeft = "FWVersionLeft";
        public static readonly string FWVersionRight = "FWVersionRight";
        public static readonly string MtuSizeRight = "MtuSizeRight";
        public static readonly string MtuSizeLeft = "MtuSizeLeft";
        public static readonly string PopUpInteraction = "PopUpInteraction";
        /// <summary>
        /// Keys from CallType through EndCallOrigin describe one call, from how it started to how
        /// it ended.
        /// </summary>
        public static readonly string CallType = "CallType";
        public static readonly string UserActionType = "UserActionType";
        public static readonly string StartCallOrigin = "StartCallOrigin";
        public static readonly string CallPermissionsGranted = "CallPermissionsGranted";
        public static readonly string DeclinedPermission = "DeclinedPermission";
        public static readonly string AudioMuted = "AudioMuted";
        public static readonly string VideoOff = "VideoOff";
        public static readonly string CallFailed = "CallFailed";
        public static readonly string CallEnded = "CallEnded";
        public static readonly string EndCallOrigin = "EndCallOrigin";
        public static readonly string HIPermissionGranted = "HIPermissionGranted";
        public static readonly string NavigateViaIcon = "NavigateViaIcon";
        public static readonly string NavigateViaDrawerMenu = "NavigateViaDrawerMenu";
        public static readonly string Rating = "Rating";
        public static readonly string Reason = "Reason";
        public static readonly string HiNameLeft = "HiNameLeft";
        public static readonly string HiNameRight = "HiNameRight";
        public static readonly string PatientId = "PatientId";
        public static readonly string UniquePatientId = "UniquePatientId";
        public static readonly string HandsFreeStateChange = "HandsFreeStateChange";
        public static readonly string HandsFree = "HandsFree";
        public static readonly string NavigateToHelpPage = "NavigateToHelpPage";
        public static readonly string ContactUsClicked = "ContactUsClicked";
        public static readonly string MyRemoteSelectedBrand = "MyRemoteSelectedBrand";
        public static readonly string MyRemoteBrandFoundOnTypoPopup = "MyRemoteBrandFoundOnTypoPopup";
        public static readonly string HearingLessonId = "HearingLessonId";
        public static readonly string HearingLessonRating = "HearingLessonRating";
        /// <summary>
        /// Keys compare case-sensitively in the builder's dictionary, so "TimeStampUTC" and a
        /// "TimeStampUtc" spelling would be two separate fields.
        /// </summary>
        public static readonly string TimeStampUTC = "TimeStampUTC";
        public static readonly string MessageType = "MessageType";
        public static readonly string CallControlSupported = "CallControlSupported";
        public static readonly string TvStreamersBondedCount = "TvStreamersBondedCount";
        public static readonly string TvStreamerUnpairSuccess = "TvStreamerUnpairSuccess";
        public static readonly string TvSoundSupported = "TvSoundSupported";
        public static readonly string TapControlStatus = "TapControlStatus";
        public static readonly string MechanicalControlStatus = "MechanicalControlStatus";
        public static readonly string SoundFeedbackStatus = "SoundFeedbackStatus";
        public static readonly string WebSupportFAQClicked = "WebSupportFAQClicked";
        public static readonly string WebSupportHowClicked = "WebSupportHowClicked";
        public static readonly string UserGuideClicked = "UserGuideClicked";
        public static readonly string FgsNotificationClicked = "FgsNotificationClicked";
        public static readonly string FgsIntroductionShown = "FgsIntroductionShown";
        /// <summary>
        /// The value is "UserStatificationRate", not the member name. The payload carries that
        /// exact string, so changing it changes the field name that is written.
        /// </summary>
        public static readonly string UserSatisfactionRating = "UserStatificationRate";
        public static readonly string NativePopupTriggeredDate = "NativePopupTriggeredDate";
        public static readonly string AppStartCount = "AppStartCount";
        /// <summary>
        /// Here too the value, "VolumeChangeCountCount", differs from the member name, and that
        /// value is what gets written.
        /// </summary>
        public static readonly string VolumeChangeCount = "VolumeChangeCountCount";
        /// <summary>
        /// The "Satisfication" spelling appears in both the name and the value, so the member and
        /// the emitted key agree here.
        /// </summary>
        public static readonly string SatisficationPopupTriggeredDate = "SatisficationPopupTriggeredDate";
        public static readonly string SatisficationPopupNotnowClicked = "SatisficationPopupNotnowClicked";
        public static readonly string Brand = "Brand";
        public static readonly string AppVersion = "AppVersion";
        public static readonly string PairingType = "PairingType";
        public static readonly string HaPlatformLeft = "HaPlatformLeft";
        public static readonly string HaPlatformRight = "HaPlatformRight";
        public static readonly string HaModelLeft = "HaModelLeft";
        public static readonly string HaModelRight = "HaModelRight";
        public static readonly string HaSerialNumberLeft = "HaSerialNumberLeft";
        public static readonly string HaSerialNumberRight = "HaSerialNumberRight";
        public static readonly string IsInternetConnected = "IsInternetConnected";
        public static readonly string UsageId = "UsageId";
        /// <summary>
        /// The last four keys use lower snake_case instead of the PascalCase used by the rest; keep
        /// that spelling when matching them.
        /// </summary>
        public static readonly string FwCurrentLeft = "fw_current_left";
        public static readonly string FwCurrentRight = "fw_current_right";
        public static readonly string FwNext = "fw_next";
        public static readonly string BtnClicked = "btn_clicked";
    }

    /// <summary>
    /// Fixed English sentences, unlike the short keys above. The quoted labels are embedded with
    /// escaped double quotes, so the text contains literal quote characters.
    /// </summary>
    public static class FirmwareUpdateNotificationTrackingMessages
    {
        public static readonly string UserClickedLearnMoreAndGoToFwUpdater = "user clicked on \"Learn more\" and on the update screen clicked on \"Go to FW updater app\"";
        public static readonly string BannerNotificationDismissedRemindMeLater = "banner notification was dismissed by clicking on \"Remind me later\"";
        public static readonly string UserClickedLearnMoreAndBackButton = "user clicked on \"Learn more\" and on the update screen clicked on the back button";
    }
}
