/*
 * Keeps the foundation settings as one row of the database behind the given SQLite connection and
 * serves every property from an in-memory copy of that row. The constructor makes sure the table
 * exists and loads row 1, or starts from a fresh default object when the row is absent. Each
 * getter reads the copy. Each setter goes through Save, which changes the copy and rewrites the
 * whole row only when the new value differs. The row is read only once, so later changes to the
 * table made by other code are not seen by this instance.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using SQLite;

namespace Foundation.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// Keeps the foundation settings in one row of the app database. The row is read once; a
    /// setter writes the row only when the value changes.
    /// </summary>
    public class FoundationConfigurationManager : IFoundationConfigurationManager
    {
        /// <summary>
        /// Primary key of the single settings row. A new default object is given this id so that
        /// the first write creates exactly this row.
        /// </summary>
        private const int RowId = 1;
        private readonly SQLiteConnection _connection;
        /// <summary>
        /// In-memory copy of the row: all getters read it, and Save writes all of it back.
        /// </summary>
        private readonly FoundationConfiguration _configuration;

        public FoundationConfigurationManager(SQLiteConnection connection)
        {
            _connection = connection;
            // CreateTable creates the table when it is missing, so Find below works on a first
            // start with an empty database.
            _connection.CreateTable<FoundationConfiguration>();
            // On a first start Find returns null, and the default object is held only in memory;
            // no row exists until a setter changes a value. Setting a value equal to its default,
            // for example IsAlert to false, writes nothing, and the next start builds the same
            // default again.
            _configuration = _connection.Find<FoundationConfiguration>(RowId) ?? new FoundationConfiguration {Id = RowId};
        }

        /// <summary>
        /// The RF state as last stored.
        /// </summary>
        public bool ActualHiRfState => _configuration.IsHiInRfState;

        public EnumAppMode AppMode
        {
            get => _configuration.AppMode;
            // Every setter follows this pattern: it passes the current value, the new value and an
            // assignment, and Save decides whether to touch the database.
            set => Save(_configuration.AppMode, value, v => _configuration.AppMode = v);
        }

        public string AppVersion
        {
            get => _configuration.AppVersion;
            // Strings compare by value, so assigning an equal string built elsewhere causes no
            // write. Assigning null over a stored non-null string does write.
            set => Save(_configuration.AppVersion, value, v => _configuration.AppVersion = v);
        }

        public string DatabaseVersion
        {
            get => _configuration.DatabaseVersion;
            set => Save(_configuration.DatabaseVersion, value, v => _configuration.DatabaseVersion = v);
        }

        public EnumApplication AppName
        {
            get => _configuration.AppName;
            set => Save(_configuration.AppName, value, v => _configuration.AppName = v);
        }

        public EnumPlatform AppPlatform
        {
            get => _configuration.AppPlatform;
            set => Save(_configuration.AppPlatform, value, v => _configuration.AppPlatform = v);
        }

        public EnumBrand AppBrand
        {
            get => _configuration.AppBrand;
            set => Save(_configuration.AppBrand, value, v => _configuration.AppBrand = v);
        }

        public bool IsAlphaBuild
        {
            get => _configuration.IsAlphaBuild;
            set => Save(_configuration.IsAlphaBuild, value, v => _configuration.IsAlphaBuild = v);
        }

        public EnumLanguage Language
        {
            get => _configuration.Language;
            set => Save(_configuration.Language, value, v => _configuration.Language = v);
        }

        public bool IsLanguageInitialized
        {
            get => _configuration.IsLanguageInitialized;
            set => Save(_configuration.IsLanguageInitialized, value, v => _configuration.IsLanguageInitialized = v);
        }

        public byte AcousticAddressLeft
        {
            get => _configuration.AcousticAddressLeft;
            set => Save(_configuration.AcousticAddressLeft, value, v => _configuration.AcousticAddressLeft = v);
        }

        public byte AcousticAddressRight
        {
            get => _configuration.AcousticAddressRight;
            set => Save(_configuration.AcousticAddressRight, value, v => _configuration.AcousticAddressRight = v);
        }

        public string RfAddressLeft
        {
            get => _configuration.RfAddressLeft;
            set => Save(_configuration.RfAddressLeft, value, v => _configuration.RfAddressLeft = v);
        }

        public string RfAddressRight
        {
            get => _configuration.RfAddressRight;
            set => Save(_configuration.RfAddressRight, value, v => _configuration.RfAddressRight = v);
        }

        public bool IsBinuaralPairing
        {
            get => _configuration.IsBinuaralPairing;
            set => Save(_configuration.IsBinuaralPairing, value, v => _configuration.IsBinuaralPairing = v);
        }

        public EnumEarSide PairedHiSide
        {
            get => _configuration.PairedHiSide;
            set => Save(_configuration.PairedHiSide, value, v => _configuration.PairedHiSide = v);
        }

        /// <summary>
        /// ActualHiRfState reads this same field, so it changes only through this setter.
        /// </summary>
        public bool IsHiInRfState
        {
            get => _configuration.IsHiInRfState;
            set => Save(_configuration.IsHiInRfState, value, v => _configuration.IsHiInRfState = v);
        }

        public bool IsFitBitZoneEnabled
        {
            get => _configuration.IsFitBitZoneEnabled;
            set => Save(_configuration.IsFitBitZoneEnabled, value, v => _configuration.IsFitBitZoneEnabled = v);
        }

        public bool IsAadEnabled
        {
            get => _configuration.IsAadEnabled;
            set => Save(_configuration.IsAadEnabled, value, v => _configuration.IsAadEnabled = v);
        }

        public int LowBatteryInterval
        {
            get => _configuration.LowBatteryInterval;
            set => Save(_configuration.LowBatteryInterval, value, v => _configuration.LowBatteryInterval = v);
        }

        public int PowerOnDelay
        {
            get => _configuration.PowerOnDelay;
            set => Save(_configuration.PowerOnDelay, value, v => _configuration.PowerOnDelay = v);
        }

        public EnumRateTheAppState RateTheAppState
        {
            get => _configuration.RateTheAppState;
            set => Save(_configuration.RateTheAppState, value, v => _configuration.RateTheAppState = v);
        }

        /// <summary>
        /// Example: with a stored count of 3, setting 3 writes nothing, while setting 4 updates the
        /// copy and rewrites the row with 4 and every other field as it stands.
        /// </summary>
        public int AppLaunchCount
        {
            get => _configuration.AppLaunchCount;
            set => Save(_configuration.AppLaunchCount, value, v => _configuration.AppLaunchCount = v);
        }

        public bool IsReceiverMuted
        {
            get => _configuration.IsReceiverMuted;
            set => Save(_configuration.IsReceiverMuted, value, v => _configuration.IsReceiverMuted = v);
        }

        public bool IsMicMuted
        {
            get => _configuration.IsMicMuted;
            set => Save(_configuration.IsMicMuted, value, v => _configuration.IsMicMuted = v);
        }

        public int CurrentProgram
        {
            get => _configuration.CurrentProgram;
            set => Save(_configuration.CurrentProgram, value, v => _configuration.CurrentProgram = v);
        }

        public double AcousticGain
        {
            get => _configuration.AcousticGain;
            // The double is compared exactly, so a gain that differs only by rounding still counts
            // as a change and is written.
            set => Save(_configuration.AcousticGain, value, v => _configuration.AcousticGain = v);
        }

        public bool IsAcousticPairingDone
        {
            get => _configuration.IsAcousticPairingDone;
            set => Save(_configuration.IsAcousticPairingDone, value, v => _configuration.IsAcousticPairingDone = v);
        }

        public bool IsRfPairingDone
        {
            get => _configuration.IsRfPairingDone;
            set => Save(_configuration.IsRfPairingDone, value, v => _configuration.IsRfPairingDone = v);
        }

        public bool IsProgramSetUpDone
        {
            get => _configuration.IsProgramSetUpDone;
            set => Save(_configuration.IsProgramSetUpDone, value, v => _configuration.IsProgramSetUpDone = v);
        }

        public bool IsAlert
        {
            get => _configuration.IsAlert;
            set => Save(_configuration.IsAlert, value, v => _configuration.IsAlert = v);
        }

        public bool IsLock
        {
            get => _configuration.IsLock;
            set => Save(_configuration.IsLock, value, v => _configuration.IsLock = v);
        }

        public string MessageTitle
        {
            get => _configuration.MessageTitle;
            set => Save(_configuration.MessageTitle, value, v => _configuration.MessageTitle = v);
        }

        public string MessageText
        {
            get => _configuration.MessageText;
            set => Save(_configuration.MessageText, value, v => _configuration.MessageText = v);
        }

        public bool IsTrackingEnabled
        {
            get => _configuration.IsTrackingEnabled;
            set => Save(_configuration.IsTrackingEnabled, value, v => _configuration.IsTrackingEnabled = v);
        }

        /// <summary>
        /// Single write path for all setters. It compares with the default equality of T and, on a
        /// change, assigns the copy and then stores the entire row.
        /// </summary>
        private void Save<T>(T current, T value, System.Action<T> assign)
        {
            // Skipping equal values avoids a database write on every repeated set.
            if (EqualityComparer<T>.Default.Equals(current, value))
            {
                return;
            }

            // The assignment must come first, because InsertOrReplace stores the fields of
            // _configuration as they are at that moment.
            assign(value);
            // Inserts row 1 on the first change and replaces it afterwards. If this throws, the
            // copy already holds the new value, so getters return it while the stored row keeps
            // the old one.
            _connection.InsertOrReplace(_configuration);
        }
    }
}
