using Component.Branding.Abstractions.Enums;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Models.WebService;
using System;

namespace DRALADEX.Core.Services.DBManager;
/// <summary>
/// IConfigurationManager
/// </summary>
public interface IConfigurationManager
{
    /// <summary>
    /// AppRecord
    /// </summary>
    AppRecord AppRecord { get; set; }

    /// <summary>
    /// BrandDisplayId
    /// </summary>
    BrandDisplayId BrandDisplayId { get; set; }

    /// <summary>
    /// IsRunDevice
    /// </summary>
    bool IsRunDevice { get; set; }

    /// <summary>
    /// SetUserLoginData
    /// </summary>
    void SetUserLoginData(ConnectionResponse connectionResponse);

    /// <summary>
    /// AuthToken
    /// </summary>
    string AuthToken { get; set; }

    /// <summary>
    /// RefreshToken
    /// </summary>
    string RefreshToken { get; set; }

    /// <summary>
    /// RefreshTokenExpiryDate
    /// </summary>
    DateTime RefreshTokenExpiryDate { get; set; }

    /// <summary>
    /// DeviceToken
    /// </summary>
    string DeviceToken { get; set; }


    /// <summary>
    /// Push token for calls, kept apart from DeviceToken.
    /// </summary>
    string VoipToken {  get; set; }
    
    /// <summary>
    /// ExpiryDate
    /// </summary>
    DateTime ExpiryDate { get; set; }

    /// <summary>
    /// InstallationId
    /// </summary>
    string InstallationId { get; set; }

    /// <summary>
    /// LowBatteryIntervalTimeSelected
    /// </summary>
    int LowBatteryIntervalTimeSelected { get; set; }

    /// <summary>
    /// PowerOnDelayIntervalSelected
    /// </summary>
    int PowerOnDelayIntervalSelected { get; set; }
    /// <summary>
    /// Gets the Current OSVersion
    /// </summary>
    string OsVersion { get; set; }

    /// <summary>
    /// Locale
    /// </summary>
    string Locale { get; set; }

    /// <summary>
    /// DeviceTimeZone
    /// </summary>
    string DeviceTimeZone { get; set; }


    /// <summary>
    /// AppBrandingType
    /// </summary>
    string AppBrandingType { get; set; }

    /// <summary>
    /// IsTermsAccepted
    /// </summary>
    bool IsTermsAccepted { get; set; }

    /// <summary>
    /// IsAccessCodeApproved
    /// </summary>
    bool IsAccessCodeApproved { get; set; }

    /// <summary>
    /// IsTeleCareBluetoothConnectionEnabled
    /// </summary>
    bool IsTelecareBluetoothConnectionEnabled { get; set; }

    /// <summary>
    /// WearTimeLastSyncDate
    /// </summary>
    DateTime WearTimeLastSyncDate { get; set; }

    /// <summary>
    /// Whether the user agreed the digital assistant may use personal data.
    /// </summary>
    bool DigitalAssistantUsePersonalDataAccepted { get; set; }
	
	/// <summary>
    /// ShowAcousticVolumeAlert
    /// </summary>
    bool ShouldShowAcousticVolumeAlert { get; set; }

    /// <summary>
    /// ShowPhoneCallInProgressAlert
    /// </summary>
    bool ShouldShowPhoneCallInProgressAlert { get; set; }

    /// <summary>
    /// IsTrainingTabEnabled
    /// </summary>
    bool IsTrainingTabEnabled { get; set; }

    /// <summary>
    /// IsAudiologistTabEnabled
    /// </summary>
    bool IsAudiologistTabEnabled { get; set; }

    /// <summary>
    /// Device bluetooth enabled
    /// </summary>
    [Obsolete("Use IFlightModeService.State instead.")]
    bool IsDeviceBluetoothEnabled { get; set; }

    /// <summary>
    /// IsLessonRestarted
    /// </summary>
    bool IsLessonRestarted { get; set; }

    /// <summary>
    /// Alert and lock flags, also present on the foundation configuration.
    /// </summary>
    bool IsAlert { get; set; }

    bool IsLock { get; set; }

    /// <summary>
    /// IsTelecareTermsAndPolicyAccepted
    /// </summary>
    bool IsTelecareTermsAndPolicyAccepted { get; set; }

    /// <summary>
    /// DataTrackingLastSyncDate
    /// </summary>
    DateTime DataTrackingLastSyncDate { get; set; }

    /// <summary>
    /// App installation ID
    /// </summary>
    Guid ApplicationInstallId { get; set; }

    /// <summary>
    /// IsOnboardingCompleted
    /// </summary>
    bool IsOnboardingCompleted { get; set; }

    /// <summary>
    /// Is powerondelay supported
    /// </summary>
    bool IsPowerOnDelaySupported { get; set; }

    /// <summary>
    /// Is directional hearing supported on legacy app
    /// </summary>
    bool IsDHSupportedOnLegacyApp { get; set; }

    /// <summary>
    /// Performance level of the paired hearing aids
    /// </summary>
    DRALADEX.Core.EnumTypes.PerformanceLevel PerformanceLevel { get; set; }

    /// <summary>
    /// Whether a streaming device is bonded with the hearing aids
    /// </summary>
    bool IsStreamingDeviceBonded { get; set; }

    /// <summary>
    /// Local brand ID
    /// </summary>
    string LocalizationBrandId { get; set; }
}
