/*
 * Serves the app's configuration as one in-memory record backed by a repository, and reports
 * app-mode changes to App Center through IAppCenterTracker. Construction builds a default record,
 * caches it, and offers it to the repository as an insert. Depending on the count returned, the
 * manager either keeps those defaults or swaps in the stored record. From then on, getters read
 * only the cache. Setters compare, assign and write the full record as an update. The AppMode
 * setter adds a tracking call after the save, wrapped so that an error raised inside the tracking
 * event is caught and reported instead of thrown.
 */
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using System;
using System.Globalization;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    /// <summary>
    /// Holds the single app configuration row (Id 0) in memory. Most setters persist at once when
    /// the value changes, and a change of AppMode is also reported to App Center.
    /// </summary>
    public class FoundationConfigurationManager : IFoundationConfigurationManager
    {
        /// <summary>
        /// Used once with the insert flag while constructing, and with the update flag on every
        /// property change.
        /// </summary>
        private readonly IFoundationConfigurationRepository _foundationConfigurationRepository;
        /// <summary>
        /// The tracker is used only by TrackAppCenterMode. Loading never calls it.
        /// </summary>
        private readonly IAppCenterTracker _appCenterTracker;
        /// <summary>
        /// The cached record that every getter reads. This instance reads storage only while
        /// loading, so later changes made in storage by other code are not picked up.
        /// </summary>
        private RtFoundationConfiguration _configuration;

        /// <summary>
        /// LoadAppConfiguration runs in the constructor, so _configuration is set before any
        /// property is used.
        /// </summary>
        public FoundationConfigurationManager(IFoundationConfigurationRepository foundationConfigurationRepository,IAppCenterTracker appCenterTracker)
        {
            // Both dependencies are stored before loading starts. Loading needs the repository at
            // once.
            _foundationConfigurationRepository = foundationConfigurationRepository;
            _appCenterTracker = appCenterTracker;
            LoadAppConfiguration();
        }

        /// <summary>
        /// String comparison here is C# value equality, so null and string.Empty are different
        /// values. Assigning null over the default "" triggers a save.
        /// </summary>
        public string AppVersion
        {
            get
            {
                return _configuration.AppVersion;
            }
            set
            {
                // The setters in this class compare before writing, so assigning an unchanged
                // value neither saves nor, for AppMode, sends a tracking event.
                if (_configuration.AppVersion != value)
                {
                    _configuration.AppVersion = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts as string.Empty in the default record and follows the same pattern as
        /// AppVersion.
        /// </summary>
        public string DatabaseVersion
        {
            get
            {
                return _configuration.DatabaseVersion;
            }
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
        /// The type is EnumApplication. The default record sets it to the value chosen in
        /// DefaultConfiguration.
        /// </summary>
        public EnumApplication AppName
        {
            get
            {
                return _configuration.AppName;
            }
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
        /// This starts as MobilePlatform.Android in the default record. Nothing in this class
        /// detects the platform.
        /// </summary>
        public MobilePlatform AppPlatform
        {
            get
            {
                return _configuration.AppPlatform;
            }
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
        /// This starts as AppMode.ArcMode in the default record. A fresh install reports no
        /// tracking event for that starting value, because only the setter tracks.
        /// </summary>
        public AppMode AppMode
        {
            get
            {
                return _configuration.AppMode;
            }
            // The mode is saved before it is tracked, so a tracking failure cannot stop the new
            // mode from being persisted.
            set
            {
                if (_configuration.AppMode != value)
                {
                    _configuration.AppMode = value;
                    SaveToDataBase();
                    // Tracking is sent only when the mode actually changes.
                    TrackAppCenterMode(value);
                }
            }
        }

        /// <summary>
        /// The default record sets the brand chosen in DefaultConfiguration. A change is written at
        /// once.
        /// </summary>
        public EnumBrand AppBrand
        {
            get
            {
                return _configuration.AppBrand;
            }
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
        /// IsAlphaBuild is not set in DefaultConfiguration, so a default record keeps the model's
        /// own value for it.
        /// </summary>
        public bool IsAlphaBuild
        {
            get
            {
                return _configuration.IsAlphaBuild;
            }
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
        /// This starts as Languages.English in the default record.
        /// </summary>
        public Languages Language
        {
            get
            {
                return _configuration.Language;
            }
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
        /// Both acoustic addresses are bytes, ranging from 0 to 255, and start at 0.
        /// </summary>
        public byte AcousticAddressLeft
        {
            get
            {
                return _configuration.AcousticAddressLeft;
            }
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
            get
            {
                return _configuration.AcousticAddressRight;
            }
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
        /// Both RF addresses start as string.Empty. As with AppVersion, null and "" compare as
        /// different.
        /// </summary>
        public string RfAddressLeft
        {
            get
            {
                return _configuration.RfAddressLeft;
            }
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
            get
            {
                return _configuration.RfAddressRight;
            }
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
            get
            {
                return _configuration.IsBinuaralPairing;
            }
            set
            {
                if (_configuration.IsBinuaralPairing != value)
                {
                    _configuration.IsBinuaralPairing = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Keeps track of the paired hearing aids side
        /// </summary>
        public EarSide PairedHiSide
        {
            // This starts as EarSide.None in the default record.
            get
            {
                return _configuration.PairedHiSide;
            }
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
        /// This starts as true. ActualHiRfState mirrors it.
        /// </summary>
        public bool IsHiInRfState
        {
            get
            {
                return _configuration.IsHiInRfState;
            }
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
        /// Read-only view of the same stored flag as IsHiInRfState, with no setter and no save.
        /// </summary>
        public bool ActualHiRfState => _configuration.IsHiInRfState;

        public bool IsFitBitZoneEnabled
        {
            get
            {
                return _configuration.IsFitBitZoneEnabled;
            }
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
        /// This starts as true in this class's default record. The interface marks the member
        /// obsolete, but it is still persisted here.
        /// </summary>
        public bool IsAadEnabled
        {
            get { return _configuration.IsAadEnabled; }
            set
            {
                if (_configuration.IsAadEnabled != value)
                {
                    _configuration.IsAadEnabled = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This starts at 3 in the default record. Any int value is accepted, including zero or a
        /// negative number.
        /// </summary>
        public int LowBatteryInterval
        {
            get { return _configuration.LowBatteryInterval; }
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
        /// This starts at 1 in the default record. No range is enforced.
        /// </summary>
        public int PowerOnDelay
        {
            get { return _configuration.PowerOnDelay; }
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
            get
            {
                return _configuration.RateTheAppState;
            }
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
        /// Each change of the count is written at once, so every increment costs one database save.
        /// </summary>
        public int AppLaunchCount
        {
            // For example, AppLaunchCount++ from 0 reads 0, then sets 1, which causes exactly one
            // save.
            get
            {
                return _configuration.AppLaunchCount;
            }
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
        /// Is receiver muted OR unmuted
        /// </summary>
        /// <value><c>true</c> if this instance is receiver muted; otherwise, <c>false</c>.</value>
        public bool IsReceiverMuted
        {
            get
            {
                return _configuration.IsReceiverMuted;
            }
            set
            {
                if (_configuration.IsReceiverMuted != value)
                {
                    _configuration.IsReceiverMuted = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Is mic muted OR unmuted
        /// </summary>
        /// <value><c>true</c> if this instance is mic muted; otherwise, <c>false</c>.</value>
        public bool IsMicMuted
        {
            get
            {
                return _configuration.IsMicMuted;
            }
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
        /// This starts at 0 in the default record. No bounds are checked against any list of
        /// programs.
        /// </summary>
        public int CurrentProgram
        {
            get
            {
                return _configuration.CurrentProgram;
            }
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
        /// This starts as PairingType.ManualAcousticPairing in the default record. Changes are
        /// saved without logging or tracking.
        /// </summary>
        public PairingType PairingType
        {
            get
            {
                return _configuration.PairingType;
            }
            set
            {
                if (_configuration.PairingType != value)
                {
                    _configuration.PairingType = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Compared with != on double, so even a tiny difference counts as a change and triggers a
        /// save.
        /// </summary>
        public double AcousticGain
        {
            // The default is 2, so assigning 2.0 is equal under != and causes no save.
            get
            {
                return _configuration.AcousticGain;
            }
            set
            {
                if (_configuration.AcousticGain != value)
                {
                    _configuration.AcousticGain = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// Both pairing-done flags start as false and are saved independently.
        /// </summary>
        public bool IsAcousticPairingDone
        {
            get
            {
                return _configuration.IsAcousticPairingDone;
            }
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
            get
            {
                return _configuration.IsRfPairingDone;
            }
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
        /// IsProgramSetUpDone is not listed in DefaultConfiguration, so a default record keeps the
        /// model's own value for it.
        /// </summary>
        public bool IsProgramSetUpDone
        {
            get
            {
                return _configuration.IsProgramSetUpDone;
            }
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
            get
            {
                return _configuration.IsAlert;
            }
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
            get
            {
                return _configuration.IsLock;
            }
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
        /// the default row.
        /// </summary>
        public string MessageTitle
        {
            get
            {
                return _configuration.MessageTitle;
            }
            set
            {
                if (_configuration.MessageTitle != value)
                {
                    _configuration.MessageTitle = value;
                    SaveToDataBase();
                }
            }
        }

        /// <summary>
        /// This is saved separately from MessageTitle, so changing both costs two writes.
        /// </summary>
        public string MessageText
        {
            get
            {
                return _configuration.MessageText;
            }
            set
            {
                if (_configuration.MessageText != value)
                {
                    _configuration.MessageText = value;
                    SaveToDataBase();
                }
            }
        }

        public bool IsTrackingEnabled
        {
            // This starts as true in the default record. Its setter behaves like the others and
            // does not call the tracker.
            get { return _configuration.IsTrackingEnabled; }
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
        /// Saves the whole row with the default flag false, so every field, including ones changed
        /// without saving, is written together.
        /// </summary>
        private void SaveToDataBase()
        {
            // The whole cached object is sent, whichever property changed.
            _foundationConfigurationRepository.SaveConfiguration(_configuration, false);
        }

        /// <summary>
        /// Offers the default row with the default flag true, then reads row 0 back only when the
        /// result is 0. Otherwise the default object that was just assigned stays in use.
        /// </summary>
        private void LoadAppConfiguration()
        {
            // DefaultConfiguration runs first, inside the argument, so _configuration already
            // holds the defaults before the repository is called.
            var res = _foundationConfigurationRepository.SaveConfiguration(DefaultConfiguration(), true);

            // The returned value is tested only against 0. Any other number keeps the defaults as
            // the cached record.
            if (res == 0)
            {
                // Every field of the stored record replaces the defaults. For example, a stored
                // AppMode changes the getter's result from ArcMode to the stored value.
                _configuration = _foundationConfigurationRepository.GetConfiguration(0);
            }
        }

        /// <summary>
        /// This also assigns _configuration as a side effect, which LoadAppConfiguration depends
        /// on.
        /// </summary>
        private RtFoundationConfiguration DefaultConfiguration()
        {
            // IsAlphaBuild and IsProgramSetUpDone are not set here, so both keep the model's own
            // values.
            _configuration = new RtFoundationConfiguration()
            {
                Id = 0,
                AppVersion = string.Empty,
                DatabaseVersion = string.Empty,
                AppName = EnumApplication.RcApps_Rrc,
                AppPlatform = MobilePlatform.Android,
                AppMode = AppMode.ArcMode,
                AppBrand = EnumBrand.CyvezoBrand,
                Language = Languages.English,
                AcousticAddressLeft = 00,
                AcousticAddressRight = 00,
                RfAddressLeft = string.Empty,
                RfAddressRight = string.Empty,
                IsBinuaralPairing = false,
                PairedHiSide = EarSide.None,
                IsHiInRfState = true,
                IsFitBitZoneEnabled = true,
                IsAadEnabled = true,
                LowBatteryInterval = 3,
                PowerOnDelay = 1,
                RateTheAppState = RateTheAppState.NotRated,
                AppLaunchCount = 0,
                IsReceiverMuted = false,
                IsMicMuted = false,
                CurrentProgram = 0,
                PairingType = PairingType.ManualAcousticPairing,
                AcousticGain = 2,
                IsAcousticPairingDone = false,
                IsRfPairingDone = false,
                IsAlert = false,
                IsLock = false,
                IsTrackingEnabled = true,
                MessageTitle = "Version Check",
                MessageText = "Application is Locked."
            };
            // The caller gets the same instance that is now cached, not a copy.
            return _configuration;
        }

        /// <summary>
        /// Errors are caught and reported as handled exceptions, so a tracking failure never
        /// reaches the AppMode setter.
        /// </summary>
        private void TrackAppCenterMode(AppMode appMode)
        {
            // The try block covers both building the dictionary and the tracker call.
            try
            {
                // This holds a single entry keyed "AppMode", whose value is the enum name. For
                // example, AppMode.ArcMode is sent as "ArcMode".
                var dictionary = new System.Collections.Generic.Dictionary<string, string>
                {
                    {"AppMode",appMode.ToString()}
                };
                // The event name is the literal "[AppMode]", and the mode travels only in the
                // dictionary.
                _appCenterTracker.TrackEvents("[AppMode]", dictionary);
            }
            catch (Exception e)
            {
                // Reports the caught error's message and stack trace under two fixed keys. This
                // call sits outside the try block.
                _appCenterTracker.TrackHandledException(e, new System.Collections.Generic.Dictionary<string, string> { { "AppMode Error Message", e.Message.ToString(CultureInfo.InvariantCulture)}
                    , { "AppMode StackTrace", e.StackTrace.ToString(CultureInfo.InvariantCulture)} });
            }
        }
    }
}
