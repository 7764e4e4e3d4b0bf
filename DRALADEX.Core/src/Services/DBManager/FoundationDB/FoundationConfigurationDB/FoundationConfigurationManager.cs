/*
 * Keeps one configuration record in memory for the app and mirrors every change to it into a
 * repository. Construction builds a record of defaults, offers it to the repository as an insert,
 * and either keeps those defaults or replaces them with the stored record, depending on the
 * returned count. After that, every property getter reads only the cached record and never touches
 * the repository. Every setter compares the new value with the cached one, assigns it, and saves
 * the full record as an update. The PairingType setter also logs the old and new values through
 * the logger, which is assigned only after loading has finished.
 */
using Component.Branding.Abstractions.Enums;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// This keeps the single configuration row cached in memory and writes the whole row back on
    /// each change.
    /// </summary>
    public class FoundationConfigurationManager : IFoundationConfigurationManager
    {
        /// <summary>
        /// The only link to storage. It is used once with the insert flag during construction, and
        /// then with the update flag on every changed property.
        /// </summary>
        private readonly IFoundationConfigurationRepository _foundationConfigurationRepository;
        /// <summary>
        /// The cached record behind every property. This instance calls GetConfiguration only
        /// during loading, so a record changed in storage by other code is not seen here until a
        /// new manager is built.
        /// </summary>
        private RtFoundationConfiguration _configuration;
        /// <summary>
        /// The logger is read only by the PairingType setter. No other member of this class logs.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// The repository is used inside this constructor before it returns, so it must already be
        /// usable when it is passed in.
        /// </summary>
        public FoundationConfigurationManager(IFoundationConfigurationRepository foundationConfigurationRepository, ILogger<FoundationConfigurationManager> logger)
        {
            // This must be assigned before LoadAppConfiguration runs, because loading calls the
            // repository straight away.
            _foundationConfigurationRepository = foundationConfigurationRepository;
            // The load runs before _logger is assigned, so anything during load must not log
            // through _logger.
            LoadAppConfiguration();
            _logger = logger;
        }

        /// <summary>
        /// The string comparison uses C# value equality, so null and string.Empty count as
        /// different. For example, with the default "" cached, assigning null triggers a save.
        /// </summary>
        public string AppVersion
        {
            get => _configuration.AppVersion;
            set
            {
                // Writes happen only when the value really changes, so setting the same value does
                // no database work.
                if (_configuration.AppVersion != value)
                {
                    _configuration.AppVersion = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This follows the same compare, assign and save pattern as AppVersion. It starts as
        /// string.Empty in a fresh default record.
        /// </summary>
        public string DatabaseVersion
        {
            get => _configuration.DatabaseVersion;
            set
            {
                if (_configuration.DatabaseVersion != value)
                {
                    _configuration.DatabaseVersion = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// DefaultConfiguration does not set AppMode, so a record built from defaults holds
        /// whatever value RtFoundationConfiguration gives this member. Unlike some app-mode
        /// setters, this one only saves and sends no tracking event.
        /// </summary>
        public AppMode AppMode
        {
            get => _configuration.AppMode;
            set
            {
                if (_configuration.AppMode != value)
                {
                    _configuration.AppMode = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// AppName starts as the AppIdentifier value chosen in DefaultConfiguration. Reassigning
        /// that same value does not save.
        /// </summary>
        public AppIdentifier AppName
        {
            get => _configuration.AppName;
            set
            {
                if (_configuration.AppName != value)
                {
                    _configuration.AppName = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The default record sets this to MobilePlatform.Android. Nothing here reads the real
        /// platform, so it changes only when a caller assigns it.
        /// </summary>
        public MobilePlatform AppPlatform
        {
            get => _configuration.AppPlatform;
            set
            {
                if (_configuration.AppPlatform != value)
                {
                    _configuration.AppPlatform = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This is the EnumBrand from the branding library, picked by the using alias at the top of
        /// the file. It starts at the brand chosen in DefaultConfiguration.
        /// </summary>
        public EnumBrand AppBrand
        {
            get => _configuration.AppBrand;
            set
            {
                if (_configuration.AppBrand != value)
                {
                    _configuration.AppBrand = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// IsAlphaBuild is absent from DefaultConfiguration as well, so a fresh default record
        /// keeps the model's own value for it until a caller sets it.
        /// </summary>
        public bool IsAlphaBuild
        {
            get => _configuration.IsAlphaBuild;
            set
            {
                if (_configuration.IsAlphaBuild != value)
                {
                    _configuration.IsAlphaBuild = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The default record starts at Languages.English. A change is written at once, like the
        /// other setters.
        /// </summary>
        public Languages Language
        {
            get => _configuration.Language;
            set
            {
                if (_configuration.Language != value)
                {
                    _configuration.Language = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// These are single bytes, so the values range from 0 to 255. Both acoustic addresses start
        /// at 0x00 in the default record.
        /// </summary>
        public byte AcousticAddressLeft
        {
            get => _configuration.AcousticAddressLeft;
            set
            {
                if (_configuration.AcousticAddressLeft != value)
                {
                    _configuration.AcousticAddressLeft = value;
                    SaveToDataBase();
                }
            }
        }

        public byte AcousticAddressRight
        {
            get => _configuration.AcousticAddressRight;
            set
            {
                if (_configuration.AcousticAddressRight != value)
                {
                    _configuration.AcousticAddressRight = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Both RF addresses start as string.Empty. As with AppVersion, null and "" count as
        /// different values and trigger a save.
        /// </summary>
        public string RfAddressLeft
        {
            get => _configuration.RfAddressLeft;
            set
            {
                if (_configuration.RfAddressLeft != value)
                {
                    _configuration.RfAddressLeft = value;
                    SaveToDataBase();
                }
            }
        }

        public string RfAddressRight
        {
            get => _configuration.RfAddressRight;
            set
            {
                if (_configuration.RfAddressRight != value)
                {
                    _configuration.RfAddressRight = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts as false in the default record.
        /// </summary>
        public bool IsBinuaralPairing
        {
            get => _configuration.IsBinuaralPairing;
            set
            {
                if (_configuration.IsBinuaralPairing != value)
                {
                    _configuration.IsBinuaralPairing = value;
                    SaveToDataBase();
                }
            }
        }

        // Note: PairedHiSide is the previously paired hi-side, not the successfully acoustically paired HI.
        public EarSide PairedHiSide
        {
            // This starts as EarSide.None, so a fresh install reports no previously paired side.
            get => _configuration.PairedHiSide;
            set
            {
                if (_configuration.PairedHiSide != value)
                {
                    _configuration.PairedHiSide = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// ActualHiRfState reads this same field, so writing here changes both properties. This one
        /// starts as true in the default record.
        /// </summary>
        public bool IsHiInRfState
        {
            get => _configuration.IsHiInRfState;
            set
            {
                if (_configuration.IsHiInRfState != value)
                {
                    _configuration.IsHiInRfState = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This is a read-only alias of IsHiInRfState that reads the same stored field.
        /// </summary>
        public bool ActualHiRfState => _configuration.IsHiInRfState;

        public bool IsFitBitZoneEnabled
        {
            get => _configuration.IsFitBitZoneEnabled;
            set
            {
                if (_configuration.IsFitBitZoneEnabled != value)
                {
                    _configuration.IsFitBitZoneEnabled = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The interface marks this member obsolete, but the setter here still persists changes. It
        /// starts as false in the default record.
        /// </summary>
        public bool IsAadEnabled
        {
            get => _configuration.IsAadEnabled;
            set
            {
                if (_configuration.IsAadEnabled != value)
                {
                    _configuration.IsAadEnabled = value;
                    SaveToDataBase();
                }
            }
        }

        // Setting in minutes
        public int LowBatteryInterval
        {
            // The default is 3. Per the existing note, that value is in minutes.
            get => _configuration.LowBatteryInterval;
            set
            {
                if (_configuration.LowBatteryInterval != value)
                {
                    _configuration.LowBatteryInterval = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The default is 1, in seconds according to the note in DefaultConfiguration.
        /// </summary>
        public int PowerOnDelay
        {
            get => _configuration.PowerOnDelay;

            // Like LowBatteryInterval, this saves the row when the value changes.
            set
            {
                if (_configuration.PowerOnDelay != value)
                {
                    _configuration.PowerOnDelay = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts as RateTheAppState.NotRated in the default record.
        /// </summary>
        public RateTheAppState RateTheAppState
        {
            get => _configuration.RateTheAppState;
            set
            {
                if (_configuration.RateTheAppState != value)
                {
                    _configuration.RateTheAppState = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// An increment such as AppLaunchCount++ reads through the getter, then calls the setter
        /// once with the new value, so it causes one save. For example, a count of 4 becomes 5 with
        /// one write.
        /// </summary>
        public int AppLaunchCount
        {
            get => _configuration.AppLaunchCount;
            set
            {
                if (_configuration.AppLaunchCount != value)
                {
                    _configuration.AppLaunchCount = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Both mute flags start as false. Each one is saved independently when it changes.
        /// </summary>
        public bool IsReceiverMuted
        {
            get => _configuration.IsReceiverMuted;
            set
            {
                if (_configuration.IsReceiverMuted != value)
                {
                    _configuration.IsReceiverMuted = value;
                    SaveToDataBase();
                }
            }
        }

        public bool IsMicMuted
        {
            get => _configuration.IsMicMuted;
            set
            {
                if (_configuration.IsMicMuted != value)
                {
                    _configuration.IsMicMuted = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts at 0 in the default record. No range check is made, so any int value is
        /// stored as given.
        /// </summary>
        public int CurrentProgram
        {
            get => _configuration.CurrentProgram;
            set
            {
                if (_configuration.CurrentProgram != value)
                {
                    _configuration.CurrentProgram = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The logger is assigned after loading, so by the time any caller can reach this setter,
        /// _logger is already set. This starts as PairingType.None.
        /// </summary>
        public PairingType PairingType
        {
            get => _configuration.PairingType;
            set
            {
                if (_configuration.PairingType != value)
                {
                    // The old type is logged before it is overwritten, so the log shows the
                    // transition.
                    _logger.LogInformation($"Previous Pairing Type : {_configuration.PairingType} Current pairing type : {value}");
                    _configuration.PairingType = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// The default is 2. Assigning 2.0 afterwards is equal under !=, so it does not save.
        /// </summary>
        public double AcousticGain
        {
            get => _configuration.AcousticGain;
            set
            {
                // This is an exact double comparison, so any tiny difference in the value triggers
                // a save.
                if (_configuration.AcousticGain != value)
                {
                    _configuration.AcousticGain = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Both pairing-done flags start as false and are saved independently. This class does not
        /// keep them consistent with PairingType.
        /// </summary>
        public bool IsAcousticPairingDone
        {
            get => _configuration.IsAcousticPairingDone;
            set
            {
                if (_configuration.IsAcousticPairingDone != value)
                {
                    _configuration.IsAcousticPairingDone = value;
                    SaveToDataBase();
                }
            }
        }

        public bool IsRfPairingDone
        {
            get => _configuration.IsRfPairingDone;
            set
            {
                if (_configuration.IsRfPairingDone != value)
                {
                    _configuration.IsRfPairingDone = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// IsProgramSetUpDone is not given in DefaultConfiguration, so it keeps the model's own
        /// value until it is set.
        /// </summary>
        public bool IsProgramSetUpDone
        {
            get => _configuration.IsProgramSetUpDone;
            set
            {
                if (_configuration.IsProgramSetUpDone != value)
                {
                    _configuration.IsProgramSetUpDone = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// IsAlert and IsLock both start as false in the default record.
        /// </summary>
        public bool IsAlert
        {
            get => _configuration.IsAlert;
            set
            {
                if (_configuration.IsAlert != value)
                {
                    _configuration.IsAlert = value;
                    SaveToDataBase();
                }
            }
        }

        public bool IsLock
        {
            get => _configuration.IsLock;
            set
            {
                if (_configuration.IsLock != value)
                {
                    _configuration.IsLock = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// MessageTitle and MessageText start as "Version Check" and "Application is Locked." in
        /// the default record. Each is saved on its own change.
        /// </summary>
        public string MessageTitle
        {
            get => _configuration.MessageTitle;
            set
            {
                if (_configuration.MessageTitle != value)
                {
                    _configuration.MessageTitle = value;
                    SaveToDataBase();
                }
            }
        }

        public string MessageText
        {
            get => _configuration.MessageText;
            set
            {
                if (_configuration.MessageText != value)
                {
                    _configuration.MessageText = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts as true in the default record.
        /// </summary>
        public bool IsTrackingEnabled
        {
            get => _configuration.IsTrackingEnabled;
            set
            {
                if (_configuration.IsTrackingEnabled != value)
                {
                    _configuration.IsTrackingEnabled = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Each setter calls this after assigning its field, so the record written already holds
        /// the new value. It always passes the whole cached object, whichever property changed.
        /// </summary>
        private void SaveToDataBase()
        {
            // The false flag marks an update of the existing row, as opposed to the first-time
            // insert done in LoadAppConfiguration.
            _foundationConfigurationRepository.SaveConfiguration(_configuration, false);
        }

        /// <summary>
        /// This is called only from the constructor, so it runs once per manager instance.
        /// </summary>
        private void LoadAppConfiguration()
        {
            // This tries to save the defaults with the insert flag. A result of 0 leads to reading
            // row 0 back from the store. DefaultConfiguration also assigns _configuration, so on
            // any other result the in-memory defaults stay in use.
            if (_foundationConfigurationRepository.SaveConfiguration(DefaultConfiguration(), true) == 0)
            {
                // The stored record replaces the cached default object entirely. For example, a
                // stored AppLaunchCount of 7 is what the getter returns afterwards, not the
                // default 0.
                _configuration = _foundationConfigurationRepository.GetConfiguration(0);
            }
        }

        /// <summary>
        /// AppMode and IsAlphaBuild are not listed here either, so those members also keep their
        /// type defaults.
        /// </summary>
        private RtFoundationConfiguration DefaultConfiguration()
        {
            // Id 0 is the key of the single configuration row. IsProgramSetUpDone and
            // PerformanceLevel are left at their type defaults.
            _configuration = new RtFoundationConfiguration
            {
                Id = 0, // Only one application data available
                AppVersion = string.Empty,
                DatabaseVersion = string.Empty,
                AppName = AppIdentifier.RcApps_Rrc,
                AppPlatform = MobilePlatform.Android,
                AppBrand = EnumBrand.GP,
                Language = Languages.English,
                AcousticAddressLeft = 0x00,
                AcousticAddressRight = 0x00,
                RfAddressLeft = string.Empty,
                RfAddressRight = string.Empty,
                IsBinuaralPairing = false,
                PairedHiSide = EarSide.None,
                IsHiInRfState = true,
                IsFitBitZoneEnabled = true,
                IsAadEnabled = false,
                LowBatteryInterval = 3, // in minutes
                PowerOnDelay = 1, // in seconds
                RateTheAppState = RateTheAppState.NotRated,
                AppLaunchCount = 0,
                IsReceiverMuted = false,
                IsMicMuted = false,
                CurrentProgram = 0,
                PairingType = PairingType.None,
                AcousticGain = 2,
                IsAcousticPairingDone = false,
                IsRfPairingDone = false,
                IsAlert = false,
                IsLock = false,
                IsTrackingEnabled = true,
                MessageTitle = "Version Check",
                MessageText = "Application is Locked."
            };

            // The object returned is the same one now held in _configuration. Saving it and
            // caching it therefore share one instance.
            return _configuration;
        }
    }
}
