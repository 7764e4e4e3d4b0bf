using DRALADEX.Core.EnumTypes;
using Component.Branding.Abstractions.Enums;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using System;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// IFoundationConfigurationManager
    /// </summary>
    public interface IFoundationConfigurationManager
    {
        /// <summary>
        /// AppVersion
        /// </summary>
        string AppVersion { get; set; }

        /// <summary>
        /// DatabaseVersion
        /// </summary>
        string DatabaseVersion { get; set; }

        /// <summary>
        /// AppName
        /// </summary>
        AppIdentifier AppName { get; set; }

        /// <summary>
        /// AppPlatform
        /// </summary>
        MobilePlatform AppPlatform { get; set; }

        /// <summary>
        /// AppMode
        /// </summary>
        AppMode AppMode { get; set; }

        /// <summary>
        /// AppBrand
        /// </summary>
        EnumBrand AppBrand { get; set; }

        /// <summary>
        /// Alpha builds show an extra warning at launch.
        /// </summary>
        bool IsAlphaBuild { get; set; }


        /// <summary>
        /// Language
        /// </summary>
        Languages Language { get; set; }

        /// <summary>
        /// AcousticAddressLeft
        /// </summary>
        byte AcousticAddressLeft { get; set; }

        /// <summary>
        /// AcousticAddressRight
        /// </summary>
        byte AcousticAddressRight { get; set; }

        /// <summary>
        /// RfAddressLeft
        /// </summary>
        string RfAddressLeft { get; set; }

        /// <summary>
        /// RfAddressRight
        /// </summary>
        string RfAddressRight { get; set; }

        /// <summary>
        /// IsBinuaralPairing
        /// </summary>
        bool IsBinuaralPairing { get; set; }

        /// <summary>
        /// PairedHiSide
        /// </summary>
        EarSide PairedHiSide { get; set; }

        /// <summary>
        /// IsHiInRfState
        /// </summary>
        bool IsHiInRfState { get; set; }

        /// <summary>
        /// ActualHiRfState
        /// </summary>
        bool ActualHiRfState { get; }

        /// <summary>
        /// IsFitBitZoneEnabled
        /// </summary>
        bool IsFitBitZoneEnabled { get; set; }

        /// <summary>
        /// IsAadEnabled
        /// </summary>
        [Obsolete("User IMotionDetectionService.State instead")]
        bool IsAadEnabled { get; set; }

        /// <summary>
        /// LowBatteryInterval
        /// </summary>
        int LowBatteryInterval { get; set; }

        /// <summary>
        /// PowerOnDelay
        /// </summary>
        int PowerOnDelay { get; set; }

        /// <summary>
        /// RateTheAppState
        /// </summary>
        RateTheAppState RateTheAppState { get; set; }

        /// <summary>
        /// AppLaunchCount
        /// </summary>
        int AppLaunchCount { get; set; }

        /// <summary>
        /// IsReceiverMuted
        /// </summary>
        bool IsReceiverMuted { get; set; }

        /// <summary>
        /// IsMicMuted
        /// </summary>
        bool IsMicMuted { get; set; }

        /// <summary>
        /// PairingType
        /// </summary>
        PairingType PairingType { get; set; }

        /// <summary>
        /// Index of the hearing program last known as active.
        /// </summary>
        int CurrentProgram { get; set; }

        /// <summary>
        /// AcousticGain
        /// </summary>
        double AcousticGain { get; set; }

        /// <summary>
        /// IsAcousticPairingDone
        /// </summary>
        bool IsAcousticPairingDone { get; set; }

        /// <summary>
        /// IsRfPairingDone
        /// </summary>
        bool IsRfPairingDone { get; set; }

        /// <summary>
        /// IsProgramSetUpDone
        /// </summary>
        bool IsProgramSetUpDone { get; set; }

        /// <summary>
        /// IsAlert
        /// </summary>
        bool IsAlert { get; set; }

        /// <summary>
        /// IsLock
        /// </summary>
        bool IsLock { get; set; }

        /// <summary>
        /// MessageTitle
        /// </summary>
        string MessageTitle { get; set; }

        /// <summary>
        /// MessageText
        /// </summary>
        string MessageText { get; set; }

        /// <summary>
        /// IsTrackingEnabled
        /// </summary>
        bool IsTrackingEnabled { get; set; }
    }
}
