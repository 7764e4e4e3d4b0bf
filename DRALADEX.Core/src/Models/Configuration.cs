// @formatter:off

namespace DRALADEX.Core.Models;

using System;

using Component.Branding.Abstractions.Enums;
using Foundation.Core.LegacyTypes;

using SQLite;

/// <summary>
/// SQLite table row holding app-wide settings, session tokens with expiry dates, consent flags and
/// sync timestamps as plain properties; nothing here checks or links their values.
/// </summary>
public class Configuration
{
    /// <summary>
    /// Sets the power-on delay selection to 1 so a freshly constructed row does not start at 0;
    /// every other property keeps its type default, such as false, null or DateTime.MinValue.
    /// </summary>
    public Configuration() => PowerOnDelayIntervalSelected = 1;

    /// <summary>
    /// SQLite-net assigns this key on insert, so a new instance carries 0 until it has been stored.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public bool ShouldShowAcousticVolumeAlert { get; set; }
    public bool ShouldShowPhoneCallInProgressAlert { get; set; }
    public bool IsTrainingTabEnabled { get; set; }
    public bool IsAudiologistTabEnabled { get; set; }
    /// <summary>
    /// A token and its expiry date are separate properties, and this class never compares one with
    /// the other.
    /// </summary>
    public string AuthToken { get; set; }
    public DateTime ExpiryDate { get; set; }
    public string InstallationId { get; set; }
    public string RefreshToken { get; set; }
    public DateTime RefreshTokenExpiryDate { get; set; }
    public string DeviceToken { get; set; }
    public string VoipToken { get; set; }
    public int LowBatteryIntervalTimeSelected { get; set; }
    public string OsVersion { get; set; }
    public string Locale { get; set; }
    public string DeviceTimeZone { get; set; }
    public string AppBrandingType { get; set; }
    public bool IsTermsAccepted { get; set; }
    public bool DigitalAssistantUsePersonalDataAccepted { get; set; }
    public bool IsAccessCodeApproved { get; set; }
    public bool IsTelecareBluetoothConnectionEnabled { get; set; }
    /// <summary>
    /// Stays DateTime.MinValue until assigned, as does each other DateTime here.
    /// </summary>
    public DateTime WearTimeLastSyncDate { get; set; }
    public Component.Branding.Abstractions.Enums.AppRecord AppRecord { get; set; }
    public BrandDisplayId DisplayId { get; set; }
    public bool IsRunDevice { get; set; }
    public bool IsDeviceBluetoothEnabled { get; set; }
    public bool IsStreamingDeviceBonded { get; set; }
    public bool IsLessonRestarted { get; set; }
    public bool IsAlert { get; set; }
    public bool IsLock { get; set; }
    public bool IsTelecareTermsAndPolicyAccepted { get; set; }
    public DateTime DataTrackingLastSyncDate { get; set; }
    public Guid ApplicationInstallId { get; set; }
    public bool IsOnboardingCompleted { get; set; }
    public bool IsPowerOnDelaySupported { get; set; }
    public string LocalizationBrandId { get; set; }
    public bool IsDHSupportedOnLegacyApp { get; set; }
    public DRALADEX.Core.EnumTypes.PerformanceLevel PerformanceLevel { get; set; }
    public int PowerOnDelayIntervalSelected { get; set; }
}
