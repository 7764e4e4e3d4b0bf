/*
 * Property bag for app-wide configuration: app mode, version, database version, name, platform,
 * brand and language. It also holds hearing-aid addresses, pairing side and type, RF state,
 * battery and power-on settings, rating and launch counters, mute flags, current program, acoustic
 * gain, setup progress, alert and lock messages, and tracking.
 */
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IFoundationConfigurationManager
    {
        AppMode AppMode { get; set; }

        string AppVersion { get; set; }

        string DatabaseVersion { get; set; }

        EnumApplication AppName { get; set; }

        MobilePlatform AppPlatform { get; set; }

        EnumBrand AppBrand { get; set; }

        bool IsAlphaBuild { get; set; }

        Languages Language { get; set; }

        #region Bluetooth Device address

        /// <summary>
        /// The acoustic address of each side is a single byte, while the RF addresses below are
        /// strings.
        /// </summary>
        byte AcousticAddressLeft { get; set; }
        byte AcousticAddressRight { get; set; }

        string RfAddressLeft { get; set; }
        string RfAddressRight { get; set; }

        #endregion

        bool IsBinuaralPairing { get; set; }

        EarSide PairedHiSide { get; set; }

        bool IsHiInRfState { get; set; }

        /// <summary>
        /// ActualHiRfState has only a getter, unlike IsHiInRfState, so callers cannot assign it
        /// through this interface.
        /// </summary>
        bool ActualHiRfState { get; }

        bool IsFitBitZoneEnabled { get; set; }

        bool IsAadEnabled { get; set; }

        int LowBatteryInterval { get; set; }

        int PowerOnDelay { get; set; }

        RateTheAppState RateTheAppState { get; set; }

        int AppLaunchCount { get; set; }

        bool IsReceiverMuted { get; set; }

        bool IsMicMuted { get; set; }

        int CurrentProgram { get; set; }

        PairingType PairingType { get; set; }

        double AcousticGain { get; set; }

        /// <summary>
        /// Acoustic and RF pairing completion are separate flags, so one can be set while the other
        /// is not.
        /// </summary>
        bool IsAcousticPairingDone { get; set; }

        bool IsRfPairingDone { get; set; }

        bool IsProgramSetUpDone { get; set; }

        bool IsAlert { get; set; }

        bool IsLock { get; set; }

        string MessageTitle { get; set; }

        string MessageText { get; set; }

        bool IsTrackingEnabled { get; set; }
        
    }
}
