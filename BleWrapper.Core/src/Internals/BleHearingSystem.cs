using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.Manager.AcousticAddressManager;
using BleWrapper.Core.Internals.Manager.ActiveProgramInfoManager;
using BleWrapper.Core.Internals.Manager.AudioShoeManager;
using BleWrapper.Core.Internals.Manager.BabyBoomerManager;
using BleWrapper.Core.Internals.Manager.BatteryManager;
using BleWrapper.Core.Internals.Manager.BondingTableManager;
using BleWrapper.Core.Internals.Manager.ConfigurationManager;
using BleWrapper.Core.Internals.Manager.CrosVolumeManager;
using BleWrapper.Core.Internals.Manager.DeviceInformationManager;
using BleWrapper.Core.Internals.Manager.DeviceStateManager;
using BleWrapper.Core.Internals.Manager.FapiServiceManager;
using BleWrapper.Core.Internals.Manager.FitBitDataManager;
using BleWrapper.Core.Internals.Manager.FlightModeManager;
using BleWrapper.Core.Internals.Manager.IntelliZoomManager;
using BleWrapper.Core.Internals.Manager.MaskModeManager;
using BleWrapper.Core.Internals.Manager.MicrophoneMuteManager;
using BleWrapper.Core.Internals.Manager.MicrophoneVolumeManager;
using BleWrapper.Core.Internals.Manager.MotionManager;
using BleWrapper.Core.Internals.Manager.NeleManager;
using BleWrapper.Core.Internals.Manager.OperationTimeManager;
using BleWrapper.Core.Internals.Manager.ProgramManager;
using BleWrapper.Core.Internals.Manager.ProgrammingServiceManager;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Internals.Manager.RfManager;
using BleWrapper.Core.Internals.Manager.SlnfManager;
using BleWrapper.Core.Internals.Manager.SoundBalanceManager;
using BleWrapper.Core.Internals.Manager.SoundsManager;
using BleWrapper.Core.Internals.Manager.StandbyManager;
using BleWrapper.Core.Internals.Manager.StreamingManager;
using BleWrapper.Core.Internals.Manager.TeleAudiologyManager;
using BleWrapper.Core.Internals.Manager.TeleCoilManager;
using BleWrapper.Core.Internals.Manager.TinnitusManager;
using BleWrapper.Core.Internals.Manager.VersionManager;
using BleWrapper.Core.Internals.Manager.VolumeManager;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    /// <summary>
    /// Represent a mono- or a binaural hearing system.
    /// </summary>
    /// <summary xml:lang="de">
    /// Repräsentiert ein Ein- oder Zweiseitiges Hörsystem.
    /// </summary>
    internal class BleHearingSystem : IBleHearingSystemInternal
    {
        private readonly IBleTrackHelper _bleTrackHelper;

        #region Backing fields

        private IActiveProgramInfoManager _activeProgramInfoManager;

        private IBleAcousticAddressManager _acousticAddressManager;

        private IBleAudioShoeManager _audioShoeManager;

        private IBleBabyBoomerManager _babyBoomerManager;

        private IBleBatteryManager _batteryManager;

        private IBleBondingTableManager _bondingTableManager;

        private IBleConfigurationManager _configurationManager;

        private IBleCrosVolumeManager _crosVolumeManager;

        private IBleDeviceStateManager _deviceStateManager;

        private IBleDiscoveryInformationManager _discoveryInformationManager;

        private IBleFirmwareVersionManager _firmwareVersionManager;

        private IBleFitBitDataManager _fitBitDataManager;

        private IBleFlightModeManager _flightModeManager;

        private IBleFapiServiceManager _fapiServiceManager;

        private IBleIntelliZoomManager _intelliZoomManager;

        private IBleMaskModeManager _maskModeManager;

        private IBleMicrophoneMuteManager _microphoneMuteManager;

        private IBleMicrophoneVolumeManager _microphoneVolumeManager;

        private IBleModelNumberManager _modelNumberManager;

        private IBleMotionManager _motionManager;

        private IBleNeleManager _neleManager;

        private IBleOperationTimerManager _operationTimerManager;

        private IBlePlatformManager _platformManager;

        private IBleProgramManager _programManager;

        private IBleProtocolsManagerInternal _protocolsManagerInternal;

        private IBleRfManager _rfManager;

        private IBleRfVersionManager _rfVersionManager;

        private IBleRuleSetVersionManagerInternal _ruleSetVersionManagerInternal;

        private IBleSlnfManager _slnfManager;

        private IBleSoundBalanceManager _soundBalanceManager;

        private IBleStandbyManager _standbyManager;

        private IBleStreamingManager _streamingManager;

        private IBleSystemSoundsManager _systemSoundsManager;

        private IBleTeleAudiologyManager _teleAudiologyManager;

        private IBleTeleCoilManager _teleCoilManager;

        private IBleTinnitusManager _tinnitusManager;

        private IBleVolumeManager _volumeManager;

        /// <summary>
        /// Internal rather than private, so other code in the assembly can set or replace this
        /// manager directly.
        /// </summary>
        internal IBleProgrammingServiceManager _programmingServiceManager;

        /// <summary>
        /// Internal rather than private, so other code in the assembly can set or replace this
        /// manager directly.
        /// </summary>
        internal IBleGattVersionManager _gattVersionManager;

        #endregion Backing fields

        #region IBleHearingSystemInternal

        IActiveProgramInfoManager IBleHearingSystemInternal.ActiveProgramInfoManager
        {
            get { return ActiveProgramInfoManagerInternal; }
            set { ActiveProgramInfoManagerInternal = value; }
        }

        internal IActiveProgramInfoManager ActiveProgramInfoManagerInternal
        {
            // Managers are created lazily on first access and receive this instance. The lazy
            // creation is not synchronized, so concurrent first accesses could create two
            // instances.
            get { return _activeProgramInfoManager ?? (_activeProgramInfoManager = new ActiveProgramInfoManager(this)); }
            set { _activeProgramInfoManager = value; }
        }

        internal IBleRuleSetVersionManagerInternal RuleSetVersionManagerInternal
        {
            get { return _ruleSetVersionManagerInternal ?? (_ruleSetVersionManagerInternal = new BleRuleSetVersionManager(this)); }
            // The internal setters let another manager instance be put in place; a null value
            // makes the next get create a fresh default.
            set { _ruleSetVersionManagerInternal = value; }
        }

        IBleProtocolsManagerInternal IBleHearingSystemInternal.ProtocolsManagerInternal
        {
            get { return ProtocolsManagerInternal; }
            set { ProtocolsManagerInternal = value; }
        }

        internal IBleProtocolsManagerInternal ProtocolsManagerInternal
        {
            get { return _protocolsManagerInternal ?? (_protocolsManagerInternal = new BleProtocolsManager(this)); }
            set { _protocolsManagerInternal = value; }
        }

        IBleConfigurationManager IBleHearingSystemInternal.ConfigurationManagerInternal
        {
            get { return ConfigurationManagerInternal; }
            set { ConfigurationManagerInternal = value; }
        }

        internal IBleConfigurationManager ConfigurationManagerInternal
        {
            // ConfigurationManager and ConfigurationManagerInternal share one backing field, so
            // both always return the same instance.
            get { return _configurationManager ?? (_configurationManager = new BleConfigurationManager(this)); }
            set { _configurationManager = value; }
        }

        IBleRuleSetVersionManagerInternal IBleHearingSystemInternal.RuleSetVersionManagerInternal
        {
            get { return RuleSetVersionManagerInternal; }
            set { RuleSetVersionManagerInternal = value; }
        }

        #endregion IBleHearingSystemInternal

        #region IBleHearingSystem

        /// <summary>
        /// Gets the acoustic address manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the AcousticAddressManager.
        /// </summary>
        public IBleAcousticAddressManager AcousticAddressManager
        {
            get { return _acousticAddressManager ?? (_acousticAddressManager = new BleAcousticAddressManager(this)); }
        }

        /// <summary>
        /// Get the audio shoe manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Get the AudioShoeManager.
        /// </summary>
        public IBleAudioShoeManager AudioShoeManager
        {
            get { return _audioShoeManager ?? (_audioShoeManager = new BleAudioShoeManager(this)); }
        }

        /// <summary>
        /// Gets the baby boomer manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the BabyBoomerManager.
        /// </summary>
        public IBleBabyBoomerManager BabyBoomerManager
        {
            get { return _babyBoomerManager ?? (_babyBoomerManager = new BleBabyBoomerManager(this)); }
        }

        /// <summary>
        /// Gets the battery manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the BatteryManager.
        /// </summary>
        public IBleBatteryManager BatteryManager
        {
            get { return _batteryManager ?? (_batteryManager = new BleBatteryManager(this)); }
        }

        /// <summary>
        /// Gets the bonding table manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the BondingTableManager.
        /// </summary>
        public IBleBondingTableManager BondingTableManager
        {
            get { return _bondingTableManager ?? (_bondingTableManager = new BleBondingTableManager(this)); }
        }

        /// <summary>
        /// Gets the configuration manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the ConfigurationManager.
        /// </summary>
        public IBleConfigurationManager ConfigurationManager
        {
            get { return _configurationManager ?? (_configurationManager = new BleConfigurationManager(this)); }
        }

        /// <summary>
        /// Gets the cros volume manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the CrosVolumeManager.
        /// </summary>
        public IBleCrosVolumeManager CrosVolumeManager
        {
            get { return _crosVolumeManager ?? (_crosVolumeManager = new BleCrosVolumeManager(this)); }
        }

        /// <summary>
        /// Gets the device state manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the DeviceStateManager
        /// </summary>
        public IBleDeviceStateManager DeviceStateManager
        {
            get { return _deviceStateManager ?? (_deviceStateManager = new BleDeviceStateManager(this)); }
        }

        /// <summary>
        /// Gets the discovery information manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the DiscoveryInformationManager.
        /// </summary>
        public IBleDiscoveryInformationManager DiscoveryInformationManager
        {
            get { return _discoveryInformationManager ?? (_discoveryInformationManager = new BleDiscoveryInformationManager(this)); }
        }

        /// <summary>
        /// Get the FAPI service manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Get the FapiServiceManager.
        /// </summary>
        public IBleFapiServiceManager FapiServiceManager => _fapiServiceManager ?? (_fapiServiceManager = new BleFapiServiceManager(this));

        /// <summary>
        /// Gets the firmware version manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the FirmwareVersionManager.
        /// </summary>
        public IBleFirmwareVersionManager FirmwareVersionManager
        {
            get { return _firmwareVersionManager ?? (_firmwareVersionManager = new BleFirmwareVersionManager(this)); }
        }

        /// <summary>
        /// Gets the fit bit data manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the FitBitDataManager.
        /// </summary>
        public IBleFitBitDataManager FitBitDataManager
        {
            get { return _fitBitDataManager ?? (_fitBitDataManager = new BleFitBitDataManager(this)); }
        }

        /// <summary>
        /// Gets the flight mode manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the FlightModeManager.
        /// </summary>
        public IBleFlightModeManager FlightModeManager
        {
            get { return _flightModeManager ?? (_flightModeManager = new BleFlightModeManager(this)); }
        }

        /// <summary>
        /// Gets the gatt version manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the GattVersionManager.
        /// </summary>
        public IBleGattVersionManager GattVersionManager
        {
            // Unlike most managers, this one also receives a converter and a task helper at
            // construction.
            get { return _gattVersionManager ?? (_gattVersionManager = new BleGattVersionManager(this, new GattVersionConverter(), new TaskHelper())); }
        }

        /// <summary>
        /// Gets the intelli zoom manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the IntelliZoomManager.
        /// </summary>
        public IBleIntelliZoomManager IntelliZoomManager
        {
            get { return _intelliZoomManager ?? (_intelliZoomManager = new BleIntelliZoomManager(this)); }
        }

        /// <summary>
        /// Gets the mask mode manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the MaskModeManager.
        /// </summary>
        public IBleMaskModeManager MaskModeManager
        {
            get { return _maskModeManager ?? (_maskModeManager = new BleMaskModeManager(this)); }
        }

        /// <summary>
        /// Gets the microphone mute manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the MicrophoneMuteManager.
        /// </summary>
        public IBleMicrophoneMuteManager MicrophoneMuteManager
        {
            get { return _microphoneMuteManager ?? (_microphoneMuteManager = new BleMicrophoneMuteManager(this)); }
        }

        /// <summary>
        /// Gets the microphone volume manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the MicrophoneVolumeManager.
        /// </summary>
        public IBleMicrophoneVolumeManager MicrophoneVolumeManager
        {
            get { return _microphoneVolumeManager ?? (_microphoneVolumeManager = new BleMicrophoneVolumeManager(this)); }
        }

        /// <summary>
        /// Gets the model number manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the ModelNumberManager.
        /// </summary>
        public IBleModelNumberManager ModelNumberManager
        {
            get { return _modelNumberManager ?? (_modelNumberManager = new BleModelNumberManager(this)); }
        }

        /// <summary>
        /// Gets the motion manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the MotionManager.
        /// </summary>
        public IBleMotionManager MotionManager
        {
            get { return _motionManager ?? (_motionManager = new BleMotionManager(this)); }
        }

        /// <summary>
        /// Gets the nele manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the NeleManager.
        /// </summary>
        public IBleNeleManager NeleManager
        {
            get { return _neleManager ?? (_neleManager = new BleNeleManager(this)); }
        }

        /// <summary>
        /// Gets the operation timer manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the OperationTimerManager.
        /// </summary>
        public IBleOperationTimerManager OperationTimerManager
        {
            get { return _operationTimerManager ?? (_operationTimerManager = new BleOperationTimerManager(this)); }
        }

        /// <summary>
        /// Gets the platform manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the platform manager.
        /// </summary>
        public IBlePlatformManager PlatformManager
        {
            get { return _platformManager ?? (_platformManager = new BlePlatformManager(this)); }
        }

        /// <summary>
        /// Get employed programming service manager
        /// </summary>
        /// <summary xml:lang="de">
        /// Get employed programming service manager.
        /// </summary>
        public IBleProgrammingServiceManager ProgrammingServiceManager => _programmingServiceManager ?? (_programmingServiceManager = new BleProgrammingServiceManager(this));

        /// <summary>
        /// Gets the program manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the program manager.
        /// </summary>
        public IBleProgramManager ProgramManager
        {
            get { return _programManager ?? (_programManager = new BleProgramManager(this)); }
        }

        /// <summary>
        /// Gets the protocol manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the protocol manager.
        /// </summary>
        public IBleProtocolsManager ProtocolsManager
        {
            // Shares the instance with ProtocolsManagerInternal, which the channel registration
            // also uses.
            get { return ProtocolsManagerInternal; }
        }

        /// <summary>
        /// Gets the RF manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the RfManager.
        /// </summary>
        public IBleRfManager RfManager
        {
            get { return _rfManager ?? (_rfManager = new BleRfManager(this)); }
        }

        /// <summary>
        /// Gets the RF version.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the RfVersion.
        /// </summary>
        public IBleRfVersionManager RfVersionManager
        {
            get { return _rfVersionManager ?? (_rfVersionManager = new BleRfVersionManager(this)); }
        }

        /// <summary>
        /// Gets the rule set manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the RuleSetVersionManager.
        /// </summary>
        public IBleRuleSetVersionManager RuleSetVersionManager
        {
            // Shares the instance with RuleSetVersionManagerInternal.
            get { return RuleSetVersionManagerInternal; }
        }

        /// <summary>
        /// Gets the slnf manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the SlnfManager.
        /// </summary>
        public IBleSlnfManager SlnfManager
        {
            get { return _slnfManager ?? (_slnfManager = new BleSlnfManager(this)); }
        }

        /// <summary>
        /// Gets the sound balance manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the SoundBalanceManager.
        /// </summary>
        public IBleSoundBalanceManager SoundBalanceManager
        {
            get { return _soundBalanceManager ?? (_soundBalanceManager = new BleSoundBalanceManager(this)); }
        }

        /// <summary>
        /// Gets the standby manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the StandbyManager.
        /// </summary>
        public IBleStandbyManager StandbyManager
        {
            get { return _standbyManager ?? (_standbyManager = new BleStandbyManager(this)); }
        }

        /// <summary>
        /// Gets the streaming manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the StreamingManager.
        /// </summary>
        public IBleStreamingManager StreamingManager
        {
            // Created with a StreamingSourceParser in addition to this instance.
            get { return _streamingManager ?? (_streamingManager = new BleStreamingManager(this, new StreamingSourceParser())); }
        }

        /// <summary>
        /// Gets the system sounds manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the SystemSoundsManager.
        /// </summary>
        public IBleSystemSoundsManager SystemSoundsManager
        {
            get { return _systemSoundsManager ?? (_systemSoundsManager = new BleSystemSoundsManager(this)); }
        }

        /// <summary>
        /// Gets the tele audiology manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the tele audiology manager.
        /// </summary>
        public IBleTeleAudiologyManager TeleAudiologyManager
        {
            get { return _teleAudiologyManager ?? (_teleAudiologyManager = new BleTeleAudiologyManager(this)); }
        }

        /// <summary>
        /// Gets the tele coil manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the TeleCoilManager.
        /// </summary>
        public IBleTeleCoilManager TeleCoilManager
        {
            get { return _teleCoilManager ?? (_teleCoilManager = new BleTeleCoilManager(this)); }
        }

        /// <summary>
        /// Gets the tinnitus manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the TinnitusManager.
        /// </summary>
        public IBleTinnitusManager TinnitusManager
        {
            get { return _tinnitusManager ?? (_tinnitusManager = new BleTinnitusManager(this)); }
        }

        /// <summary>
        /// Gets the volume manager.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the VolumeManager.
        /// </summary>
        public IBleVolumeManager VolumeManager
        {
            get { return _volumeManager ?? (_volumeManager = new BleVolumeManager(this)); }
        }

        /// <summary>
        /// Gets a value indicating whether the hearing system has been selected.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets True if the hearing system has been selected.
        /// </summary>
        public bool IsSelected { get; private set; }

        /// <summary>
        /// Gets a value indicating whether all expected hearing aids are present.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets True if all expected hearing aids are present or False.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                // Decides the expected shape from the first device: an empty partner id means one
                // hearing aid is expected, otherwise two. HearingAidsInternal must be set and
                // non-empty here, which needs every passed device to implement
                // IBleHearingAidInternal.
                if (HearingAidsInternal.First().BleDevice.PartnerId.Equals(string.Empty))
                {
                    return IsMonaural();
                }

                return IsBinaural();
            }
        }

        /// <summary>
        /// Gets a value indicating whether both hearing aids are bonded or not.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets True if both hearing aids are bonded or False.
        /// </summary>
        public bool IsBonded
        {
            // All() is true for an empty sequence, but construction never leaves HearingAids
            // empty.
            get { return HearingAids.All(h => h.BondState == BondState.Bonded); }
        }

        /// <summary>
        /// Gets the left hearing aid (if present).
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the left hearing aid (if present) or null.
        /// </summary>
        public IBleHearingAid Left { get; private set; }

        /// <summary>
        /// Gets the right hearing aid (if present).
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets the right hearing aid (if present) or null.
        /// </summary>
        public IBleHearingAid Right { get; private set; }

        /// <summary>
        /// Gets all existing hearing aids.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets an enumeration of hearing aids.
        /// </summary>
        public IEnumerable<IBleHearingAid> HearingAids { get; private set; }

        /// <summary>
        /// Gets an enumeration of all existing hearing aid side.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets all existing hearing aid sides.
        /// </summary>
        public IEnumerable<Side> Sides { get; private set; }

        /// <summary>
        /// Gets all existing hearing aids with their internal interface.
        /// </summary>
        /// <summary xml:lang="de">
        /// Gets an enumeration of internal hearing aids.
        /// </summary>
        public IEnumerable<IBleHearingAidInternal> HearingAidsInternal { get; private set; }

        /// <summary>
        /// Master hearing aid.
        /// Some operations need to be performed only once for both sides and should be executed at the master hearing aid.
        /// </summary>
        public IBleHearingAid Master
        {
            // For binaural systems HearingAids is built Left then Right, so the master is always
            // the left device; for monaural it is the single device.
            get { return HearingAids.First(); }
        }

        /// <summary>
        /// Master side.
        /// Some operations need to be performed only once for both sides and should be executed at the master side.
        /// </summary>
        public Side MasterSide
        {
            // Sides is built in the same order as HearingAids, so MasterSide always matches
            // Master.Side.
            get { return Sides.First(); }
        }

        #endregion IBleHearingSystem

        /// <summary>
        /// Occurs when the hearing system's connection state has been changed.
        /// </summary>
        /// <summary xml:lang="de">
        /// Tritt auf dem Verbindungszustand des Hörsystems ändert.
        /// </summary>
        public event EventHandler<ConnectionStateChangeArgs> ConnectionStateChanged;

        /// <summary>
        /// Starts as Unknown but is overwritten at construction with the combined state of the
        /// given devices.
        /// </summary>
        public ConnectionState ConnectionState { get; private set; } = ConnectionState.Unknown;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BleHearingSystem"/> class.
        /// </summary>
        /// <param name="trackHelper">The track helper.</param>
        /// <param name="first">The first hearing aid.</param>
        /// <param name="second">The second hearing aid.</param>
        public BleHearingSystem(IBleTrackHelper trackHelper, IBleHearingAid first, IBleHearingAid second = null)
        {
            // Validation and side assignment throw before the track helper is stored, so a
            // rejected pair never yields an instance.
            CreateHearingSystem(first, second);
            _bleTrackHelper = trackHelper;
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Determines whether the hearing system has a right hearing aid or not.
        /// </summary>
        /// <returns>
        /// True if the hearing system has a right hearing aid or false if not.
        /// </returns>
        /// <summary xml:lang="de">
        /// Ermittelt, ob das Hörsystem ein rechtes Hörgerät besitzt oder nicht.
        /// </summary>
        /// <returns>
        /// True wenn das Hörsystem ein rechtes Hörgerät besitzt, False wenn nicht.
        /// </returns>
        public bool HasRight()
        {
            return Right != null;
        }

        /// <summary>
        /// Determines whether the hearing system has a left hearing aid or not.
        /// </summary>
        /// <returns>
        /// True if the hearing system has a left hearing aid or false if not.
        /// </returns>
        /// <summary xml:lang="de">
        /// Ermittelt, ob das Hörsystem eine linkes Hörgerät besitzt oder nicht.
        /// </summary>
        /// <returns>
        /// True wenn das Hörsystem ein linkes Hörgerät besitzt, False wenn nicht.
        /// </returns>
        public bool HasLeft()
        {
            return Left != null;
        }

        /// <summary>
        /// Determines whether the hearing system has a given side or not.
        /// </summary>
        /// <param name="side">The side.</param>
        /// <returns>
        /// True if the hearing system has it or false if not.
        /// </returns>
        /// <summary xml:lang="de">
        /// Ermittelt, ob das Hörsystem ein gegebenen Seite besitzt oder nicht.
        /// </summary>
        /// <returns>
        /// True wenn das Hörsystem die Seite besitzt, False wenn nicht.
        /// </returns>
        public bool HasSide(Side side)
        {
            // Side.None and any other value give false instead of throwing.
            switch (side)
            {
                case Side.Left:
                    return HasLeft();

                case Side.Right:
                    return HasRight();

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the hearing system is monaural or not.
        /// </summary>
        /// <returns>
        /// True if the hearing system is monaural, false if not.
        /// </returns>
        /// <summary xml:lang="de">
        /// Ermittelt, ob das Hörsystem einseitig ist oder nicht.
        /// </summary>
        /// <returns>
        /// True wenn das Hörsystem einseitig ist, False wenn nicht.
        /// </returns>
        public bool IsMonaural()
        {
            // Counts devices, not sides; SetMonaural and SetBinaural keep the count at 1 or 2.
            return HearingAids.Count() == 1;
        }

        /// <summary>
        /// Determines whether the hearing system is binaural or not.
        /// </summary>
        /// <returns>
        /// True if the hearing system is binaural, false if not.
        /// </returns>
        /// <summary xml:lang="de">
        /// Ermittelt, ob das Hörsystem zweiseitig ist oder nicht.
        /// </summary>
        /// <returns>
        /// True wenn das Hörsystem zweiseitig ist, False wenn nicht.
        /// </returns>
        public bool IsBinaural()
        {
            return HearingAids.Count() == 2;
        }

        /// <summary>
        /// Selects the hearing systems for usage.
        /// </summary>
        /// <returns>
        /// True if all hearing aids could be selected.
        /// </returns>
        /// <summary xml:lang="de">
        /// Wählt das Hörsystem zur Verwendung aus.
        /// </summary>
        /// <returns>
        /// True wenn alle Hörgeräte ausgewählt werden konnten.
        /// </returns>
        public async Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            // Reselecting an already selected system only reselects the devices; channels, event
            // subscriptions and tracking are not repeated, which keeps handlers from being
            // attached twice.
            if (IsSelected)
            {
                Log.Message("Hearing system already selected.", ToString());

                return await SelectSidesAsync(cancellationToken);
            }

            Log.Message("Selecting hearing system.", ToString());

            // The bond state is captured before the sides are selected, so tracking reports
            // whether the devices were bonded before this selection.
            bool alreadyBonded = this.CheckIfAlreadyBonded();
            // The GATT version is read before the sides are selected. An unknown version is
            // tracked as 0.0 instead of failing the selection.
            Version gattVersion = await this.GetGattVersion(cancellationToken);

            var success = await SelectSidesAsync(cancellationToken);
            // On failure IsSelected stays false and nothing is registered or subscribed, so a
            // later call runs the full selection again.
            if (!success)
            {
                return false;
            }

            // Channels are registered before subscribing, and IsSelected is set only after both,
            // so a state change raised during selection cannot reach the handler yet.
            await RegisterBluetoothChannel();

            SubscribeToEvents();

            IsSelected = true;

            _bleTrackHelper.TrackSelectionResult(alreadyBonded, gattVersion, this.IsMonaural(), ConnectionState);

            Log.Message("Selected hearing system.", ToString());

            return true;
        }

        /// <summary>
        /// Selects the devices in HearingAids order, the master first, and stops at the first
        /// failure. Devices already selected stay selected.
        /// </summary>
        private async Task<bool> SelectSidesAsync(CancellationToken cancellationToken)
        {
            foreach (IBleHearingAid hearingAid in HearingAids)
            {
                if (!await hearingAid.SelectAsync(cancellationToken))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// UnknownGattVersionException maps to 0.0; any other exception propagates out of
        /// SelectAsync.
        /// </summary>
        private async Task<Version> GetGattVersion(CancellationToken cancellationToken)
        {
            Version gattVersion;
            try
            {
                gattVersion = await GattVersionManager.GetGattVersionAsync(MasterSide, cancellationToken);
            }
            catch (UnknownGattVersionException)
            {
                gattVersion = new Version(0, 0);
            }

            return gattVersion;
        }

        /// <summary>
        /// True only if every side reports Bonded; the loop keeps going after a mismatch but the
        /// result is the same.
        /// </summary>
        private bool CheckIfAlreadyBonded()
        {
            bool isBonded = true;
            foreach (Side side in Sides)
            {
                if (DeviceStateManager.GetBondState(side) != BondState.Bonded)
                {
                    isBonded = false;
                }
            }

            return isBonded;
        }

        /// <summary>
        /// Subscribes once per call with no guard, so callers must pair it with
        /// UnsubscribeFromEvents; SelectAsync and DeselectAsync do this through IsSelected.
        /// </summary>
        internal void SubscribeToEvents()
        {
            if (HasLeft())
            {
                Left.ConnectionStateChanged += OnConnectionStateChanged;
            }

            if (HasRight())
            {
                Right.ConnectionStateChanged += OnConnectionStateChanged;
            }
        }

        /// <summary>
        /// Event subscriptions and channels are removed before the devices are unselected, so
        /// connection changes caused by unselecting do not re-register channels or raise
        /// ConnectionStateChanged.
        /// </summary>
        public async Task DeselectAsync(CancellationToken cancellationToken)
        {
            if (!IsSelected)
            {
                Log.Message("Hearing system already deselected.", ToString());
                return;
            }

            Log.Message("Deselecting hearing system.", ToString());

            UnsubscribeFromEvents();
            DeregisterBluetoothChannel();

            // IsSelected is cleared before the devices are unselected, so a failure while
            // unselecting still leaves the system marked as deselected.
            IsSelected = false;
            foreach (IBleHearingAid hearingAid in HearingAids)
            {
                await hearingAid.UnselectAsync(cancellationToken);
            }

            Log.Message("Deselected hearing system.", ToString());
        }

        internal void UnsubscribeFromEvents()
        {
            if (HasLeft())
            {
                Left.ConnectionStateChanged -= OnConnectionStateChanged;
            }

            if (HasRight())
            {
                Right.ConnectionStateChanged -= OnConnectionStateChanged;
            }
        }

        /// <summary>
        /// Throws InvalidSideException for a side the system does not have, including Undefined,
        /// instead of returning null.
        /// </summary>
        public IBleHearingAid GetHearingAid(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    if (HasLeft())
                    {
                        return Left;
                    }
                    break;

                case Side.Right:
                    if (HasRight())
                    {
                        return Right;
                    }
                    break;
            }

            throw new InvalidSideException(side);
        }

        /// <summary>
        /// Also throws InvalidSideException when the device on that side does not implement the
        /// internal interface.
        /// </summary>
        public IBleHearingAidInternal GetHearingAidInternal(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    if (HasLeft())
                    {
                        if (Left is IBleHearingAidInternal hearingAid)
                        {
                            return hearingAid;
                        }
                    }
                    break;

                case Side.Right:
                    if (HasRight())
                    {
                        if (Right is IBleHearingAidInternal hearingAid)
                        {
                            return hearingAid;
                        }
                    }
                    break;
            }

            throw new InvalidSideException(side);
        }
        #endregion Public Methods

        /// <summary>
        /// Guards against HearingAids being null so this can be logged at any point.
        /// </summary>
        public override string ToString()
        {
            string hearingSystem = HearingAids != null
                ? IsBinaural() ? "Binaural" : "Monaural"
                : "Unknown";
            return $"[BLE|HS|{hearingSystem}]";
        }

        /// <summary>
        /// Returns an empty string for a missing or undefined side instead of throwing.
        /// </summary>
        public string ToString(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    if (Left != null)
                    {
                        return Left.ToString();
                    }
                    break;

                case Side.Right:
                    if (Right != null)
                    {
                        return Right.ToString();
                    }
                    break;
            }

            return string.Empty;
        }

        #region Private Methods

        /// <summary>
        /// Rules: at least one device, no device with Side.None, and two devices must be on
        /// different sides. Argument order does not matter; sides come from each device's own Side.
        /// </summary>
        private void CreateHearingSystem(IBleHearingAid first, IBleHearingAid second)
        {
            if (IsEmpty(first, second))
            {
                throw new HearingSystemEmptyException();
            }

            if (HasInvalidSide(first, second))
            {
                throw new InvalidSideException(Side.None);
            }

            if (first != null && second != null)
            {
                SetBinaural(first, second);
            }
            else
            {
                // Exactly one device is non-null here, whichever argument it was passed in.
                SetMonaural(first ?? second);
            }

            // The initial state is computed only after Left, Right and HearingAids are assigned,
            // since the combination reads them.
            ConnectionState = GetCombinedConnectionState();
        }

        /// <summary>
        /// Same precedence idea as the connection state: both Bonded gives Bonded, any NotBonded
        /// gives NotBonded, anything else Unknown.
        /// </summary>
        internal BondState GetBondState()
        {
            if (IsMonaural())
            {
                return Master.BondState;
            }

            if (Left.BondState == BondState.Bonded && Right.BondState == BondState.Bonded)
            {
                return BondState.Bonded;
            }

            if (Left.BondState == BondState.NotBonded || Right.BondState == BondState.NotBonded)
            {
                return BondState.NotBonded;
            }

            return BondState.Unknown;
        }

        /// <summary>
        /// Combines the side states with this precedence: both ReadyForUse gives ReadyForUse; else
        /// any Disconnected gives Disconnected; else any Reconnecting gives Reconnecting; else
        /// Unknown. Example: Left ReadyForUse and Right Reconnecting gives Reconnecting; Left
        /// Disconnected and Right Reconnecting gives Disconnected.
        /// </summary>
        internal ConnectionState GetCombinedConnectionState()
        {
            try
            {
                // A monaural system simply reports its only hearing aid's state. For a binaural
                // system both Left and Right are set by SetBinaural, so the side checks below can
                // dereference them.
                if (IsMonaural())
                {
                    return Master.ConnectionState;
                }

                if (Left.ConnectionState == ConnectionState.ReadyForUse && Right.ConnectionState == ConnectionState.ReadyForUse)
                {
                    return ConnectionState.ReadyForUse;
                }

                if (Left.ConnectionState == ConnectionState.Disconnected || Right.ConnectionState == ConnectionState.Disconnected)
                {
                    return ConnectionState.Disconnected;
                }

                if (Left.ConnectionState == ConnectionState.Reconnecting || Right.ConnectionState == ConnectionState.Reconnecting)
                {
                    return ConnectionState.Reconnecting;
                }

                return ConnectionState.Unknown;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, source: ToString());
                return ConnectionState.Unknown;
            }
        }

        #region Creation Helper

        private static bool IsEmpty(IBleHearingAid first, IBleHearingAid second)
        {
            return first == null && second == null;
        }

        private static bool HasInvalidSide(IBleHearingAid first, IBleHearingAid second)
        {
            return (first != null && first.Side == Side.None)
                   || (second != null && second.Side == Side.None);
        }

        private void SetBinaural(IBleHearingAid first, IBleHearingAid second)
        {
            if (first.Side == second.Side)
            {
                throw new HearingAidsHaveSameSideException();
            }

            // The two sides are known to differ and neither is Undefined, so each assignment picks
            // exactly one device.
            Right = first.Side == Side.Right ? first : second;
            Left = first.Side == Side.Left ? first : second;

            HearingAids = new List<IBleHearingAid> { Left, Right };
            Sides = new List<Side> { Side.Left, Side.Right };

            // HearingAidsInternal is only set when both devices implement the internal interface;
            // otherwise it stays null.
            if (Left is IBleHearingAidInternal left
                && Right is IBleHearingAidInternal right)
            {
                HearingAidsInternal = new List<IBleHearingAidInternal> { left, right };
            }
        }

        private void SetMonaural(IBleHearingAid hearingAid)
        {
            // Undefined was rejected earlier, so only Left and Right reach this switch.
            switch (hearingAid.Side)
            {
                case Side.Left:
                    Left = hearingAid;
                    HearingAids = new List<IBleHearingAid> { Left };
                    Sides = new List<Side> { Side.Left };

                    if (Left is IBleHearingAidInternal left)
                    {
                        HearingAidsInternal = new List<IBleHearingAidInternal> { left };
                    }

                    break;

                case Side.Right:
                    Right = hearingAid;
                    HearingAids = new List<IBleHearingAid> { Right };
                    Sides = new List<Side> { Side.Right };

                    if (Right is IBleHearingAidInternal right)
                    {
                        HearingAidsInternal = new List<IBleHearingAidInternal> { right };
                    }

                    break;
            }
        }

        #endregion Creation Helper

        /// <summary>
        /// Async void event handler: every exception must be caught here, because an exception
        /// escaping an async void method cannot be observed by the raiser and would surface on the
        /// synchronization context.
        /// </summary>
        private async void OnConnectionStateChanged(object sender, ConnectionState connectionState)
        {
            try
            {
                await UpdateSystemConnectionState();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, source: ToString());
            }
        }

        /// <summary>
        /// Recomputes the combined state from both sides instead of trusting the state passed by
        /// the sender, so a change on one side only propagates when it changes the system-wide
        /// result.
        /// </summary>
        private async Task UpdateSystemConnectionState()
        {
            ConnectionState connectionState = GetCombinedConnectionState();
            if (connectionState == ConnectionState)
            {
                return;
            }

            // An Unknown combined state is never published; the last known system state stays in
            // effect, and channels are not deregistered through this path.
            if (connectionState == ConnectionState.Unknown)
            {
                return;
            }

            Log.Message($"Hearing System connection state changed from {ConnectionState} to {connectionState}.", ToString());

            // The new state is stored before channels are updated and before listeners run, so
            // handlers that read ConnectionState see the new value.
            ConnectionState = connectionState;

            // Channel registration is brought in line with the new state before listeners are
            // notified, so a listener reacting to ReadyForUse finds the Bluetooth command channels
            // already registered.
            await UpdateChannelAvailability();

            if (ConnectionStateChanged != null)
            {
                // The invocation list is only used to log each listener's target; the actual
                // invocation happens once below.
                var oldListeners = ConnectionStateChanged.GetInvocationList().ToList();
                foreach (var oldListener in oldListeners)
                {
                    Log.Message($"Invoke {oldListener.Target} with state {ConnectionState}.", ToString());
                }

                // The null-conditional guards against the last handler being removed between the
                // null check and the call.
                ConnectionStateChanged?.Invoke(this, new ConnectionStateChangeArgs(ConnectionState));
            }
            else
            {
                Log.Warning("No one listens to connection state changes.", ToString());
            }
        }

        /// <summary>
        /// Unknown deregisters here, but UpdateSystemConnectionState never stores Unknown, so in
        /// practice only ReadyForUse, Disconnected and Reconnecting reach this switch from there.
        /// </summary>
        private async Task UpdateChannelAvailability()
        {
            switch (ConnectionState)
            {
                case ConnectionState.ReadyForUse:
                    await RegisterBluetoothChannel();
                    break;

                case ConnectionState.Disconnected:
                case ConnectionState.Reconnecting:
                case ConnectionState.Unknown:
                    DeregisterBluetoothChannel();
                    break;
            }
        }

        /// <summary>
        /// Channels are offered according to the master side's protocol support only; the other
        /// side is assumed to support the same protocols. Each channel is registered independently,
        /// so several can be available at once.
        /// </summary>
        private async Task RegisterBluetoothChannel()
        {
            // The channel manager is resolved on every call through the service locator, not
            // stored.
            IHiChannelManager hiChannelManager = BasicLocator.CurrentBasic.Resolve<IHiChannelManager>();

            if (ProtocolsManagerInternal.SupportsFapiProtocol(Master.Side))
            {
                hiChannelManager.RegisterChannelAvailability(HiCommandChannels.HiCommandsBluetoothFapi);
            }

            if (await ProtocolsManagerInternal.SupportsBasicControlProtocol(Master.Side))
            {
                hiChannelManager.RegisterChannelAvailability(HiCommandChannels.HiCommandsBluetoothBasic);
            }

            if (await ProtocolsManagerInternal.SupportsAdvancedControlProtocol(Master.Side))
            {
                hiChannelManager.RegisterChannelAvailability(HiCommandChannels.HiCommandsBluetooth);
            }
        }

        /// <summary>
        /// All three channels are always withdrawn, whichever of them were registered.
        /// </summary>
        private void DeregisterBluetoothChannel()
        {
            IHiChannelManager hiChannelManager = BasicLocator.CurrentBasic.Resolve<IHiChannelManager>();
            hiChannelManager.DeregisterChannelAvailability(HiCommandChannels.HiCommandsBluetooth);
            hiChannelManager.DeregisterChannelAvailability(HiCommandChannels.HiCommandsBluetoothFapi);
            hiChannelManager.DeregisterChannelAvailability(HiCommandChannels.HiCommandsBluetoothBasic);
        }

        #endregion Private Methods
    }
}
