/*
 * Defines the settings row kept in SQLite through sqlite-net: the Table attribute names the table,
 * each public property becomes a column, and Id is the primary key. Enum properties are saved as
 * their integer values, so renumbering an enum such as EnumAppMode or EnumBrand changes what
 * stored rows read back as.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using SQLite;

namespace Foundation.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// The one row of the foundation settings table.
    /// </summary>
    [Table("FoundationConfiguration")]
    public class FoundationConfiguration
    {
        /// <summary>
        /// Without AutoIncrement the key is whatever the caller sets, 0 on a new object, so saves
        /// must reuse one Id to keep the table at its single row.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public EnumAppMode AppMode { get; set; }

        public string AppVersion { get; set; }

        public string DatabaseVersion { get; set; }

        public EnumApplication AppName { get; set; }

        public EnumPlatform AppPlatform { get; set; }

        public EnumBrand AppBrand { get; set; }

        public bool IsAlphaBuild { get; set; }

        public EnumLanguage Language { get; set; }

        public bool IsLanguageInitialized { get; set; }

        public byte AcousticAddressLeft { get; set; }

        public byte AcousticAddressRight { get; set; }

        public string RfAddressLeft { get; set; }

        public string RfAddressRight { get; set; }

        public bool IsBinuaralPairing { get; set; }

        /// <summary>
        /// EnumEarSide aliases share values, so a stored LeftEar reads back as Left; only the
        /// number is kept.
        /// </summary>
        public EnumEarSide PairedHiSide { get; set; }

        public bool IsHiInRfState { get; set; }

        public bool IsFitBitZoneEnabled { get; set; }

        public bool IsAadEnabled { get; set; }

        public int LowBatteryInterval { get; set; }

        public int PowerOnDelay { get; set; }

        public EnumRateTheAppState RateTheAppState { get; set; }

        public int AppLaunchCount { get; set; }

        public bool IsReceiverMuted { get; set; }

        public bool IsMicMuted { get; set; }

        public int CurrentProgram { get; set; }

        public double AcousticGain { get; set; }

        public bool IsAcousticPairingDone { get; set; }

        public bool IsRfPairingDone { get; set; }

        public bool IsProgramSetUpDone { get; set; }

        public bool IsAlert { get; set; }

        public bool IsLock { get; set; }

        public string MessageTitle { get; set; }

        public string MessageText { get; set; }

        public bool IsTrackingEnabled { get; set; }
    }
}
