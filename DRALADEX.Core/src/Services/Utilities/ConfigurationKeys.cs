/*
 * Declares the app's named, typed settings: each ConfigurationKey<T> pairs a group name with an
 * entry name and carries a default of type T. Most keys are built by the private
 * CreateConfigurationKey helper; PhoneCountryCode calls the constructor directly. The public
 * string constants name the groups, and many keys share one, such as the five flags and
 * BackendConfiguration under the backend group, or the rating counters and dates under
 * UserRatingRequest. Static readonly fields are initialised in textual order, so every group
 * string must be declared above the first key that uses it; otherwise that key is built with a
 * null group name.
 */
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Utilities;

public static class ConfigurationKeys
{
    /// <summary>
    /// Group names: each key keeps the string value, not the field name, so changing a value gives
    /// every key built from it a different group name.
    /// </summary>
    public static readonly string ToggleLogsServiceName = "ToggleLogs";
    public static readonly string EncryptLogsServiceName = "AreLogsEncrypted";
    public static readonly string StreamingServiceName = "AudioStream";
    public static readonly string IsAppResetUpDoneServiceName = "IsAppResetUpDone";
    public static readonly string SettingsServiceName = "Settings";
    public static readonly string VibeBackendConfigurationServiceName = "BackendConfiguration";
    public static readonly string HiSerialNumberServiceName = "DataProviderHiSerialNumber";
    public static readonly string HiDeviceConfigsServiceName = "HiDeviceConfigs";
    /// <summary>
    /// Serves as the group name of TelecarePatientId below.
    /// </summary>
    public static readonly string PatientUuId = "patientUuId";
    public static readonly string PatientService = "PatientService";
    public static readonly string HandsFree = "HandsFree";
    public static readonly string IsOnBoardingScreensShownServiceName = "IsOnBoardingScreensShownAlready";
    public static readonly string ShouldNotShowTelecareScreenServiceName = "ShouldNotShowTelecareScreen";
    public static readonly string HearingAidsInfoServiceName = "HearingAidsInformation";
    public static readonly string MotionDetectionName = "MotionDetectionName";
    public static readonly string FlightModeName = "FlightModeName";
    public static readonly string CallControl = "CallControl";
    public static readonly string UserRatingRequest = "UserRatingRequest";
    public static readonly string ForegroundService = "ForegroundService";
    public static readonly string DataCollectionService = "DataCollectionService";
    public static readonly string IsInfoContentShownServiceName = "IsInfoContentShownAlready";
    public static readonly string FwNotificationDateRequest = "FwNotificationDateRequest";
    public static readonly string PairingIdServiceName = "PairingId";
    public static readonly string SurveyServiceName = "Survey";

    public static readonly ConfigurationKey<bool> EnableLogs =
        CreateConfigurationKey(ToggleLogsServiceName, "EnableLogs", false);

    /// <summary>
    /// Built through the constructor instead of the helper, with the same string as group and entry
    /// name and a null default; the helper would produce an identical key.
    /// </summary>
    public static readonly ConfigurationKey<string> PhoneCountryCode =
        new("PhoneCountryCode", "PhoneCountryCode", null);

    /// <summary>
    /// DateTime.MinValue is the unset value here and in DataloggingTimeStamp, whereas the rating
    /// dates below use DateTime? with null, so callers must test the matching sentinel.
    /// </summary>
    public static readonly ConfigurationKey<DateTime> FwNotificationDate =
        CreateConfigurationKey(FwNotificationDateRequest, "FwNotificationDate", DateTime.MinValue);

    /// <summary>
    /// Must stay above DataloggingTimeStamp: if moved below it, that key would be created while
    /// this field is still null.
    /// </summary>
    public static readonly string DataloggingTimeStampDate = "DataloggingTimeStamp";

    public static readonly ConfigurationKey<DateTime> DataloggingTimeStamp =
        CreateConfigurationKey(DataloggingTimeStampDate, "DataloggingTimeStamp", DateTime.MinValue);

    public static readonly ConfigurationKey<bool> AreLogsEncrypted =
        CreateConfigurationKey(EncryptLogsServiceName, "AreLogsEncrypted", false);

    public static readonly ConfigurationKey<StreamType> AudioStream = CreateConfigurationKey(StreamingServiceName,
        "AudioStreamSelected", StreamType.Music);

    public static readonly ConfigurationKey<bool> IsAppResetUpDone =
        CreateConfigurationKey(IsAppResetUpDoneServiceName, "IsAppResetUpDone", false);

    /// <summary>
    /// The left and right serial numbers share one group and differ only by entry name. The type
    /// argument is spelled out because a bare null gives the compiler nothing to infer T from.
    /// </summary>
    public static readonly ConfigurationKey<string> SerialNumberRight = CreateConfigurationKey<string>(
        HiSerialNumberServiceName, "SerialNumberRight", null);

    public static readonly ConfigurationKey<string> SerialNumberLeft = CreateConfigurationKey<string>(
        HiSerialNumberServiceName, "SerialNumberLeft", null);

    public static readonly ConfigurationKey<bool> IsHiRenamed =
        CreateConfigurationKey(HiDeviceConfigsServiceName, "IsHiRenamed", false);

    public static readonly ConfigurationKey<string> TelecarePatientId = CreateConfigurationKey<string>(PatientUuId,
        "TelecarePatientId", null);

    public static readonly ConfigurationKey<bool> IsDaIdSynchedToPatientService = CreateConfigurationKey(PatientService,
        "IsDaIdSynchedToPatientService", false);

    /// <summary>
    /// IsFittingStarted, IsFineTuningStarted, IsLoudnessStarted, IsRedoFittingStarted and IsManual
    /// all sit in the backend configuration group, together with BackendConfiguration further down.
    /// </summary>
    public static readonly ConfigurationKey<bool> IsFittingStarted = CreateConfigurationKey(
        VibeBackendConfigurationServiceName, "IsFittingStarted", false);

    public static readonly ConfigurationKey<bool> IsFineTuningStarted = CreateConfigurationKey(
        VibeBackendConfigurationServiceName, "IsFineTuningStarted", false);

    public static readonly ConfigurationKey<bool> IsLoudnessStarted = CreateConfigurationKey(
        VibeBackendConfigurationServiceName, "IsLoudnessStarted", false);

    public static readonly ConfigurationKey<bool> IsRedoFittingStarted = CreateConfigurationKey(
        VibeBackendConfigurationServiceName, "IsRedoFittingStarted", false);

    public static readonly ConfigurationKey<bool> IsManual =
        CreateConfigurationKey(VibeBackendConfigurationServiceName, "IsManual", false);

    public static readonly ConfigurationKey<bool> IsCallControlSupported =
        CreateConfigurationKey(CallControl, "IsCallControlSupported", false);

    /// <summary>
    /// Nullable and given no default argument, so its default is null, a value kept apart from a
    /// stored false.
    /// </summary>
    public static readonly ConfigurationKey<bool?> IsHandsFreeSupported =
        CreateConfigurationKey<bool?>(HandsFree, "IsHandsFreeSupported");

    public static readonly ConfigurationKey<bool> IsOnBoardingScreensShown =
        CreateConfigurationKey(IsOnBoardingScreensShownServiceName, "IsOnBoardingScreensShown", false);

    /// <summary>
    /// Uses a literal identical to its entry name as the group, instead of one of the shared
    /// constants.
    /// </summary>
    public static readonly ConfigurationKey<bool> ShouldUpdateConfigurationPostRemoteFitting = CreateConfigurationKey(
        "ShouldUpdateConfigurationPostRemoteFitting", "ShouldUpdateConfigurationPostRemoteFitting", false);

    /// <summary>
    /// There are four identifiers, a Bluetooth one and an acoustic one for each side, all in the
    /// hearing-aids information group. The acoustic ones use the entry names LeftArcGuid and
    /// RightArcGuid, which differ from their field names.
    /// </summary>
    public static readonly ConfigurationKey<string> LeftBluetoothGuid =
        CreateConfigurationKey<string>(HearingAidsInfoServiceName, "LeftGuid", null);

    public static readonly ConfigurationKey<string> RightBluetoothGuid =
        CreateConfigurationKey<string>(HearingAidsInfoServiceName, "RightGuid", null);

    public static readonly ConfigurationKey<string> LeftAcousticGuid =
        CreateConfigurationKey<string>(HearingAidsInfoServiceName, "LeftArcGuid", null);

    public static readonly ConfigurationKey<string> RightAcousticGuid =
        CreateConfigurationKey<string>(HearingAidsInfoServiceName, "RightArcGuid", null);

    /// <summary>
    /// Both feature states default to FeatureState.Unknown rather than to an on or off value.
    /// </summary>
    public static readonly ConfigurationKey<FeatureState> MotionDetectionState = CreateConfigurationKey(
        MotionDetectionName, "MotionDetectionState", FeatureState.Unknown);

    public static readonly ConfigurationKey<FeatureState> FlightModeState = CreateConfigurationKey(FlightModeName,
        "FlightModeState", FeatureState.Unknown);

    /// <summary>
    /// Counters and thresholds for the rating request share the UserRatingRequest group; the
    /// counters and the integer thresholds default to 0.
    /// </summary>
    public static readonly ConfigurationKey<int> AppStartCount =
        CreateConfigurationKey(UserRatingRequest, "AppStartCount", 0);

    public static readonly ConfigurationKey<int> VolumeChangeCount =
        CreateConfigurationKey(UserRatingRequest, "VolumeChangeCount", 0);

    /// <summary>
    /// DateTime? with no default argument, so an unset date is null rather than DateTime.MinValue.
    /// </summary>
    public static readonly ConfigurationKey<DateTime?> NativePopupBufferDate =
        CreateConfigurationKey<DateTime?>(UserRatingRequest, "NativePopupBufferDate");

    public static readonly ConfigurationKey<DateTime?> NativeNextCycleDate =
        CreateConfigurationKey<DateTime?>(UserRatingRequest, "NativeNextCycleDate");

    public static readonly ConfigurationKey<int> AppStartupThresholdKey =
        CreateConfigurationKey(UserRatingRequest, "AppStartupThresholdKey", 0);

    public static readonly ConfigurationKey<int> VolumeChangedThresholdKey =
        CreateConfigurationKey(UserRatingRequest, "VolumeChangedThresholdKey", 0);

    /// <summary>
    /// Double thresholds with non-zero defaults of 24 and 120, unlike the integer thresholds above.
    /// </summary>
    public static readonly ConfigurationKey<double> BufferTimeThresholdKey =
        CreateConfigurationKey(UserRatingRequest, "BufferTimeThresholdKey", 24d);

    public static readonly ConfigurationKey<double> RatingPeriodThresholdKey =
        CreateConfigurationKey(UserRatingRequest, "RatingPeriodThresholdKey", 120d);

    public static readonly ConfigurationKey<bool> IsNativePopupShown =
        CreateConfigurationKey(UserRatingRequest, "IsNativePopupShown", false);

    public static readonly ConfigurationKey<bool> ForegroundServicePopUpShown =
        CreateConfigurationKey(ForegroundService, "ForegroundServicePopUpShown", false);

    /// <summary>
    /// The Settings group also holds IsNotificationPermissionRequested and OrionDeviceType at the
    /// end of the class.
    /// </summary>
    public static readonly ConfigurationKey<bool> StepCounterSupported =
        CreateConfigurationKey(SettingsServiceName, "StepCounterSupported", false);

    public static readonly ConfigurationKey<bool> IsNotificationPermissionRequested =
        CreateConfigurationKey(SettingsServiceName, "IsNotificationPermissionRequested", false);

    public static readonly ConfigurationKey<bool> IsInfoContentShown = CreateConfigurationKey(
        IsInfoContentShownServiceName, "IsInfoContentShown", false);

    /// <summary>
    /// The signed-in account whose pairing id is synchronised.
    /// </summary>
    public static readonly ConfigurationKey<string> Adb2CUserAccountId =
        CreateConfigurationKey<string>(PairingIdServiceName, "Adb2CUserAccountId");

    /// <summary>
    /// The pairing index the app generated or received; the pairing addresses derive from it.
    /// </summary>
    public static readonly ConfigurationKey<int> GeneratedPairingID =
        CreateConfigurationKey<int>(PairingIdServiceName, "GeneratedPairingID");

    /// <summary>
    /// The pairing-id group holds six keys: the account id, the generated index (default 0, since
    /// no default is passed), these two flags, the sign-in date and IsAccountDeleted.
    /// </summary>
    public static readonly ConfigurationKey<bool> IsPairingIdGenerated =
        CreateConfigurationKey(PairingIdServiceName, "IsPairingIdGenerated", false);

    public static readonly ConfigurationKey<bool> IsPairingIdSyncRequired =
        CreateConfigurationKey(PairingIdServiceName, "IsPairingIdSyncRequired", false);

    /// <summary>
    /// DateTime.MinValue until a sign-in has been stored, so the user info then counts as expired.
    /// </summary>
    public static readonly ConfigurationKey<DateTime> Adb2CUserSignedInDate =
        CreateConfigurationKey(PairingIdServiceName, "Adb2CUserSignedInDate", DateTime.MinValue);

    /// <summary>
    /// The hearing product data of each side as the backend last returned it.
    /// </summary>
    public static readonly ConfigurationKey<Component.Telecare.Lessons.Models.HearingProductDataRaw> LeftHearingDeviceData =
        CreateConfigurationKey<Component.Telecare.Lessons.Models.HearingProductDataRaw>(HearingAidsInfoServiceName, "LeftHearingDeviceData");

    /// <summary>
    /// Like the left side, this key has no default argument, so its default is default(T) of the
    /// raw product data type.
    /// </summary>
    public static readonly ConfigurationKey<Component.Telecare.Lessons.Models.HearingProductDataRaw> RightHearingDeviceData =
        CreateConfigurationKey<Component.Telecare.Lessons.Models.HearingProductDataRaw>(HearingAidsInfoServiceName, "RightHearingDeviceData");

    /// <summary>
    /// True once the signed-in account was deleted; the setup then goes back to the login page.
    /// </summary>
    public static readonly ConfigurationKey<bool> IsAccountDeleted =
        CreateConfigurationKey(PairingIdServiceName, "IsAccountDeleted", false);

    /// <summary>
    /// The telecare component's own key, so the setup pages and the launch sequence share one value.
    /// </summary>
    public static readonly ConfigurationKey<bool?> ShouldNotShowTelecareScreen =
        Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen;

    /// <summary>
    /// The sign-in backend chosen on the debug menu.
    /// </summary>
    public static readonly ConfigurationKey<Component.ADB2CAuthorization.BackendConfiguration> BackendConfiguration =
        CreateConfigurationKey(VibeBackendConfigurationServiceName, "BackendConfiguration",
            Component.ADB2CAuthorization.BackendConfiguration.Production);

    /// <summary>
    /// The general survey group: an unset trigger date (year 1) means the app is opened for the
    /// first time.
    /// </summary>
    public static readonly ConfigurationKey<DateTime> SurveyTriggerDate =
        CreateConfigurationKey(SurveyServiceName, "SurveyTriggerDate", DateTime.MinValue);

    public static readonly ConfigurationKey<bool> IsSurveyCompleted =
        CreateConfigurationKey(SurveyServiceName, "IsSurveyCompleted", false);

    /// <summary>
    /// Survey display count starts at 0; IsDisplayInitialSurvey, below, is the only bool key in
    /// this class whose default is true.
    /// </summary>
    public static readonly ConfigurationKey<int> SurveyDisplayedCount =
        CreateConfigurationKey(SurveyServiceName, "SurveyDisplayedCount", 0);

    /// <summary>
    /// True until the initial survey prompt has been shown once.
    /// </summary>
    public static readonly ConfigurationKey<bool> IsDisplayInitialSurvey =
        CreateConfigurationKey(SurveyServiceName, "IsDisplayInitialSurvey", true);

    /// <summary>
    /// The phone platform whose survey and feedback URLs are opened.
    /// </summary>
    public static readonly ConfigurationKey<Component.Branding.Services.OrionDeviceType> OrionDeviceType =
        CreateConfigurationKey<Component.Branding.Services.OrionDeviceType>(SettingsServiceName, "OrionDeviceType");

    /// <summary>
    /// Only forwards to the ConfigurationKey&lt;T&gt; constructor. The optional defaultValue is
    /// default(T): null for reference and nullable types, 0 for int, false for bool, and the zero
    /// value of an enum such as OrionDeviceType.
    /// </summary>
    private static ConfigurationKey<T> CreateConfigurationKey<T>(string serviceName, string configName,
        T defaultValue = default) =>
        new(serviceName, configName, defaultValue);
}
