/*
 * Maps the FoundationConfiguration table. It holds app identity and mode, left and right device
 * addresses, pairing progress flags, mute and current-program state, launch counting, and a
 * message title and text. Each public property with get and set becomes a column, enums included,
 * and Id is assigned by SQLite on insert. Nothing here limits the table to a single row.
 */
using System;
using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using DRALADEX.Core.EnumTypes;
using SQLite;
using Component.Branding.Abstractions.Enums;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    [Table("FoundationConfiguration")]
    public class RtFoundationConfiguration
    {
        /// <summary>
        /// The blank line does not detach these attributes; they still apply to Id.
        /// </summary>
        [PrimaryKey, AutoIncrement]

        public int Id { get; set; }
        public string AppVersion { get; set; }
        public string DatabaseVersion { get; set; }
        public AppIdentifier AppName { get; set; }
        public MobilePlatform AppPlatform { get; set; }
        public AppMode AppMode { get; set; }
        public EnumBrand AppBrand { get; set; }
        public bool IsAlphaBuild { get; set; }
        public Languages Language { get; set; }
        /// <summary>
        /// Acoustic addresses are single bytes per side, while the RF addresses below are kept as
        /// strings.
        /// </summary>
        public byte AcousticAddressLeft { get; set; }
        public byte AcousticAddressRight { get; set; }
        public string RfAddressLeft { get; set; }
        public string RfAddressRight { get; set; }
        public bool IsBinuaralPairing { get; set; }
        public EarSide PairedHiSide { get; set; }
        public bool IsHiInRfState { get; set; }
        public bool IsFitBitZoneEnabled { get; set; }
        public bool IsAadEnabled { get; set; }
        public int LowBatteryInterval { get; set; }
        public int PowerOnDelay { get; set; }
        public RateTheAppState RateTheAppState { get; set; }
        public int AppLaunchCount { get; set; }
        public bool IsReceiverMuted { get; set; }
        public bool IsMicMuted { get; set; }
        public int CurrentProgram { get; set; }
        public PairingType PairingType { get; set; }
        public double AcousticGain { get; set; }
        public bool IsAcousticPairingDone { get; set; }
        public bool IsRfPairingDone { get; set; }
        public bool IsProgramSetUpDone { get; set; }
        public bool IsAlert { get; set; }
        public bool IsLock { get; set; }
        public string MessageTitle { get; set; }
        public string MessageText { get; set; }

        /// <summary>
        /// Still read and written like any other property; only references to it in code are
        /// flagged as obsolete at build time.
        /// </summary>
        [Obsolete("Do not use Performance Level. There is even a system requirement that software shall not use the price point to understand whether a feature is there or not.")]
        public PerformanceLevel PerformanceLevel { get; set; }
        public bool IsTrackingEnabled { get; set; }

    }
}
