/*
 * Settings of the foundation kept across app starts, each as a property whose getter returns the
 * stored value and whose setter stores a new one. The SQLite implementation writes only when a
 * value changes.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// Settings of the foundation kept across app starts: app identity, pairing state and
    /// addresses of the hearing aids, and the last known hearing-aid state.
    /// </summary>
    public interface IFoundationConfigurationManager
    {
        EnumAppMode AppMode { get; set; }

        string AppVersion { get; set; }

        string DatabaseVersion { get; set; }

        EnumApplication AppName { get; set; }

        EnumPlatform AppPlatform { get; set; }

        EnumBrand AppBrand { get; set; }

        bool IsAlphaBuild { get; set; }

        EnumLanguage Language { get; set; }

        bool IsLanguageInitialized { get; set; }

        byte AcousticAddressLeft { get; set; }

        byte AcousticAddressRight { get; set; }

        string RfAddressLeft { get; set; }

        string RfAddressRight { get; set; }

        bool IsBinuaralPairing { get; set; }

        /// <summary>
        /// EnumEarSide aliases share values with Left and Right, so a side set as LeftEar reads
        /// back as Left.
        /// </summary>
        EnumEarSide PairedHiSide { get; set; }

        bool IsHiInRfState { get; set; }

        /// <summary>
        /// Read-only. In the SQLite implementation it returns the same stored field as
        /// IsHiInRfState, so it can only be changed through that setter.
        /// </summary>
        bool ActualHiRfState { get; }

        bool IsFitBitZoneEnabled { get; set; }

        bool IsAadEnabled { get; set; }

        int LowBatteryInterval { get; set; }

        int PowerOnDelay { get; set; }

        EnumRateTheAppState RateTheAppState { get; set; }

        /// <summary>
        /// Being a plain stored int, a caller that wants to count launches must read it, add one
        /// and set it back.
        /// </summary>
        int AppLaunchCount { get; set; }

        bool IsReceiverMuted { get; set; }

        bool IsMicMuted { get; set; }

        int CurrentProgram { get; set; }

        double AcousticGain { get; set; }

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
