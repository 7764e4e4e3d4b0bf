/*
 * Reads, caches and forwards the active-program state of up to two paired devices, left and right,
 * over BLE. ReadActiveProgramInfo polls each paired device's ActiveProgramInfo characteristic and
 * stores the parsed result per side. RegisterActiveProgramInfo subscribes to notifications, which
 * ActiveProgramInfoNotificationReceived handles under a lock before caching and pushing them to
 * the UI. In binaural pairing with volume or tinnitus control coupled, the timer and _receivedSide
 * decide whether both sides are merged by SendCoupledNotification now or after the other side
 * arrives; ActiveProgramInfoTimerExpired pushes whatever is cached. SaveActiveProgramInfo copies
 * state into configuration and resets stored program values.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.Fb4H;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication {
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoManager : IActiveProgramInfoManager {
        private const string HiFirmwareVersion5 = "5";
        private const string LogTag = "ActiveProgramInfoManager";
        private const int ActiveProgramInfoTimer = 2000;
        /// <summary>
        /// Combined left/right dictionary handed to callers; GetLatestActiveProgramInfo refreshes
        /// it from the per-side fields, so every caller receives this same instance.
        /// </summary>
        private readonly Dictionary<EnumEarSide, ActiveProgramInfo> _activeProgramInfoDictionary;
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IConfigFileManager _configFileManager;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IFb4HManager _fb4HManager;
        /// <summary>
        /// Holds only the Left key and is what the handler passes to NotifyUi for a left-only
        /// update; the right dictionary below does the same for Right.
        /// </summary>
        private readonly Dictionary<EnumEarSide, ActiveProgramInfo> _leftActiveProgramInfoDictionary;
        private readonly PairedHis _pairedHis;
        private readonly IProgramManager _programManager;
        private readonly Dictionary<EnumEarSide, ActiveProgramInfo> _rightActiveProgramInfoDictionary;
        /// <summary>
        /// Shared by StartActiveProgramInfoTimer and the notification handler; whether it is
        /// running decides if a coupled notification goes out at once or is held for the other
        /// side.
        /// </summary>
        private readonly ITimer _timer;
        private readonly IFirmwareVersionCheck _firmwareVersionCheck;
        private ConfigFile _configFile;
        private EnumEarSide _earSide;
        /// <summary>
        /// Serializes notification callbacks, which also write the _earSide and _receivedSide
        /// fields.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Last parsed info per side; null until a read or notification fills it, and
        /// ReadActiveProgramInfo clears both before reading again.
        /// </summary>
        private ActiveProgramInfo _leftActiveProgramInfo;
        private ActiveProgramInfo _rightActiveProgramInfo;
        private readonly ISharedPairingChannel _sharedPairingChannel;
          private readonly BleUtilities _bleUtilities; 
        /// <summary>
        /// Filled lazily from the service locator by ResolveContainerObjects; stays null while
        /// IAadManager is not registered, and the AAD step is then skipped.
        /// </summary>
        private IAadManager _aadManager;
        private FirmwareVolumeTuning _firmwareVolumeTuning;
        /// <summary>
        /// Side whose coupled notification was held back while the timer ran; None means nothing is
        /// pending. Timer expiry and a matching opposite-side notification reset it.
        /// </summary>
        private EnumEarSide _receivedSide = EnumEarSide.None;

        public ActiveProgramInfoManager(IFoundationConfigurationManager configurationManager, PairedHis pairedHis,
            Lazy<IBleAdapter> bleAdapter,
            IBleAnswerParser bleAnswerParser, IFb4HManager fb4HManager, IProgramManager programManager,
            IBleNotificationManager bleNotificationManager, ITimer timer, IConfigFileManager configFileManager,
            IDeviceInformationManager devInfoManager,
             ISharedPairingChannel sharedPairingChannel,
              BleUtilities bleUtilities,
            FirmwareVolumeTuning firmwareVolumeTuning,IFirmwareVersionCheck firmwareVersionCheck) {
            _configurationManager = configurationManager;
            _pairedHis = pairedHis;
            _bleAdapterObj = bleAdapter;
            _bleAnswerParser = bleAnswerParser;
            _programManager = programManager;
            _configFileManager = configFileManager;
            _fb4HManager = fb4HManager;
            _bleNotificationManager = bleNotificationManager;
            _timer = timer;
            _deviceInformationManager = devInfoManager;
            this._sharedPairingChannel = sharedPairingChannel;
            this._bleUtilities = bleUtilities;
            this._firmwareVolumeTuning = firmwareVolumeTuning;
            _firmwareVersionCheck = firmwareVersionCheck;
            // Fetched once here; ReadActiveProgramInfo and SaveActiveProgramInfo fetch it again,
            // but the notification handler and timer callback use whichever copy was fetched last.
            _configFile = _configFileManager.GetConfigFile();

            _leftActiveProgramInfoDictionary = new Dictionary<EnumEarSide, ActiveProgramInfo>();
            _rightActiveProgramInfoDictionary = new Dictionary<EnumEarSide, ActiveProgramInfo>();
            _activeProgramInfoDictionary = new Dictionary<EnumEarSide, ActiveProgramInfo>();

            // The per-side fields are still null here, so every entry starts with a null value;
            // later code only replaces values through the indexer, so the keys always exist.
            _leftActiveProgramInfoDictionary.Add(EnumEarSide.Left, _leftActiveProgramInfo);
            _rightActiveProgramInfoDictionary.Add(EnumEarSide.Right, _rightActiveProgramInfo);

            _activeProgramInfoDictionary.Add(EnumEarSide.Left, _leftActiveProgramInfo);
            _activeProgramInfoDictionary.Add(EnumEarSide.Right, _rightActiveProgramInfo);
        }

        /// <summary>
        /// Resolves the lazy adapter on each access; if resolving throws, the exception is logged
        /// and null is returned instead.
        /// </summary>
        private IBleAdapter _bleAdapter {
            get {
                try {
                    return _bleAdapterObj.Value;
                }
                catch (Exception s) {
                    Log.Exception(s);
                    return null;
                }
            }
        }

        /// <summary>
        /// Copies the current per-side fields into the shared dictionary and returns that same
        /// instance; either value may be null when that side has not been read or notified.
        /// </summary>
        public Dictionary<EnumEarSide, ActiveProgramInfo> GetLatestActiveProgramInfo() {
            _activeProgramInfoDictionary[EnumEarSide.Left] = _leftActiveProgramInfo;
            _activeProgramInfoDictionary[EnumEarSide.Right] = _rightActiveProgramInfo;
            return _activeProgramInfoDictionary;
        }

        /// <summary>
        /// Reads left then right in sequence, so a side that is not paired stays null.
        /// BluetoothLeException from a single read is logged in the private overload and gives null
        /// for that side; only argument exceptions reach the catches here and are rewrapped.
        /// </summary>
        public async Task<Dictionary<EnumEarSide, ActiveProgramInfo>> ReadActiveProgramInfo() {
            try {
                _configFile = _configFileManager.GetConfigFile();
                _leftActiveProgramInfo = null;
                _rightActiveProgramInfo = null;
                if (_pairedHis.LeftHi != null) {
                    _leftActiveProgramInfo = await ReadActiveProgramInfo(_pairedHis.LeftHi);
                }
                if (_pairedHis.RightHi != null) {
                    _rightActiveProgramInfo = await ReadActiveProgramInfo(_pairedHis.RightHi);
                }
                return GetLatestActiveProgramInfo();
            }
            catch (ArgumentNullException s) {
                Log.Exception(s);
                throw new BluetoothLeException("ArgumentNullException occured in ReadActiveProgramInfo", s);
            }
            catch (ArgumentException s) {
                Log.Exception(s);
                throw new BluetoothLeException("ArgumentException occured in ReadActiveProgramInfo", s);
            }
        }

        /// <summary>
        /// A running timer is restarted so its expiry moves later; otherwise it is started with
        /// ActiveProgramInfoTimerExpired as the callback. The constant is passed through unchanged.
        /// </summary>
        public void StartActiveProgramInfoTimer() {
            if (_timer.IsTimerRunning()) {
                _timer.RestartTimer(ActiveProgramInfoTimer);
            }
            else {
                _timer.StartTimer(ActiveProgramInfoTimer, ActiveProgramInfoTimerExpired);
            }
        }

        /// <summary>
        /// Returns false only for a null device; otherwise true once StartNotify completes, with
        /// ActiveProgramInfoNotificationReceived as the callback.
        /// </summary>
        public async Task<bool> RegisterActiveProgramInfo(IDevice hi) {
            if (hi != null) {
                var s = _pairedHis.GetCharacteristic(hi, TaltalinHiService.ActiveProgramInfo);
                await _bleAdapter.StartNotify(s, ActiveProgramInfoNotificationReceived);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null device is ignored; StopNotify is called without awaiting anything.
        /// </summary>
        public async Task UnRegisterActiveProgramInfo(IDevice hi) {
            if (hi != null) {
                var s = _pairedHis.GetCharacteristic(hi, TaltalinHiService.ActiveProgramInfo);
                _bleAdapter.StopNotify(s);
            }
        }

        /// <summary>
        /// In binaural pairing both sides must be present or configuration is left alone. The
        /// current program comes from the side flagged as WLS master in the config file, while mute
        /// flags and the low-battery interval are ORed, e.g. left MicMuted false and right true
        /// gives IsMicMuted true.
        /// </summary>
        public void SaveActiveProgramInfo(Dictionary<EnumEarSide, ActiveProgramInfo> activeProgramInfos) {
            _configFile = _configFileManager.GetConfigFile();

            if (_configurationManager.IsBinuaralPairing) {
                if (activeProgramInfos != null) {
                    ActiveProgramInfo leftActiveProgramInf;
                    activeProgramInfos.TryGetValue(EnumEarSide.Left, out leftActiveProgramInf);
                    ActiveProgramInfo rightActiveProgramInfo;
                    activeProgramInfos.TryGetValue(EnumEarSide.Right, out rightActiveProgramInfo);
                    if (leftActiveProgramInf != null && rightActiveProgramInfo != null) {
                        if (_configFile.WlsMasterDeviceLeft) {
                            _configurationManager.CurrentProgram = leftActiveProgramInf.UserControl.CurrentProgram;
                        }
                        else {
                            _configurationManager.CurrentProgram = rightActiveProgramInfo.UserControl.CurrentProgram;
                        }

                        // Out-of-range program index falls back to 0: with 5 programs, 6 becomes 0
                        // while 5 is kept, since only a value greater than the count is reset.
                        if (_configurationManager.CurrentProgram > _programManager.GetPrograms().Count) {
                            _configurationManager.CurrentProgram = 0;
                        }

                        _configurationManager.IsMicMuted = leftActiveProgramInf.UserControl.MicMuted ||
                                                           rightActiveProgramInfo.UserControl.MicMuted;
                        _configurationManager.IsReceiverMuted = leftActiveProgramInf.UserControl.ReceiverMuted ||
                                                                rightActiveProgramInfo.UserControl.ReceiverMuted;
                        _configurationManager.LowBatteryInterval = leftActiveProgramInf.PowerManagement.LowBatteryInterval ||
                                                                   rightActiveProgramInfo.PowerManagement.LowBatteryInterval;
                    }
                }
            }
            else {
                if (activeProgramInfos != null) {
                    ActiveProgramInfo activeProgramInfo;
                    // Monaural pairing looks up only the configured paired side; a missing key
                    // makes TryGetValue yield null and configuration stays unchanged.
                    activeProgramInfos.TryGetValue(_configurationManager.PairedHiSide, out activeProgramInfo);
                    if (activeProgramInfo != null) {
                        _configurationManager.CurrentProgram = activeProgramInfo.UserControl.CurrentProgram;

                        if (_configurationManager.CurrentProgram > _programManager.GetPrograms().Count) {
                            _configurationManager.CurrentProgram = 0;
                        }

                        _configurationManager.IsMicMuted = activeProgramInfo.UserControl.MicMuted;
                        _configurationManager.IsReceiverMuted = activeProgramInfo.UserControl.ReceiverMuted;
                        _configurationManager.LowBatteryInterval = activeProgramInfo.PowerManagement.LowBatteryInterval;
                    }
                }
            }

            // Runs whether or not configuration was updated above. Each stored program gets both
            // VC values from the firmware medial level, ScValue and CrossVcValue 0, and tinnitus
            // values 7, and is then saved one by one.
            var programs = _programManager.GetPrograms();
            if (programs != null) {
                for (var index = 0; index < programs.Count; index++) {
                    var program = programs[index];
                    if (program != null) {
                        program.VcValueLeft = _firmwareVolumeTuning.GetMedialVolumeLevel();
                        program.VcValueRight = _firmwareVolumeTuning.GetMedialVolumeLevel();
                        program.ScValue = 0;
                        program.TinnitusValueLeft = 7;
                        program.TinnitusValueRight = 7;
                        program.CrossVcValue = 0;
                        _programManager.SaveProgram(program);
                    }
                }
            }
        }

        /// <summary>
        /// Service, characteristic, read and parse run in order because each step needs the
        /// previous result. Null is returned for a null device or a BluetoothLeException; other
        /// exceptions propagate to the caller.
        /// </summary>
        private async Task<ActiveProgramInfo> ReadActiveProgramInfo(IDevice hi) {
            try {
                if (hi != null) {
                    var bleService = await _bleAdapter.GetService(hi, Services.SBTaltalinHi);
                    var bleCharacteristic = await _bleAdapter.GetCharacteristic(bleService, TaltalinHiService.ActiveProgramInfo);
                    var bytes = await _bleAdapter.Read(bleCharacteristic);

                    return _bleAnswerParser.Parse(TaltalinHiService.ActiveProgramInfo, bytes);
                }
            }
            catch (BluetoothLeException e) {
                Log.Exception(e);
            }
            return null;
        }

        private void StopActiveProgramInfoTimer() {
            _timer.StopTimer();
        }

        /// <summary>
        /// Clearing _receivedSide first means the next notification starts a new round. Binaural
        /// decoupled sends both cached sides as they are; coupled sends the merged pair, which
        /// SendCoupledNotification skips if either side is null. Monaural sends the left dictionary
        /// when a left device is paired, else the right one.
        /// </summary>
        private void ActiveProgramInfoTimerExpired() {
            _receivedSide = EnumEarSide.None;
            if (_configurationManager.IsBinuaralPairing) {
                if (_configFile.VcDecoupled && _configFile.TinnitusDecoupled) {
                    _bleNotificationManager.NotifyUi(TaltalinHiService.ActiveProgramInfo,
                        GetLatestActiveProgramInfo());
                }
                else {
                    SendCoupledNotification(TaltalinHiService.ActiveProgramInfo);
                }
            }
            else {
                _bleNotificationManager.NotifyUi(TaltalinHiService.ActiveProgramInfo,
                    _pairedHis.LeftHi != null ? _leftActiveProgramInfoDictionary : _rightActiveProgramInfoDictionary);
            }
        }

        /// <summary>
        /// Order: resolve side, parse, log, resolve the AAD manager, run the optional AAD and Fb4H
        /// steps, update the acoustic address, then cache and notify. Only the four caught
        /// exception types are logged and swallowed; any other escapes to the BLE callback.
        /// </summary>
        private void ActiveProgramInfoNotificationReceived(string characteristicUuid, string hiId, byte[] data) {
            lock (_lockObject) {
                try {
                    // An id matching neither configured address gives None: the AAD, Fb4H and
                    // acoustic-address steps still run with None, but none of the caching branches
                    // below match.
                    _earSide = GetEarSide(hiId);
                    ActiveProgramInfo activeProgramInfo = _bleAnswerParser.Parse(characteristicUuid, data);

                    Log.Message("ActiveProgramInfoManager ActiveProgramInfo Data (Hex) : " + BitConverter.ToString(data));
                    Log.Instance?.Output?.Write($"{LogTag} ActiveProgramInfo : {activeProgramInfo}");

                    ResolveContainerObjects();

                    if (_aadManager != null && _aadManager.IsAadAllowed()) {
                        _aadManager.SendAadCommandPeriodically(_earSide, activeProgramInfo);
                    }

                    if (_configurationManager.IsFitBitZoneEnabled) {
                        InitiateFb4HOperations(_earSide, activeProgramInfo);
                    }

                    UpdateAcousticAddressD10Fw6(_earSide, activeProgramInfo);

                    // Binaural coupled flow: with nothing pending and the timer stopped, the
                    // merged pair goes out at once; with the timer running the side is remembered
                    // instead. Example: Left arrives while the timer runs, so _receivedSide
                    // becomes Left; Right then arrives, the timer stops, Right is cached and the
                    // merged pair is sent.
                    if (_configurationManager.IsBinuaralPairing) {
                        if (EnumEarSide.None == _receivedSide) {
                            if (_earSide == EnumEarSide.Left) {
                                _leftActiveProgramInfo = activeProgramInfo;
                                _leftActiveProgramInfoDictionary[_earSide] = _leftActiveProgramInfo;
                                // Decoupled controls need no merge, so the timer is stopped and
                                // only this side's dictionary is sent.
                                if (_configFile.VcDecoupled && _configFile.TinnitusDecoupled) {
                                    StopActiveProgramInfoTimer();
                                    _bleNotificationManager.NotifyUi(characteristicUuid,
                                        _leftActiveProgramInfoDictionary);
                                }
                                else {
                                    if (!_timer.IsTimerRunning()) {
                                        SendCoupledNotification(characteristicUuid);
                                    }
                                    else {
                                        _receivedSide = _earSide;
                                    }
                                }
                            }
                            else if (EnumEarSide.Right == _earSide) {
                                _rightActiveProgramInfo = activeProgramInfo;
                                _rightActiveProgramInfoDictionary[_earSide] = _rightActiveProgramInfo;
                                if (_configFile.VcDecoupled && _configFile.TinnitusDecoupled) {
                                    StopActiveProgramInfoTimer();
                                    _bleNotificationManager.NotifyUi(characteristicUuid,
                                        _rightActiveProgramInfoDictionary);
                                }
                                else {
                                    if (!_timer.IsTimerRunning()) {
                                        SendCoupledNotification(characteristicUuid);
                                    }
                                    else {
                                        _receivedSide = _earSide;
                                    }
                                }
                            }
                        }
                        else {
                            // A second notification from the already pending side is neither
                            // cached nor sent; only the opposite side completes the pending round.
                            if (_receivedSide != _earSide) {
                                _receivedSide = EnumEarSide.None;
                                StopActiveProgramInfoTimer();
                                if (_earSide == EnumEarSide.Left) {
                                    _leftActiveProgramInfo = activeProgramInfo;
                                    _leftActiveProgramInfoDictionary[_earSide] = _leftActiveProgramInfo;
                                    SendCoupledNotification(characteristicUuid);
                                }
                                else if (EnumEarSide.Right == _earSide) {
                                    _rightActiveProgramInfo = activeProgramInfo;
                                    _rightActiveProgramInfoDictionary[_earSide] = _rightActiveProgramInfo;
                                    SendCoupledNotification(characteristicUuid);
                                }
                            }
                        }
                    }
                    else {
                        // Monaural pairing never waits: the timer is stopped and the side's own
                        // dictionary is sent immediately.
                        StopActiveProgramInfoTimer();
                        if (_earSide == EnumEarSide.Left) {
                            _leftActiveProgramInfo = activeProgramInfo;
                            _leftActiveProgramInfoDictionary[_earSide] = _leftActiveProgramInfo;
                            _bleNotificationManager.NotifyUi(characteristicUuid, _leftActiveProgramInfoDictionary);
                        }
                        else if (EnumEarSide.Right == _earSide) {
                            _rightActiveProgramInfo = activeProgramInfo;
                            _rightActiveProgramInfoDictionary[_earSide] = _rightActiveProgramInfo;
                            _bleNotificationManager.NotifyUi(characteristicUuid, _rightActiveProgramInfoDictionary);
                        }
                    }
                }
                catch (AnswerParserException e) {
                    Log.Exception(e);
                }
                catch (ArgumentNullException e) {
                    Log.Exception(e);
                }
                catch (ArgumentException e) {
                    Log.Exception(e);
                }
                catch (NullReferenceException e) {
                    Log.Exception(e);
                }
            }
        }

        /// <summary>
        /// Runs only after acoustic pairing and when the firmware version derived from
        /// FirmwareRevision is not "5". The ARC address becomes a branded pairing address, which is
        /// stored and saved only when it differs from the configured one, so repeated notifications
        /// do not save again; side None changes nothing.
        /// </summary>
        private void UpdateAcousticAddressD10Fw6(EnumEarSide earSide, ActiveProgramInfo activeProgramInfo) {
            if (_configurationManager.IsAcousticPairingDone)
            {
                var fw = _firmwareVersionCheck.GetFirmwareVersion(FirmwareVersionType.Celiac, _deviceInformationManager.FirmwareRevision);
                if (HiFirmwareVersion5 != fw) {
                    var pi = this._bleUtilities.GetBrandedPairingAddress((byte)activeProgramInfo.Arc.ArcAddress);
                    if (EnumEarSide.Right == earSide && _configurationManager.AcousticAddressRight != pi) {
                        _configurationManager.AcousticAddressRight = pi;
                        this._sharedPairingChannel.SavePairingId((int)pi, EnumEarSide.Right);
                    }
                    else if (earSide == EnumEarSide.Left && _configurationManager.AcousticAddressLeft != pi) {
                        _configurationManager.AcousticAddressLeft = pi;
                        this._sharedPairingChannel.SavePairingId((int)pi, EnumEarSide.Left);
                    }
                }
            }
        }

        /// <summary>
        /// In binaural pairing only the right side's Fb4HNewData flag starts Fb4H operations and
        /// the left flag is ignored; in monaural pairing the connected side's flag does.
        /// </summary>
        private void InitiateFb4HOperations(EnumEarSide earSide, ActiveProgramInfo activeProgramInfo) {
            if (_configurationManager.IsBinuaralPairing) {
                if (earSide == EnumEarSide.Right && activeProgramInfo.Classifier.Fb4HNewData) {
                    Log.Message("ActiveProgramInfoManager Fb4HNewData is true from right HI");
                    _fb4HManager.StartFb4HOperations();
                }
            }
            else if (activeProgramInfo.Classifier.Fb4HNewData) {
                Log.Message("ActiveProgramInfoManager Fb4HNewData is true from connected HI");
                _fb4HManager.StartFb4HOperations();
            }
        }

        /// <summary>
        /// Left is checked before right by string equality against the configured RF addresses; no
        /// match returns None, and a null id throws NullReferenceException, which the handler
        /// catches.
        /// </summary>
        private EnumEarSide GetEarSide(string hiId) {
            if (hiId.Equals(_configurationManager.RfAddressLeft)) {
                return EnumEarSide.Left;
            }
            if (hiId.Equals(_configurationManager.RfAddressRight)) {
                return EnumEarSide.Right;
            }
            return EnumEarSide.None;
        }

        /// <summary>
        /// Works on deep copies so the cached per-side values stay unaveraged for the next merge.
        /// Coupled VC and tinnitus and always the sound balance are averaged and truncated by the
        /// int cast: 3 and 6 give 4.5, so 4; -3 and 0 give -1.5, so -1. Mute flags are ORed;
        /// nothing is sent unless both sides are cached.
        /// </summary>
        private void SendCoupledNotification(string characteristicUuid) {
            if (_leftActiveProgramInfo != null && _rightActiveProgramInfo != null) {
                var leftActiveProgramInfo = _leftActiveProgramInfo.DeepCopy();
                var rightActiveProgramInfo = _rightActiveProgramInfo.DeepCopy();
                if (!_configFile.VcDecoupled) {
                    leftActiveProgramInfo.UserControl.CurrentVcPosition =
                        rightActiveProgramInfo.UserControl.CurrentVcPosition =
                            (int)
                                (0.5*
                                 (_leftActiveProgramInfo.UserControl.CurrentVcPosition + _rightActiveProgramInfo.UserControl.CurrentVcPosition));
                }
                if (!_configFile.TinnitusDecoupled) {
                    leftActiveProgramInfo.UserControl.TinnitusVc = rightActiveProgramInfo.UserControl.TinnitusVc =
                        (int)
                            (0.5 * (_leftActiveProgramInfo.UserControl.TinnitusVc + _rightActiveProgramInfo.UserControl.TinnitusVc));
                }
                leftActiveProgramInfo.UserControl.MicMuted = rightActiveProgramInfo.UserControl.MicMuted =
                    _leftActiveProgramInfo.UserControl.MicMuted || _rightActiveProgramInfo.UserControl.MicMuted;
                leftActiveProgramInfo.UserControl.ReceiverMuted = rightActiveProgramInfo.UserControl.ReceiverMuted =
                    _leftActiveProgramInfo.UserControl.ReceiverMuted ||
                    _rightActiveProgramInfo.UserControl.ReceiverMuted;
                leftActiveProgramInfo.UserControl.SoundBalance = rightActiveProgramInfo.UserControl.SoundBalance =
                    (int)
                        (0.5 *
                         (_leftActiveProgramInfo.UserControl.SoundBalance + _rightActiveProgramInfo.UserControl.SoundBalance));

                var data = new Dictionary<EnumEarSide, ActiveProgramInfo>();
                data[EnumEarSide.Left] = leftActiveProgramInfo;
                data[EnumEarSide.Right] = rightActiveProgramInfo;

                _bleNotificationManager.NotifyUi(characteristicUuid, data);
            }
        }

        /// <summary>
        /// Tried on each notification until the locator has IAadManager registered; once resolved,
        /// the manager is kept and no further lookups happen.
        /// </summary>
        private void ResolveContainerObjects() {
            if (_aadManager == null) {
                var locator = Locator.Current;
                if (locator.IsRegistered<IAadManager>()) {
                    _aadManager = locator.Resolve<IAadManager>();
                }
            }
        }
    }
}
