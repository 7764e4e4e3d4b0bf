/*
 * Pairs the phone with one or two hearing instruments over Bluetooth LE and records the outcome in
 * configuration and the database. Pair guards against re-entry, checks the RF and Bluetooth state,
 * collects the devices (from the Android locator or from the adapter's device list), connects each
 * one, and then runs PairMethod on a long-running task that races a 120-second delay. PairMethod
 * checks the firmware and assigns ear sides from each device's Ear characteristic. It then takes
 * one of two paths: a CRC, config-file, brand and acoustic-pairing path, or, when the firmware
 * major version is 7, a path that builds config files from queued HI commands. Both paths finish
 * by registering notifications, reading program and battery data, starting AAD and sending
 * keep-alive commands, and Unpair undoes the connection side. Calls share state through _hiList,
 * _pairedHis, the two acoustic address fields and the in-progress flag.
 */
namespace BluetoothLE.Core.BusinessLayer.PairingManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Acoustic.Core.BusinessLayer.AcousticInterface;

    using Foundation.Core.BusinessLayer.AnswerParser;
    using Foundation.Core.BusinessLayer.Commands;
    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.DataStructures;
    using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
    using Foundation.Core.BusinessLayer.DBManager;
    using Foundation.Core.BusinessLayer.HiCommands;
    using Foundation.Core.BusinessLayer.HiCommands.Builder;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
    using Foundation.Core.BusinessLayer.Logger;
    using Foundation.Core.BusinessLayer.Manager;
    using Foundation.Core.BusinessLayer.Utilities;

    using global::BluetoothLE.Core.BusinessLayer.AnswerParser;
    using global::BluetoothLE.Core.BusinessLayer.BondedDevices;
    using global::BluetoothLE.Core.BusinessLayer.Communication;
    using global::BluetoothLE.Core.BusinessLayer.Configuration;
    using global::BluetoothLE.Core.BusinessLayer.DataFetchingService;
    using global::BluetoothLE.Core.BusinessLayer.DBManager;
    using global::BluetoothLE.Core.BusinessLayer.DeviceAccess;
    using global::BluetoothLE.Core.BusinessLayer.Manager;
    using global::BluetoothLE.Core.BusinessLayer.Utilities;

    using Plugin.BLE.Abstractions.Contracts;

    /// <summary>
    /// The second attribute argument is false, so code that uses this class gets a compiler warning
    /// rather than an error.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public class BlePairingManager : IBlePairingManager
    {
        /// <summary>
        /// PerformAcousticPairing compares this string with the value GetFirmwareVersion returns
        /// for the AcousticPairing type; on a match it uses the Fw5 acoustic routine instead of the
        /// Fw6 one.
        /// </summary>
        private const string HiFirmwareVersion5 = "5";
        /// <summary>
        /// Pair passes this as the timeout argument of ConnectWithTimeout, only for devices whose
        /// State is not already Connected.
        /// </summary>
        private const int ConnectionTimeout = 5000;
        private const string LogTag = "BlePairingManager";
        private const int PairingTimeOut = 45;
        /// <summary>
        /// Pair builds a TimeSpan from this in seconds, and that limit applies to every pairing
        /// run, not only FAPI devices.
        /// </summary>
        private const int FapiPairingTimeOut = 120;

        private readonly IAcousticPairingManager _acousticPairingManager;
        private readonly IActiveProgramInfoManager _activeProgramInfoManager;
        /// <summary>
        /// The adapter is read only through the _bleAdapter property, which unwraps this Lazy and
        /// turns a factory exception into a logged null.
        /// </summary>
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IBleDeviceAccess _bleDeviceAccess;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IBondingService _bondingService;
        private readonly IConfigFileManager _configFileManager;
        private readonly ConfigFileParserFactory _configFileParserFactory;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IDataFetchingService _dataFetchingService;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IFirmwareVersionCheck _firmwareVersionCheck;
        /// <summary>
        /// Left and right device slots. The platform validation step fills them, the CRC, config
        /// and acoustic steps read them, and Unpair sets them back to null.
        /// </summary>
        private readonly PairedHis _pairedHis;
        private readonly IProgramManager _programManager;
        private readonly ISharedPairingChannel _sharedPairingChannel;
        /// <summary>
        /// Unlike the injected fields, _aadManager and _bleConnectionManager are filled by
        /// ResolveContainerObjects on the first Pair or Unpair call.
        /// </summary>
        private IAadManager _aadManager;

        private IBleConnectionManager _bleConnectionManager;
        private readonly IBatteryStatusManager _batteryStatusManager;
        private readonly BleUtilities _bleUtilities;
        /// <summary>
        /// Each Pair run creates a new source. Its token goes both to the StartNew call and to the
        /// competing Task.Delay, so cancelling it ends the delay once the pairing task has won.
        /// </summary>
        private CancellationToken _cancellationToken;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Device list for the current run. Pair sets it either from the platform lookup or from
        /// discovery, and PairMethod, firmware validation and device-information saving all read it
        /// afterwards.
        /// </summary>
        private IList<IDevice> _hiList;
        /// <summary>
        /// Plain re-entry flag. Every return path of Pair after it has been set clears it again,
        /// and PairingTask also clears it when PairMethod throws.
        /// </summary>
        private bool _isPairingInProgress;
        /// <summary>
        /// These hold the Fw5 routine's left and right results. UpdateHiAcousticAddress also reads
        /// and writes them directly while generating an address, so the two sides can be kept
        /// different.
        /// </summary>
        private byte _leftAcousticAddress;
        private byte _rightAcousticAddress;
        private IHiCommandQueue _hiCommandQueue;
        private IHiChannelManager _hiChannelManager;

        /// <summary>
        /// Only stores the injected dependencies. No Bluetooth or container work happens until Pair
        /// or Unpair is called.
        /// </summary>
        public BlePairingManager(
            Lazy<IBleAdapter> bleAdapter,
            IFoundationConfigurationManager configManager,
            IBleAnswerParser answerParser,
            IAcousticPairingManager acousticPairingManager,
            IDeviceInformationManager devInfoManager,
            IDataFetchingService dataFetchingService,
            IConfigFileManager configFileManager,
            IProgramManager programManager,
            PairedHis pairedHis,
            IBleNotificationManager notificationManager,
            IActiveProgramInfoManager activeProgramInfoManager,
            IBondingService bondingService,
            ISharedPairingChannel sharedPairingChannel,
            IBleDeviceAccess deviceAccess,
            ConfigFileParserFactory configFileParserFactory,
            IBatteryStatusManager batteryStatusManager,
            BleUtilities bleUtilities,
            IFirmwareVersionCheck firmwareVersionCheck,
            IHiCommandQueue hiCommandQueue,
            IHiChannelManager hiChannelManager)
        {
            this._bleAdapterObj = bleAdapter;
            this._configurationManager = configManager;
            this._bleAnswerParser = answerParser;
            this._acousticPairingManager = acousticPairingManager;
            this._deviceInformationManager = devInfoManager;
            this._dataFetchingService = dataFetchingService;
            this._configFileManager = configFileManager;
            this._programManager = programManager;
            this._pairedHis = pairedHis;
            this._bleNotificationManager = notificationManager;
            this._activeProgramInfoManager = activeProgramInfoManager;
            this._bondingService = bondingService;
            this._sharedPairingChannel = sharedPairingChannel;
            this._bleDeviceAccess = deviceAccess;
            this._configFileParserFactory = configFileParserFactory;
            this._batteryStatusManager = batteryStatusManager;
            this._bleUtilities = bleUtilities;
            this._firmwareVersionCheck = firmwareVersionCheck;
            this._hiCommandQueue = hiCommandQueue;
            this._hiChannelManager = hiChannelManager;
        }

        /// <summary>
        /// Reads the Lazy value inside a try block, so an exception thrown while creating the
        /// adapter is logged and this getter returns null instead of throwing.
        /// </summary>
        private IBleAdapter _bleAdapter
        {
            get
            {
                try
                {
                    return this._bleAdapterObj.Value;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns a status value for each outcome instead of throwing. The optional hiList is only
        /// used on Android; the other platforms discover bonded devices themselves.
        /// </summary>
        public async Task<EnumBlePairingStatus> Pair(IList<IDevice> hiList = null)
        {
            try
            {
                if (!this._isPairingInProgress)
                {
                    // Set before the first await, so a second call made while this run is still
                    // awaiting takes the else branch and gets PairingInProgress.
                    this._isPairingInProgress = true;

                    // Resolving the objects from Container
                    this.ResolveContainerObjects();

                    // A false RF state ends the run with FlightModeOn before the Bluetooth adapter
                    // is queried.
                    if (!this._configurationManager.ActualHiRfState)
                    {
                        this._isPairingInProgress = false;
                        return EnumBlePairingStatus.FlightModeOn;
                    }

                    if (!this._bleAdapter.GetBleState())
                    {
                        // Registers for connection changes with a null device list before
                        // returning BluetoothOff.
                        this._bleConnectionManager.RegisterConnectionChanges(null, true);
                        this._isPairingInProgress = false;
                        return EnumBlePairingStatus.BluetoothOff;
                    }

                    if (AppData.ApplicationPlatform == EnumPlatform.Android)
                    {
                        if (hiList == null)
                        {
                            // When no list is supplied, the Android pairing manager is resolved
                            // from the service locator and asked for the devices to connect, with
                            // ear side None.
                            IAndroidPairingManager androidPairingManager = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current.Resolve<IAndroidPairingManager>();
                            this._hiList = androidPairingManager.GetDevicesToBeConnected(Foundation.Core.BusinessLayer.Configuration.EnumEarSide.None);
                        }
                        else
                        {
                            // Remove drops only the first null entry and changes the caller's
                            // list. The loop below also skips any null that is left.
                            hiList.Remove(null);
                            this._hiList = hiList;
                        }

                        // Only a null list fails here. An empty list goes on to the connection
                        // loop, which does nothing, and then to PairMethod.
                        if (this._hiList == null)
                        {
                            this._isPairingInProgress = false;
                            return EnumBlePairingStatus.HiDiscoveyFailed;
                        }
                    }
                    else
                    {
                        // Discover the necessary services
                        EnumBlePairingStatus hiDiscoveryStatus = await this.DiscoverHis();
                        // DiscoverHis succeeds only for one or two devices. Any other status,
                        // including the count-exceeded one, is returned unchanged.
                        if (EnumBlePairingStatus.HiDiscoveySuccess != hiDiscoveryStatus)
                        {
                            this._isPairingInProgress = false;
                            return hiDiscoveryStatus;
                        }
                    }

                    foreach (IDevice hi in this._hiList)
                    {
                        if (hi != null)
                        {
                            bool bonded = false;
                            try
                            {
                                // A device that is already connected counts as bonded without a
                                // new connection attempt.
                                if (hi.State == Plugin.BLE.Abstractions.DeviceState.Connected)
                                {
                                    bonded = true;
                                }
                                else
                                {
                                    // The first device that fails to connect or throws ends the
                                    // whole run with HiConnectFailed. No disconnect is sent to
                                    // devices connected earlier in this loop.
                                    bonded = await this._bleAdapter.ConnectWithTimeout(hi, ConnectionTimeout, true, 6);
                                }
                            }
                            catch (TaskCanceledException tce)
                            {
                                this._isPairingInProgress = false;
                                Log.Exception(tce);
                                return EnumBlePairingStatus.HiConnectFailed;
                            }
                            catch (Exception ex)
                            {
                                this._isPairingInProgress = false;
                                Log.Exception(ex);
                                return EnumBlePairingStatus.HiConnectFailed;
                            }

                            if (!bonded)
                            {
                                this._isPairingInProgress = false;
                                return EnumBlePairingStatus.HiConnectFailed;
                            }
                        }
                    }

                    // PairingManagerTask will be executed in new thread and has to complete within the pairing timeout
                    this._cancellationTokenSource = new CancellationTokenSource();
                    // StartNew with LongRunning requests a dedicated thread, because PairingTask
                    // blocks on PairMethod's Result. The token only stops the task from starting
                    // if it is cancelled first.
                    this._cancellationToken = this._cancellationTokenSource.Token;
                    Task<EnumBlePairingStatus> pairingManagerTask = Task.Factory.StartNew(
                        () => this.PairingTask(),
                        this._cancellationToken,
                        TaskCreationOptions.LongRunning,
                        TaskScheduler.Current);

                    // If the Pairing Task is not completed within the pairing timeout, it will be timed out and reported as failed.
                    if (pairingManagerTask == await Task.WhenAny(pairingManagerTask, Task.Delay(new TimeSpan(0, 0, FapiPairingTimeOut), this._cancellationToken)))
                    {
                        // WhenAny returned the pairing task, so it finished before the 120-second
                        // delay and its Result can be read without blocking.
                        Log.Message($"{LogTag} Pairing task is completed with Result : {pairingManagerTask.Result}");
                        // Cancelling the source ends the pending Task.Delay; the source is then
                        // disposed because each run creates a new one.
                        this._cancellationTokenSource.Cancel();
                        this._cancellationTokenSource.Dispose();
                        this._isPairingInProgress = false;
                        Log.Message($"{LogTag}  _isPairingInProgress flag : {this._isPairingInProgress}");
                        // The task has already completed, so this await returns the same status
                        // that was just logged.
                        return await pairingManagerTask;
                    }
                    else
                    {
                        // On the delay branch the pairing task is not awaited and the source is
                        // not cancelled. The TimeoutException is caught below and becomes
                        // PairingTimeOut.
                        throw new TimeoutException("The operation has timed out.");
                    }
                }
                else
                {
                    // A concurrent call leaves every field untouched, including the flag that the
                    // running call will clear.
                    Log.Message("BlePairingManager Pairing is already going on");
                    return EnumBlePairingStatus.PairingInProgress;
                }
            }
            catch (TimeoutException te)
            {
                // Clearing the flag lets a later Pair call start a new run after a timeout.
                this._isPairingInProgress = false;
                Log.Message($"{LogTag}  _isPairingInProgress flag : {this._isPairingInProgress}");
                Log.Exception(te);
                return EnumBlePairingStatus.PairingTimeOut;
            }
            catch (Exception e)
            {
                // Any other exception in Pair, for example from the adapter property or connection
                // registration, is reported as PairingFailed.
                this._isPairingInProgress = false;
                Log.Message($"{LogTag}  _isPairingInProgress flag : {this._isPairingInProgress}");
                Log.Exception(e);
                return EnumBlePairingStatus.PairingFailed;
            }
        }

        /// <summary>
        /// Stops monitoring, AAD and notifications first, then disconnects each paired side and
        /// empties its slot.
        /// </summary>
        public async Task Unpair()
        {
            // Resolving the objects from Container
            this.ResolveContainerObjects();

            // Unregistering the Bluetooth connection Event
            this._configurationManager.AppMode = EnumAppMode.Unpairing;
            // AppMode is set to Unpairing before the teardown. ValidateFirmwareVersion skips its
            // firmware-mismatch rejection while this mode is set.
            this._bleConnectionManager.UnRegisterConnectionChanges();
            this._aadManager.StopAad();

            // Unregister the notification of the hearing instrument (HI)
            await this._bleNotificationManager.UnRegisterNotifications();

            // Each side is disconnected only if its slot is filled, and the slot is then set to
            // null, so later reads of LeftHi or RightHi see no device.
            if (this._pairedHis.LeftHi != null)
            {
                // Disconnect from the hearing instrument (HI)
                await this._bleAdapter.Disconnect(this._pairedHis.LeftHi);
                this._pairedHis.LeftHi = null;
            }

            if (this._pairedHis.RightHi != null)
            {
                await this._bleAdapter.Disconnect(this._pairedHis.RightHi);
                this._pairedHis.RightHi = null;
            }
        }

        /// <summary>
        /// Runs on the long-running thread started by Pair and waits for PairMethod synchronously.
        /// </summary>
        private EnumBlePairingStatus PairingTask()
        {
            try
            {
                // An exception inside PairMethod surfaces here wrapped by Result. The catch turns
                // it into PairingFailed and clears the in-progress flag.
                return this.PairMethod().Result;
            }
            catch (Exception e)
            {
                this._isPairingInProgress = false;
                Log.Exception(e);
                return EnumBlePairingStatus.PairingFailed;
            }
        }

        /// <summary>
        /// Performs the pairing steps in a fixed order, and the first failing step's status is
        /// returned as the result. Firmware validation has to come first, because it sets the
        /// firmware version that chooses the FAPI path and the parser used later.
        /// </summary>
        private async Task<EnumBlePairingStatus> PairMethod()
        {
            // Both FirmwareValidationSuccess and FirmwareValidationSkipped let pairing continue;
            // any other status, including HiValidationFailed for an empty version string, is
            // returned.
            EnumBlePairingStatus firmwareValidationStatus = await this.ValidateFirmwareVersion(this._hiList);

            if (EnumBlePairingStatus.FirmwareValidationSuccess != firmwareValidationStatus && EnumBlePairingStatus.FirmwareValidationSkipped != firmwareValidationStatus)
            {
                return firmwareValidationStatus;
            }

            // HiInformation.FirmwareVersion was just set from the first device's revision string;
            // for example "7.0.1" has Major 7 and takes the FAPI path.
            var isFapiDevice = HiInformation.FirmwareVersion.Major == 7;
            if (isFapiDevice)
            {
                // The FAPI queries below all use the forced Finalization channel, so that channel
                // is registered before any command is queued.
                _hiChannelManager.RegisterChannelAvailability(HiCommandChannels.Finalization);
            }
            else
            {
                _hiChannelManager.RegisterChannelAvailability(HiCommandChannels.Pairing);
            }

            foreach (var hi in this._hiList)
            {
                // Every device in the run is asked for an MTU of 300 before the characteristic
                // reads start.
                await hi.RequestMtuAsync(300);
            }

            // Starts as a failure, so a platform other than iOS or Android leaves this value in
            // place and the run returns HiValidationFailed.
            EnumBlePairingStatus hiValidationStatus = EnumBlePairingStatus.HiValidationFailed;

            if (EnumPlatform.IOs == AppData.ApplicationPlatform)
            {
                // Validation fills the left and right slots of _pairedHis, which every later step
                // reads instead of _hiList.
                hiValidationStatus = await this.ValidateConnectedHisIos(this._hiList);
            }
            else if (AppData.ApplicationPlatform == EnumPlatform.Android)
            {
                hiValidationStatus = await this.ValidateConnectedHisAndroid(this._hiList);
            }

            if (EnumBlePairingStatus.HiValidationSuccess != hiValidationStatus)
            {
                return hiValidationStatus;
            }

            // Stored RF addresses let ValidateFirmwareVersion recognise a known device on the next
            // run and compare its firmware with the saved revision.
            this.SaveRfAddress();

            var crcChangeStatus = false;
            ConfigFile configFile = null;

            if (!isFapiDevice)
            {
                // A true result means the saved config file cannot be reused and the config files
                // have to be read from the devices again.
                crcChangeStatus = await this.CheckCrc();

                if (crcChangeStatus)
                {
                    // Each value stays 0 when its read or parse fails, and the CRC comparison
                    // below then fails unless the config file's CRC is also 0.
                    var crcLeft = 0;
                    var crcRight = 0;

                    var leftHi = this._pairedHis.LeftHi;
                    var rightHi = this._pairedHis.RightHi;

                    if (leftHi != null)
                    {
                        try
                        {
                            var service = await this._bleAdapter.GetService(leftHi, Services.TaltalinHi);
                            var crcValue = await this._bleAdapter.GetCharacteristic(service, TaltalinHiService.Crc);

                            var crcValueBytes = await this._bleAdapter.Read(crcValue);

                            crcLeft = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcValueBytes);
                        }
                        catch (BluetoothLeException ble)
                        {
                            Log.Exception(ble);
                        }
                        catch (AnswerParserException ae)
                        {
                            Log.Exception(ae);
                        }
                    }

                    if (rightHi != null)
                    {
                        try
                        {
                            var service = await this._bleAdapter.GetService(rightHi, Services.TaltalinHi);
                            var crcValue = await this._bleAdapter.GetCharacteristic(service, TaltalinHiService.Crc);

                            var crcValueBytes = await this._bleAdapter.Read(crcValue);

                            crcRight = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcValueBytes);
                        }
                        catch (BluetoothLeException ble)
                        {
                            Log.Exception(ble);
                        }
                        catch (AnswerParserException ae)
                        {
                            Log.Exception(ae);
                        }
                    }

                    // A side whose config read throws is left out of the dictionary.
                    // ValidateConfigFiles then sees fewer entries than paired devices and returns
                    // ConfigFileIsInValid.
                    var configFileDictionary = await this.GetConfigFiles();

                    EnumBlePairingStatus configValidationStatus = this.ValidateConfigFiles(configFileDictionary);

                    if (EnumBlePairingStatus.ConfigFileIsValid != configValidationStatus)
                    {
                        Log.Warning("BlePairingManagerPairing failed : Please check BinuaralFitted flag and check the number of devices connected to smartphone");
                        return configValidationStatus;
                    }

                    // TryGetValue sets the variable to null when a side is missing, and the CRC
                    // checks below skip a side with no config.
                    configFileDictionary.TryGetValue(EnumEarSide.Left, out ConfigFile leftConfig);
                    configFileDictionary.TryGetValue(EnumEarSide.Right, out ConfigFile rightConfig);

                    // The left device's CRC is compared with the left config's CrcLeft, and the
                    // right device's CRC with the right config's CrcRight. A mismatch on either
                    // side fails the run.
                    if (leftHi != null && leftConfig != null && crcLeft != leftConfig.CrcLeft)
                    {
                        return EnumBlePairingStatus.CrcAuthenticationFailed;
                    }

                    if (rightHi != null && rightConfig != null && crcRight != rightConfig.CrcRight)
                    {
                        return EnumBlePairingStatus.CrcAuthenticationFailed;
                    }

                    PairingType pairingType = PairingType.Regular;

                    // The parser is chosen by the Regular pairing type and the firmware revision
                    // string that ValidateFirmwareVersion stored.
                    ConfigFileParser configFileParser = this._configFileParserFactory.GetConfigFileParser(pairingType, this._deviceInformationManager.FirmwareRevision);
                    // The merged configFile is the one object used for brand authentication,
                    // acoustic pairing and SavePairingStatus.
                    EnumConfigFileMergeStatus configFileMergeStatus = configFileParser.MergeConfigFiles(configFileDictionary, out configFile);
                    Log.Message($"{LogTag} Merged ConfigFile Data : {configFile}");

                    // Check Whether the ConfigFile Merging is success or failed
                    if (EnumConfigFileMergeStatus.SetupConfigurationMergeSuccess != configFileMergeStatus)
                    {
                        return EnumBlePairingStatus.ConfigMergeFailed;
                    }

                    // Brand authentication runs after the merge because it needs the merged
                    // BrandCode and NeutralBrandFlag.
                    EnumBlePairingStatus brandAuthenticationStatus = this.AuthenticateBrand(configFile);

                    if (EnumBlePairingStatus.BrandAuthenticationSuccess != brandAuthenticationStatus)
                    {
                        return brandAuthenticationStatus;
                    }

                    // Acoustic pairing fails straight away when the merged config has ArcEnabled
                    // false.
                    EnumBlePairingStatus acousticPairingStatus = await this.PerformAcousticPairing(configFile);

                    if (EnumBlePairingStatus.AcousticPairingSuccess != acousticPairingStatus)
                    {
                        return acousticPairingStatus;
                    }
                }
                else
                {
                    // This branch reuses the config saved earlier. If the stored side is Both,
                    // fewer than two connected devices fail the run as an invalid config.
                    var deviceList = this._bleAdapter.GetConnectedDevices();

                    bool wrongdeviceConnected = this._configurationManager.PairedHiSide == EnumEarSide.Both && deviceList.Count < 2;

                    if (wrongdeviceConnected)
                    {
                        return EnumBlePairingStatus.ConfigFileIsInValid;
                    }

                    // If either stored acoustic address equals 254, acoustic pairing is repeated
                    // with the saved config file instead of a newly merged one.
                    bool earAcousticPairingIdsMissed = this._configurationManager.AcousticAddressLeft == 254 || this._configurationManager.AcousticAddressRight == 254;
                    if (earAcousticPairingIdsMissed)
                    {
                        configFile = this._configFileManager.GetConfigFile();
                        EnumBlePairingStatus acousticPairingStatus = await this.PerformAcousticPairing(configFile);
                        if (EnumBlePairingStatus.AcousticPairingSuccess != acousticPairingStatus)
                        {
                            return acousticPairingStatus;
                        }
                    }
                }

                // The Regular channel is registered only at the end of this branch, after the
                // acoustic step has sent its commands.
                this._hiChannelManager.RegisterChannelAvailability(HiCommandChannels.Regular);
            }
            else
            {
                // The FAPI path checks the service list before building config files, so a device
                // with a partial service list stops here.
                EnumBlePairingStatus fapiServiceValidationStatus = await this.ValidateFapiServices();

                if (fapiServiceValidationStatus != EnumBlePairingStatus.HiValidationSuccess)
                {
                    return fapiServiceValidationStatus;
                }

                // Each FAPI config file is built from HI command results. Any exception during
                // that work is not caught here and reaches PairingTask as PairingFailed.
                var configFileDictionary = await this.GetFapiConfigFiles();

                EnumBlePairingStatus configValidationStatus = this.ValidateConfigFiles(configFileDictionary);

                if (EnumBlePairingStatus.ConfigFileIsValid != configValidationStatus)
                {
                    Log.Warning("BlePairingManagerPairing failed : Please check BinuaralFitted flag and check the number of devices connected to smartphone");
                    return configValidationStatus;
                }

                configFileDictionary.TryGetValue(EnumEarSide.Left, out ConfigFile leftConfig);
                configFileDictionary.TryGetValue(EnumEarSide.Right, out ConfigFile rightConfig);

                PairingType pairingType = PairingType.Regular;

                // Only the merge status is used on this path. The FAPI path has no CRC, brand or
                // acoustic checks.
                ConfigFileParser configFileParser = this._configFileParserFactory.GetConfigFileParser(pairingType, this._deviceInformationManager.FirmwareRevision);
                EnumConfigFileMergeStatus configFileMergeStatus = configFileParser.MergeConfigFiles(configFileDictionary, out configFile);
                Log.Message($"Merged ConfigFile Data : {configFile}");

                // Check Whether the ConfigFile Merging is success or failed
                if (EnumConfigFileMergeStatus.SetupConfigurationMergeSuccess != configFileMergeStatus)
                {
                    return EnumBlePairingStatus.ConfigMergeFailed;
                }
            }

            // Registering the Notifications
            try
            {
                // Any exception from notification registration is reported as
                // NotificationRegistrationFailed.
                await this._bleNotificationManager.RegisterNotifications();
            }
            catch (Exception)
            {
                return EnumBlePairingStatus.NotificationRegistrationFailed;
            }

            // Read Active Program Info
            try
            {
                // Only BluetoothLeException is converted here. Any other exception from the read
                // reaches PairingTask and becomes PairingFailed.
                await this._activeProgramInfoManager.ReadActiveProgramInfo();
            }
            catch (BluetoothLeException)
            {
                return EnumBlePairingStatus.ActiveProgramInfoReadFailed;
            }

            this._bondingService.StartBondedDeviceDiscovery();

            // AppMode becomes ActiveMode before the pairing data is saved and the connection
            // monitor is registered.
            this._configurationManager.AppMode = EnumAppMode.ActiveMode;

            // The config file and device information are saved only when they were read again (a
            // CRC change) or built from FAPI commands. Otherwise the stored copy stays as it is.
            if (crcChangeStatus || isFapiDevice)
            {
                // Update the pairing status
                this.SavePairingStatus(configFile);

                // Device information comes from the first device in the run only.
                await this.SaveDeviceInformation(this._hiList);
            }

            // Registering the Bluetooth connection Event
            this._bleConnectionManager.RegisterConnectionChanges(this._hiList, true);

            // Read Battery status
            await this._batteryStatusManager.ReadBatteryStatus();

            // Start the AAD manager
            this._aadManager.StartAad();

            // Keep RF Alive Code to Retain Battery Level
            this.KeepRfAlive();

            // For a binaural pairing both stored acoustic addresses are logged; otherwise a single
            // line is logged for the stored side.
            if (this._configurationManager.PairedHiSide == EnumEarSide.Both)
            {
                Log.Message($"{LogTag} Acoustic address for side Right : {this._configurationManager.AcousticAddressRight}");
                Log.Message($"{LogTag} Acoustic address for side Left : {this._configurationManager.AcousticAddressLeft}");
            }
            else
            {
                Log.Message($"{LogTag} Acoustic address for side {this._configurationManager.PairedHiSide} : {this._configurationManager.AcousticAddressLeft}");
            }

            return EnumBlePairingStatus.PairingSuccess;
        }

        /// <summary>
        /// Checks the right device and then the left one. If neither slot is filled,
        /// HiValidationFailed is returned without sending any command.
        /// </summary>
        private async Task<EnumBlePairingStatus> ValidateFapiServices()
        {
            var validationState = EnumBlePairingStatus.HiValidationFailed;
            if (_pairedHis.RightHi != null)
            {
                validationState = await ValidateFapiService(EnumEarSide.Right);
            }

            if (_pairedHis.LeftHi != null)
            {
                validationState = await ValidateFapiService(EnumEarSide.Left);
            }
            return validationState;
        }

        /// <summary>
        /// Queries the device in two steps through the HI command queue: first the number of FAPI
        /// services, then the service list from index 0 for that count. TaskCompletionSource
        /// objects turn each processed-command callback into an awaitable result.
        /// </summary>
        private async Task<EnumBlePairingStatus> ValidateFapiService(EnumEarSide earSide)
        {
            var getFapiServiceCountTaskCompletionSource = new TaskCompletionSource<int>();
            var getFapiServiceCountHiCommand = new GetFapiServiceCountHiCommand(earSide);
            HiCommandArgs<object> getFapiServiceCountHiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getFapiServiceCountHiCommand)
                .WithForcedChannel(HiCommandChannels.Finalization)
                .WithCommandProcessedCallback(serviceCount =>
                {
                    // The result value is cast directly to int, so a result of another type throws
                    // inside the callback and the completion source is never set.
                    var count = (int)serviceCount.CommandResultValue;
                    getFapiServiceCountTaskCompletionSource.TrySetResult(count);
                })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(getFapiServiceCountHiCommandArgs);
            var serviceCountResult = await getFapiServiceCountTaskCompletionSource.Task;
            var getFapiServicesTaskCompletionSource = new TaskCompletionSource<IEnumerable<FapiServiceDto>>();
            // The count is cast to byte. A count of 256, for example, becomes a request for 0
            // services, so the list has 0 entries, does not match 256, and validation fails.
            var getFapiServicesHiCommand = new GetFapiServicesHiCommand(earSide, 0, (byte)serviceCountResult);
            HiCommandArgs<object> getFapiServicesHiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getFapiServicesHiCommand)
                .WithForcedChannel(HiCommandChannels.Finalization)
                .WithCommandProcessedCallback(fapiServices =>
                {
                    var services = fapiServices.CommandResultValue as IList<FapiServiceDto>;
                    getFapiServicesTaskCompletionSource.TrySetResult(services);
                })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(getFapiServicesHiCommandArgs);
            var result = await getFapiServicesTaskCompletionSource.Task;

            // Validation passes only when the returned list has exactly as many entries as the
            // reported count. The ?? keeps a list that an earlier run already stored in
            // FapiRepository.
            if (result.Count() == serviceCountResult)
            {
                FapiRepository.AvailableFapiServices = FapiRepository.AvailableFapiServices ?? result;
                return EnumBlePairingStatus.HiValidationSuccess;
            }
            return EnumBlePairingStatus.HiValidationFailed;
        }

        /// <summary>
        /// Only _bleConnectionManager is checked, and both managers are resolved together, so a
        /// single check covers both fields.
        /// </summary>
        private void ResolveContainerObjects()
        {
            if (this._bleConnectionManager == null)
            {
                var container = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current;
                this._bleConnectionManager = container.Resolve<IBleConnectionManager>();
                this._aadManager = container.Resolve<IAadManager>();
            }
        }

        // Update ModelNumberString for the paired hearing intruments (HIs)
        private async Task UpdateModelNumberString()
        {
            // Each present side's model number is read from that device, and a failed read stores
            // an empty string.
            var hiSide = this._pairedHis.GetHi(EnumEarSide.Right);
            var leftHi = this._pairedHis.GetHi(EnumEarSide.Left);
            if (hiSide != null)
            {
                this._deviceInformationManager.ModelNumberRight = await this.ParseModelNumberStringFor(hiSide);
            }

            if (leftHi != null)
            {
                this._deviceInformationManager.ModelNumberLeft = await this.ParseModelNumberStringFor(leftHi);
            }
        }

        /// <summary>
        /// GetService and GetCharacteristic run outside the try, so their exceptions reach the
        /// caller. Only failures of the read and the parse become an empty string.
        /// </summary>
        private async Task<string> ParseModelNumberStringFor(IDevice hi)
        {
            IService deviceInformationService = await this._bleAdapter.GetService(hi, Services.DeviceInformationService);
            ICharacteristic modelNumberString = await this._bleAdapter.GetCharacteristic(deviceInformationService, Services.ModelNumberString);

            try
            {
                var modelNumberValue = await this._bleAdapter.Read(modelNumberString);
                string modelNumberParsedString = this._bleAnswerParser.Parse(Services.ModelNumberString, modelNumberValue);
                return modelNumberParsedString;
            }
            catch (BluetoothLeException e)
            {
                Log.Exception(e);
                return string.Empty;
            }
            catch (AnswerParserException e)
            {
                Log.Exception(e);
                return string.Empty;
            }
        }

        /// <summary>
        ///     Discovering the bonded hearing instruments (HI)
        ///     Once HIs are bonded, paired to smartphone
        ///     In order to discover the HI, the smartphone should have been connected to the HI, before discovering the HI
        ///     SDK should ensure that the hearing instruments (HI) are connected to smartphone properly
        /// </summary>
        /// <returns>Bonded hearing instruments list</returns>
        private async Task<EnumBlePairingStatus> DiscoverHis()
        {
            // Discover the Bonded HearingInstruments
            this._hiList = await this.DiscoverBondedHis();

            // A null or empty list means discovery failed, more than two devices is reported as
            // too many, and one or two devices succeed.
            if (this._hiList == null || this._hiList.Count < 1)
            {
                return EnumBlePairingStatus.HiDiscoveyFailed;
            }

            if (this._hiList.Count > 2)
            {
                return EnumBlePairingStatus.HiDiscoveryCountExceded;
            }

            return EnumBlePairingStatus.HiDiscoveySuccess;
        }

        /// <summary>
        /// A BluetoothLeException from the adapter is logged and turned into null, which
        /// DiscoverHis reports as HiDiscoveyFailed.
        /// </summary>
        private async Task<IList<IDevice>> DiscoverBondedHis()
        {
            IList<IDevice> hiList;
            try
            {
                hiList = await this._bleAdapter.GetDevices();
            }
            catch (BluetoothLeException e)
            {
                Log.Exception(e);
                hiList = null;
            }

            return hiList;
        }

        /// <summary>
        /// Reads each device's Ear characteristic and stores the devices in _pairedHis, using the
        /// parsed value cast to EnumEarSide as the slot. Index 0 fills firstEar and any later index
        /// overwrites secondEar.
        /// </summary>
        private async Task<EnumBlePairingStatus> ValidateConnectedHisIos(IList<IDevice> hiList)
        {
            var firstEar = 0;
            var secondEar = 0;
            try
            {
                for (var i = 0; i < hiList.Count; i++)
                {
                    // Get the first Hearing Instrument
                    var service = await this._bleAdapter.GetService(hiList[i], Services.TaltalinHi);

                    // Get the Ear Characteristic
                    var earSide = await this._bleAdapter.GetCharacteristic(service, TaltalinHiService.Ear);

                    // Get the ear value
                    var earValue = await this._bleAdapter.Read(earSide);
                    if (i == 0)
                    {
                        firstEar = this._bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
                    }
                    else
                    {
                        secondEar = this._bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
                    }
                }
            }
            catch (BluetoothLeException e)
            {
                // A read or parse failure on any device returns HiValidationFailed before any slot
                // is filled.
                Log.Exception(e);
                return EnumBlePairingStatus.HiValidationFailed;
            }
            catch (AnswerParserException e)
            {
                Log.Exception(e);
                return EnumBlePairingStatus.HiValidationFailed;
            }

            // A single device goes into the slot for the ear side it reports.
            if (hiList.Count == 1)
            {
                this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
            }
            else if (hiList.Count == 2)
            {
                // Two devices that report the same ear only fill that one slot with the first
                // device, and the run ends with SameEarSideConnected.
                if (firstEar == secondEar)
                {
                    this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
                    return EnumBlePairingStatus.SameEarSideConnected;
                }
                else
                {
                    this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
                    this._pairedHis.SetHi((EnumEarSide)secondEar, hiList[1]);
                }
            }
            return EnumBlePairingStatus.HiValidationSuccess;
        }

        // ReSharper disable once InconsistentNaming
        private async Task<EnumBlePairingStatus> ValidateConnectedHisAndroid(IList<IDevice> hiList)
        {
            // On Android, besides the ear side, each device's HiId and PartnerHiId are read so the
            // two devices can be confirmed as partners of each other.
            var firstEar = 0;
            var secondEar = 0;

            var firstHiId = string.Empty;
            var secondHiId = string.Empty;

            var firstPartnerHiId = string.Empty;
            var secondPartnerHiId = string.Empty;
            try
            {
                for (var i = 0; i < hiList.Count; i++)
                {
                    // Get the Bluetooth communication service
                    IService taltalinHiService = await this._bleAdapter.GetService(hiList[i], Services.TaltalinHi);

                    // Get the Ear Characteristic
                    ICharacteristic earCharacteristic = await this._bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.Ear);

                    // Get the Hi Id Characteristic
                    ICharacteristic hiIdCharacteristic = await this._bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.HiId);

                    // Get the Partner Hi Id characteristic
                    ICharacteristic partnerHiIdCharacteristic = await this._bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.PartnerHiId);

                    // Get the ear value
                    var earValue = await this._bleAdapter.Read(earCharacteristic);

                    // Get HiId Value
                    var hiIdValue = await this._bleAdapter.Read(hiIdCharacteristic);

                    // Get the partner Value
                    var partnerHiIdValue = await this._bleAdapter.Read(partnerHiIdCharacteristic);

                    // Index 0 fills the first set of values; any later index overwrites the second
                    // set.
                    if (i == 0)
                    {
                        firstEar = this._bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
                        firstHiId = this._bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdValue);
                        firstPartnerHiId = this._bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
                    }
                    else
                    {
                        secondEar = this._bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
                        secondHiId = this._bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdValue);
                        secondPartnerHiId = this._bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
                    }
                }
            }
            catch (BluetoothLeException e)
            {
                Log.Exception(e);
                return EnumBlePairingStatus.HiValidationFailed;
            }
            catch (AnswerParserException e)
            {
                Log.Exception(e);
                return EnumBlePairingStatus.HiValidationFailed;
            }

            // Checking whether single or two Hearing Instrument(s) is/are connected to smartphone and keeping track of Left and Right ears.
            if (hiList.Count == 1)
            {
                this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
            }

                // Check if the both the hearing instruments are of the same ear side
            else if (hiList.Count == 2)
            {
                if (firstEar == secondEar)
                {
                    this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
                    return EnumBlePairingStatus.SameEarSideConnected;
                }

                // The pair is rejected only when neither cross-reference matches. For example, if
                // the first id is A with partner B and the second id is C with partner A, the
                // first id equals the second's partner and the pair is accepted.
                if (!firstHiId.Equals(secondPartnerHiId) && !secondHiId.Equals(firstPartnerHiId))
                {
                    return EnumBlePairingStatus.InvalidHiPairConnected;
                }

                // The slots are filled only after the ear-side and partner checks pass.
                this._pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
                this._pairedHis.SetHi((EnumEarSide)secondEar, hiList[1]);
            }
            return EnumBlePairingStatus.HiValidationSuccess;
        }

        /// <summary>
        /// Returns true when the config must be read from the devices again. That happens when
        /// nothing is saved, a saved CRC is 0, a read or parse fails, or a present side's CRC
        /// differs from the saved one.
        /// </summary>
        private async Task<bool> CheckCrc()
        {
            var crcStatus = false;
            var savedConfigFile = this._configFileManager.GetConfigFile();

            if (savedConfigFile == null)
            {
                // If config file is not saved in DB, so return true
                return true;
            }

            // Both saved CRCs are taken from the one saved config file, even when only one side is
            // paired.
            var oldCrcLeft = savedConfigFile.CrcLeft;
            var oldCrcRight = savedConfigFile.CrcRight;

            // If CrcLeft value from DB = 0 or CrcRight value from DB = 0 then GetConfigFile API will be called
            if (oldCrcLeft == 0 || oldCrcRight == 0)
            {
                return true;
            }

            var crcLeft = 0;
            var crcRight = 0;

            var leftHi = this._pairedHis.LeftHi;
            var rightHi = this._pairedHis.RightHi;

            try
            {
                if (leftHi != null)
                {
                    var leftService = await this._bleAdapter.GetService(leftHi, Services.TaltalinHi);
                    var leftCrcChar = await this._bleAdapter.GetCharacteristic(leftService, TaltalinHiService.Crc);
                    var crcLeftValue = await this._bleAdapter.Read(leftCrcChar);

                    crcLeft = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcLeftValue);
                }

                if (rightHi != null)
                {
                    var rightService = await this._bleAdapter.GetService(rightHi, Services.TaltalinHi);
                    var rightCrcChar = await this._bleAdapter.GetCharacteristic(rightService, TaltalinHiService.Crc);
                    var crcRightValue = await this._bleAdapter.Read(rightCrcChar);

                    crcRight = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcRightValue);
                }

                // A side with no device keeps crc 0 and is not compared, so a one-sided pairing is
                // decided only by that side.
                if ((leftHi != null) && (oldCrcLeft != crcLeft))
                {
                    crcStatus = true;
                }

                if ((rightHi != null) && (oldCrcRight != crcRight))
                {
                    crcStatus = true;
                }
            }
            catch (BluetoothLeException ble)
            {
                Log.Exception(ble);
                // A read failure counts as a change, so the config files are read again rather
                // than trusted.
                return true;
            }
            catch (AnswerParserException ae)
            {
                Log.Exception(ae);
                return true;
            }

            return crcStatus;
        }

        /// <summary>
        /// Reads a config file for each present side. A failed read is logged and that side is left
        /// out of the dictionary instead of stopping the run.
        /// </summary>
        private async Task<IDictionary<EnumEarSide, ConfigFile>> GetConfigFiles()
        {
            IDictionary<EnumEarSide, ConfigFile> configFilesDictionary = new Dictionary<EnumEarSide, ConfigFile>();

            var leftHi = this._pairedHis.LeftHi;

            var rightHi = this._pairedHis.RightHi;

            if (leftHi != null)
            {
                try
                {
                    var configFile = await this._dataFetchingService.ReadConfigFile(leftHi);
                    configFilesDictionary.Add(EnumEarSide.Left, configFile);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
            }

            if (rightHi != null)
            {
                try
                {
                    var configFile = await this._dataFetchingService.ReadConfigFile(rightHi);
                    configFilesDictionary.Add(EnumEarSide.Right, configFile);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
            }

            return configFilesDictionary;
        }

        /// <summary>
        /// Builds a config file for each present side from FAPI commands. Unlike GetConfigFiles, it
        /// does not catch exceptions here.
        /// </summary>
        private async Task<IDictionary<EnumEarSide, ConfigFile>> GetFapiConfigFiles()
        {
            var configFilesDictionary = new Dictionary<EnumEarSide, ConfigFile>();

            if (_pairedHis.LeftHi != null)
            {
                var configFile = await GetFapiConfigFile(EnumEarSide.Left);
                configFilesDictionary.Add(EnumEarSide.Left, configFile);
            }

            if (_pairedHis.RightHi != null)
            {
                var configFile = await GetFapiConfigFile(EnumEarSide.Right);
                configFilesDictionary.Add(EnumEarSide.Right, configFile);
            }
            return configFilesDictionary;
        }

        /// <summary>
        /// The awaits in the initializer run one after another in the order written, so each
        /// command is queued only after the previous one has returned. The program list is built
        /// last because it needs NumberActivePrograms.
        /// </summary>
        private async Task<ConfigFile> GetFapiConfigFile(EnumEarSide earSide)
        {
            var configFile = new ConfigFile
            {
                NumberActivePrograms = await GetNumberOfActivePrograms(earSide),
                BinuaralFitted = await GetBinauralFitted(earSide),
                VcDecoupled = await GetVcDecoupledState(earSide),
                TinnitusDecoupled = await GetTinVcDecoupledState(earSide),
                SideLookAvailable = await GetSideLookAvailable(earSide),
                IntelliLookAvailable = await GetIntelliZoomAvailable(earSide)
            };
            IList<Program> programList = await GetFapiProgramList(earSide, configFile);
            configFile.ProgramList = programList;
            return configFile;
        }

        /// <summary>
        /// Like the other FAPI getters, this builds a command for one ear side and sends it through
        /// WrapInArgsAndEnqueue on the Finalization channel.
        /// </summary>
        private async Task<bool> GetIntelliZoomAvailable(EnumEarSide earSide)
        {
            var getIntelliZoomAvailabilityHiCommand = new GetIntelliZoomAvailabilityHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            return await WrapInArgsAndEnqueue<bool>(getIntelliZoomAvailabilityHiCommand);
        }

        private async Task<bool> GetSideLookAvailable(EnumEarSide earSide)
        {
            var sideLookAvailableHiCommand = new GetSideLookAvailableHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            return await WrapInArgsAndEnqueue<bool>(sideLookAvailableHiCommand);
        }

        private async Task<bool> GetTinVcDecoupledState(EnumEarSide earSide)
        {
            var getTinnitusVcSynchronizationHiCommand = new GetTinVcSynchronizationStateHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            var synchronizationState = await WrapInArgsAndEnqueue<bool>(getTinnitusVcSynchronizationHiCommand);
            // The device reports whether tinnitus volume is synchronised, and the config stores
            // the opposite: a result of true gives TinnitusDecoupled false.
            return !synchronizationState;
        }

        private async Task<bool> GetVcDecoupledState(EnumEarSide earSide)
        {
            var getVcSynchronizationHiCommand = new GetVcSynchronizationStateHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            var synchronizationState = await WrapInArgsAndEnqueue<bool>(getVcSynchronizationHiCommand);
            // The config stores the negated VC synchronisation state: synchronised gives
            // VcDecoupled false.
            return !synchronizationState;
        }

        /// <summary>
        /// Returns the queued task directly instead of awaiting it, and the caller gets the same
        /// bool result.
        /// </summary>
        private Task<bool> GetBinauralFitted(EnumEarSide earSide)
        {
            var getWlsBinauralSyncEnableHiCommand = new GetWlsBinauralSyncEnableHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            return WrapInArgsAndEnqueue<bool>(getWlsBinauralSyncEnableHiCommand);
        }

        /// <summary>
        /// Builds one Program for each index from 0 up to and including NumberActivePrograms; for
        /// example, a count of 3 gives entries for indexes 0, 1, 2 and 3.
        /// </summary>
        private async Task<IList<Program>> GetFapiProgramList(EnumEarSide earSide, ConfigFile configFile)
        {
            var programList = new List<Program>();
            var numberOfPrograms = configFile.NumberActivePrograms;
            for (var programIndex = 0;
                programIndex <= numberOfPrograms;
                programIndex++)
            {
                // The loop index is cast to EnumProgramId for the per-program commands, while
                // ProgramID keeps the plain integer.
                var programId = (EnumProgramId)programIndex;
                var program = new Program
                {
                    ProgramID = programIndex,
                    ProgramNameLabel = await GetProgramNameLabel(earSide, programId),
                    VcAvailable = true
                };

                // VC and tinnitus values are fixed constants set on both sides; they are not read
                // from the device.
                var vcValue = 7;

                program.VcValueRight = program.VcValueLeft = vcValue;
                var tinnitusValue = 7;
                program.TinnitusValueRight = program.TinnitusValueLeft = tinnitusValue;
                // Each program costs two queued commands, one for the name label and one for
                // tinnitus availability, sent one after the other.
                program.TinitusMaskerVcAvailable = await GetTinnitusAvailable(earSide, programId);

                programList.Add(program);
            }
            return programList;
        }

        private async Task<bool> GetTinnitusAvailable(EnumEarSide earSide, EnumProgramId programId)
        {
            var tinnitusAvailability = new GetTinnitusAvailabilityHiCommandBuilder()
                .WithEarSide(earSide)
                .ForProgram(programId)
                .Build();
            return await WrapInArgsAndEnqueue<bool>(tinnitusAvailability);
        }

        private async Task<int> GetProgramNameLabel(EnumEarSide earSide, EnumProgramId programId)
        {
            var getListeningSituationHiCommand = new GetListeningSituationHiCommandBuilder()
                .WithEarSide(earSide)
                .WithProgramId(programId)
                .Build();
            return await WrapInArgsAndEnqueue<int>(getListeningSituationHiCommand);
        }

        private async Task<int> GetNumberOfActivePrograms(EnumEarSide earSide)
        {
            var getActiveHearingProgramsHiCommand = new GetNumberOfHearingProgramsHiCommandBuilder()
                .WithEarSide(earSide)
                .Build();
            return await WrapInArgsAndEnqueue<int>(getActiveHearingProgramsHiCommand);
        }

        /// <summary>
        /// Sends one HI command on the forced Finalization channel and waits for its callback. The
        /// result is taken only when its runtime type is exactly T; otherwise the task is cancelled
        /// and the await throws TaskCanceledException to the caller.
        /// </summary>
        private async Task<T> WrapInArgsAndEnqueue<T>(IHiCommand hiCommand)
        {
            var tcs = new TaskCompletionSource<T>();
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    // A boxed int matches typeof(int) exactly. A value of another type, even one
                    // that could be converted, goes to the cancel branch.
                    if (args.CommandResultValue.GetType() == typeof(T))
                    {
                        tcs.TrySetResult((T)args.CommandResultValue);
                    }
                    else
                    {
                        tcs.TrySetCanceled();
                    }
                })
                .WithForcedChannel(HiCommandChannels.Finalization)
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
            return await tcs.Task;
        }

        /// <summary>
        /// With no app brand set, authentication always fails, and NeutralBrandFlag only chooses
        /// which failure is reported. Otherwise the brand's integer value must equal BrandCode; for
        /// example, a brand of value 3 against BrandCode 3 succeeds.
        /// </summary>
        private EnumBlePairingStatus AuthenticateBrand(ConfigFile configFile)
        {
            return this._configurationManager.AppBrand == EnumBrand.None
                ? configFile.NeutralBrandFlag ? EnumBlePairingStatus.BrandAuthenticationFailedNeutral : EnumBlePairingStatus.BrandAuthenticationFailedBranded
                : (int)this._configurationManager.AppBrand == configFile.BrandCode
                    ? EnumBlePairingStatus.BrandAuthenticationSuccess
                    : EnumBlePairingStatus.BrandAuthenticationFailed;
        }

        /// <summary>
        /// Reads the device's ActiveProgramInfo characteristic and returns its Arc address. A null
        /// device or a BluetoothLeException gives 0, while a parser exception reaches the caller.
        /// </summary>
        private async Task<int> GetAcousticAddress(IDevice hi)
        {
            try
            {
                if (hi != null)
                {
                    var service = await this._bleAdapter.GetService(hi, Services.TaltalinHi);
                    var value = await this._bleAdapter.GetCharacteristic(service, TaltalinHiService.ActiveProgramInfo);
                    var bytes = await this._bleAdapter.Read(value);
                    global::BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.ActiveProgramInfo activeProgramInfo =
                        this._bleAnswerParser.Parse(TaltalinHiService.ActiveProgramInfo, bytes);

                    return activeProgramInfo.Arc.ArcAddress;
                }
            }
            catch (BluetoothLeException e)
            {
                Log.Exception(e);
            }

            return 0;
        }

        // Read and Update the Acoustic Address of the paired hearing instruments (HIs)
        private async Task<EnumBlePairingStatus> PerformAcousticPairing(ConfigFile configFile)
        {
            // A config with ArcEnabled false fails acoustic pairing whatever the firmware version.
            if (!configFile.ArcEnabled)
            {
                return EnumBlePairingStatus.AcousticPairingFailed;
            }
            else
            {
                string versionString =
                    this._firmwareVersionCheck.GetFirmwareVersion(
                        FirmwareVersionType.AcousticPairing,
                        this._deviceInformationManager.FirmwareRevision); // get the firmware version based on the firmwarereivsion

                // The Fw5 routine is synchronous, so this branch returns without awaiting.
                if (versionString == HiFirmwareVersion5)    // If Device FW Revision is 5 the the acoustic address will be set accordingly
                {
                    return this.PerformAcousticPairingD10Fw5(configFile);
                }

                // For all other firmware versions the acoustic address is read from and set in each paired Hi
                return await this.PerformAcousticPairingD10Fw6(configFile);
            }
        }

        /// <summary>
        /// Reads the address each device already holds and keeps it when usable; otherwise it
        /// generates a new address, sends it and saves it. Any exception, including a parser
        /// failure in GetAcousticAddress, is turned into AcousticPairingFailed by the outer catch.
        /// </summary>
        private async Task<EnumBlePairingStatus> PerformAcousticPairingD10Fw6(ConfigFile configFile)
        {
            try
            {
                var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;
                byte leftHiAcousticAddress = 0;
                byte rightHiAcousticAddress = 0;
                byte leftArcAddress = 0;
                byte rightArcAddress = 0;

                // Get the Acoustic Address for Left & Right Hi
                var leftHiArcAdr = await this.GetAcousticAddress(this._pairedHis.LeftHi);
                leftHiAcousticAddress = (byte)leftHiArcAdr;
                // The int address is truncated to a byte; for example 300 becomes 44.
                rightHiAcousticAddress = (byte)await this.GetAcousticAddress(this._pairedHis.RightHi);

                // If both Left Hi & Right Hi are available and an Acoustic Address is missing or both are equal then set both the values as 0.
                if (this._pairedHis.LeftHi != null && this._pairedHis.RightHi != null)
                {
                    // For a binaural pair, a missing address or two equal addresses reset both to
                    // 0, so both sides get new addresses; for example, left 12 and right 12 both
                    // become 0.
                    if (leftHiAcousticAddress == 0 || rightHiAcousticAddress == 0 || leftHiAcousticAddress == rightHiAcousticAddress)
                    {
                        leftHiAcousticAddress = 0;
                        rightHiAcousticAddress = 0;
                    }
                }

                // If Left Hi Is Available
                if (this._pairedHis.LeftHi != null)
                {
                    if (leftHiAcousticAddress == 0)
                    {
                        do
                        {
                            // Repeats until the generated address is non-zero and differs from
                            // rightArcAddress, which is still 0 at this point, so only the
                            // non-zero rule applies.
                            leftArcAddress = this._acousticPairingManager.GetPairingAddress();
                        }
                        while (leftArcAddress == 0 || leftArcAddress == rightArcAddress);

                        // Check Whether the Config File has Acoustic Pairing Disabled Flag
                        if (!configFile.ArcPairingOverRfDisabled)
                        {
                            // Send the Acoustic pairing command for hi
                            this._bleDeviceAccess.SendAcousticPairingCommand(leftArcAddress, EnumEarSide.Left);

                            // Save the pairing id for hi
                            this.SaveAcousticAddressForEarSide(leftArcAddress, EnumEarSide.Left);
                            // When ArcPairingOverRfDisabled is set, a generated address is neither
                            // sent nor saved and this side leaves the status unchanged.
                            this._configurationManager.IsAcousticPairingDone = true;
                            acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                        }
                    }
                    else
                    {
                        this.SaveAcousticAddressForEarSide(leftHiAcousticAddress, EnumEarSide.Left);
                        this._configurationManager.IsAcousticPairingDone = true;
                        acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                    }
                }

                // If Right Hi Is Available
                if (this._pairedHis.RightHi != null)
                {
                    if (rightHiAcousticAddress == 0)
                    {
                        do
                        {
                            // The right address must be non-zero and differ from the generated
                            // left one. If the left address was read from the device instead,
                            // leftArcAddress is still 0 and only the non-zero rule applies.
                            rightArcAddress = this._acousticPairingManager.GetPairingAddress();
                        }
                        while (rightArcAddress == 0 || leftArcAddress == rightArcAddress);

                        // Check Whether the Config File has Acoustic Pairing Disabled Flag
                        if (!configFile.ArcPairingOverRfDisabled)
                        {
                            // Send the Acoustic pairing command for hi
                            this._bleDeviceAccess.SendAcousticPairingCommand(rightArcAddress, EnumEarSide.Right);

                            // Save the pairing id for hi
                            this.SaveAcousticAddressForEarSide(rightArcAddress, EnumEarSide.Right);
                            this._configurationManager.IsAcousticPairingDone = true;
                            acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                        }
                    }
                    else
                    {
                        // A usable address read from the device is saved without sending a pairing
                        // command.
                        this.SaveAcousticAddressForEarSide(rightHiAcousticAddress, EnumEarSide.Right);
                        this._configurationManager.IsAcousticPairingDone = true;
                        acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                    }


                }
                // Success means at least one side saved an address. For example, a left address
                // generated while RF pairing is disabled plus a right address read from the device
                // still gives success.
                return acousticPairingStatus;
            }
            catch (Exception)
            {
                return EnumBlePairingStatus.AcousticPairingFailed;
            }
        }

        private void SaveAcousticAddressForEarSide(byte address, EnumEarSide earSide)
        {
            // The branded form of the address is what goes into both the shared pairing channel
            // and the configuration.
            byte addressToSave = this._bleUtilities.GetBrandedPairingAddress(address);
            this._sharedPairingChannel.SavePairingId(addressToSave, earSide);

            // Left and Right each set their own configuration value, and Both sets both. Any other
            // side still saves to the pairing channel but changes no configuration value.
            if (earSide == EnumEarSide.Left)
            {
                this._configurationManager.AcousticAddressLeft = addressToSave;
            }
            else if (EnumEarSide.Right == earSide)
            {
                this._configurationManager.AcousticAddressRight = addressToSave;
            }
            else if (EnumEarSide.Both == earSide)
            {
                this._configurationManager.AcousticAddressLeft = addressToSave;
                this._configurationManager.AcousticAddressRight = addressToSave;
            }
        }

        /// <summary>
        /// Handles the left side first and returns straight away if it fails, so the right side is
        /// only attempted after a left success or when there is no left device. Results are written
        /// into the instance address fields through the out arguments.
        /// </summary>
        private EnumBlePairingStatus PerformAcousticPairingD10Fw5(ConfigFile configFile)
        {
            var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;
            IDevice firstHi;
            IDevice secondHi;

            firstHi = this._pairedHis.GetHi(EnumEarSide.Left);
            if (firstHi != null)
            {
                acousticPairingStatus = this.UpdateHiAcousticAddress(
                    configFile,
                    firstHi,
                    EnumEarSide.Left,
                    out this._leftAcousticAddress);
                if (EnumBlePairingStatus.AcousticPairingFailed == acousticPairingStatus)
                {
                    return acousticPairingStatus;
                }
            }

            secondHi = this._pairedHis.GetHi(EnumEarSide.Right);
            if (secondHi != null)
            {
                acousticPairingStatus = this.UpdateHiAcousticAddress(
                    configFile,
                    secondHi,
                    EnumEarSide.Right,
                    out this._rightAcousticAddress);
            }

            // Both configuration addresses are copied from the instance fields, so a side without
            // a device gets whatever its field holds, which is 0 or a value from an earlier run.
            if (EnumBlePairingStatus.AcousticPairingFailed != acousticPairingStatus)
            {
                this._configurationManager.AcousticAddressLeft = this._leftAcousticAddress;
                this._configurationManager.AcousticAddressRight = this._rightAcousticAddress;
                this._configurationManager.IsAcousticPairingDone = true;
            }

            return acousticPairingStatus;
        }

        /// <summary>
        /// Chooses an acoustic address for one side from its stored pairing id. The local
        /// acousticAddress starts at 0, so a stored id of 0 takes the first branch and 0 is sent, a
        /// non-zero stored id is reused and sent, and with no stored id a new address is generated,
        /// saved and sent.
        /// </summary>
        private EnumBlePairingStatus UpdateHiAcousticAddress(
            ConfigFile configFile,
            IDevice device,
            EnumEarSide earside,
            out byte acousticAddressSet)
        {
            var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;
            byte acousticAddress = 0;
            if (device != null)
            {
                // check whether PairingId is exists for particular earside
                if (this._sharedPairingChannel.IsPairingIdExists(earside))
                {
                    var pairingId = this._sharedPairingChannel.GetPairingId(earside);
                    // With acousticAddress still 0, this matches only a stored pairing id of 0.
                    if (pairingId == acousticAddress)
                    {
                        acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;

                        // send snap to grid
                        if (!configFile.ArcPairingOverRfDisabled)
                        {
                            this._bleDeviceAccess.SendAcousticPairingCommand(acousticAddress, earside);
                            acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                        }
                    }
                    else if (pairingId != acousticAddress)
                    {
                        if (acousticAddress != 0)
                        {
                            this._sharedPairingChannel.SavePairingId(acousticAddress, earside);
                            if (!configFile.ArcPairingOverRfDisabled)
                            {
                                this._bleDeviceAccess.SendAcousticPairingCommand(acousticAddress, earside);
                                acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                            }
                        }
                        else
                        {
                            // The stored id becomes the address that is sent and written to the
                            // caller's field.
                            acousticAddress = pairingId;
                            if (!configFile.ArcPairingOverRfDisabled)
                            {
                                this._bleDeviceAccess.SendAcousticPairingCommand(acousticAddress, earside);
                                acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                            }
                        }
                    }
                }
                else
                {
                    if (acousticAddress != 0)
                    {
                        // save received acousticAddress
                        this._sharedPairingChannel.SavePairingId(acousticAddress, earside);
                        if (!configFile.ArcPairingOverRfDisabled)
                        {
                            this._bleDeviceAccess.SendAcousticPairingCommand(acousticAddress, earside);
                            acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                        }
                    }
                    else
                    {
                        // Generates an address and writes it straight into this side's field,
                        // repeating while the left and right fields are equal. For example, on a
                        // first run the right field is 0, so a generated left value of 0 is
                        // rejected and drawn again.
                        do
                        {
                            acousticAddress = this._acousticPairingManager.GetPairingAddress();
                            if (earside == EnumEarSide.Left)
                            {
                                this._leftAcousticAddress = acousticAddress;
                            }
                            else if (earside == EnumEarSide.Right)
                            {
                                this._rightAcousticAddress = acousticAddress;
                            }
                        }
                        while (this._rightAcousticAddress == this._leftAcousticAddress);

                        // save received acousticAddress
                        this._sharedPairingChannel.SavePairingId(acousticAddress, earside);

                        if (!configFile.ArcPairingOverRfDisabled)
                        {
                            this._bleDeviceAccess.SendAcousticPairingCommand(acousticAddress, earside);
                            acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
                        }
                    }
                }
            }

            // The out parameter refers to the caller's instance field, so this assignment sets
            // that field to the final address.
            acousticAddressSet = acousticAddress;

            return acousticPairingStatus;
        }

        /// <summary>
        /// The dictionary must hold one entry per paired device. A single device is valid if it is
        /// a CROS receiver or is not binaurally fitted. Two devices are valid only if both configs
        /// are binaurally fitted.
        /// </summary>
        private EnumBlePairingStatus ValidateConfigFiles(IDictionary<EnumEarSide, ConfigFile> configFile)
        {
            var configValidationStatus = EnumBlePairingStatus.ConfigFileIsValid;

            // A missing config for any paired side shows up as a count mismatch and fails
            // validation before the per-side rules are checked.
            if (this._pairedHis.GetList().Count != configFile.Count)
            {
                return EnumBlePairingStatus.ConfigFileIsInValid;
            }

            configFile.TryGetValue(EnumEarSide.Left, out ConfigFile leftConfig);
            configFile.TryGetValue(EnumEarSide.Right, out ConfigFile rightConfig);

            // When only one HI is connected : Scenario A
            if (this._pairedHis.GetList().Count == 1)
            {
                if (leftConfig != null)
                {
                    // The CROS receiver check comes before the binaural flag, so a CROS receiver
                    // passes even when BinuaralFitted is set.
                    if (IsCrosReceiverDevice(leftConfig, EnumEarSide.Left))
                    {
                        return EnumBlePairingStatus.ConfigFileIsValid;
                    }
                    else if (leftConfig.BinuaralFitted)
                    {
                        return EnumBlePairingStatus.ConfigFileIsInValid;
                    }
                    else
                    {
                        return EnumBlePairingStatus.ConfigFileIsValid;
                    }
                }
                else if (rightConfig != null)
                {
                    if (IsCrosReceiverDevice(rightConfig, EnumEarSide.Right))
                    {
                        return EnumBlePairingStatus.ConfigFileIsValid;
                    }
                    else if (rightConfig.BinuaralFitted)
                    {
                        return EnumBlePairingStatus.ConfigFileIsInValid;
                    }
                    else
                    {
                        return EnumBlePairingStatus.ConfigFileIsValid;
                    }
                }
            }
            else if (this._pairedHis.GetList().Count == 2)
            {
                if (leftConfig != null && rightConfig != null)
                {
                    // Scenario B
                    if (!leftConfig.BinuaralFitted || !rightConfig.BinuaralFitted)
                    {
                        configValidationStatus = EnumBlePairingStatus.ConfigFileIsInValid;
                    }
                }
            }

            return configValidationStatus;
        }

        /// <summary>
        /// Returns true as soon as any program has the CROS flag for the given side. Every side
        /// other than Left is checked with the right-hand flag, and an empty program list gives
        /// false.
        /// </summary>
        private bool IsCrosReceiverDevice(ConfigFile configFile, EnumEarSide selectedSide)
        {
            foreach (var program in configFile.ProgramList)
            {
                if (selectedSide == EnumEarSide.Left)
                {
                    if (program.CrosEnabledLeft)
                    {
                        return true;
                    }
                }
                else if (program.CrosEnabledRight)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the CRC of each side that has both a device and a config and compares it with that
        /// config's CRC for the side. A mismatch, read failure or parse failure on any checked side
        /// gives CrcAuthenticationFailed.
        /// </summary>
        private async Task<EnumBlePairingStatus> AuthenticateConfigFiles(IDictionary<EnumEarSide, ConfigFile> configFile)
        {
            var crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationSuccess;

            configFile.TryGetValue(EnumEarSide.Left, out ConfigFile leftConfig);
            configFile.TryGetValue(EnumEarSide.Right, out ConfigFile rightConfig);

            var leftHi = this._pairedHis.LeftHi;
            var rightHi = this._pairedHis.RightHi;

            if (leftHi != null && leftConfig != null)
            {
                try
                {
                    // Get the CRC sync service
                    var crcService = await this._bleAdapter.GetService(leftHi, Services.TaltalinHi);

                    // Get the CRC sync charateristics
                    var crcCharateristics = await this._bleAdapter.GetCharacteristic(
                        crcService,
                        TaltalinHiService.Crc);

                    // Check CRC
                    var crcValue = await this._bleAdapter.Read(crcCharateristics);
                    int crc = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcValue);

                    // Compare the CRC
                    if (crc != leftConfig.CrcLeft)
                    {
                        crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
                    }
                }
                catch (BluetoothLeException b)
                {
                    crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
                    Log.Exception(b);
                }
                catch (AnswerParserException a)
                {
                    crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;

                    Log.Exception(a);
                }
            }

            if (rightHi != null && rightConfig != null)
            {
                try
                {
                    // Get the CRC sync service
                    var crcService = await this._bleAdapter.GetService(rightHi, Services.TaltalinHi);

                    // Get the CRC sync charateristics
                    var crcCharateristics = await this._bleAdapter.GetCharacteristic(
                        crcService,
                        TaltalinHiService.Crc);

                    // Check CRC
                    var crcValue = await this._bleAdapter.Read(crcCharateristics);
                    int crc = this._bleAnswerParser.Parse(TaltalinHiService.Crc, crcValue);

                    // Compare the CRC
                    if (crc != rightConfig.CrcRight)
                    {
                        crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
                    }
                }
                catch (BluetoothLeException b)
                {
                    crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
                    Log.Exception(b);
                }
                catch (AnswerParserException a)
                {
                    crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;

                    Log.Exception(a);
                }
            }

            return crcChangeStatus;
        }

        private async Task<EnumBlePairingStatus> ValidateFirmwareVersion(IList<IDevice> hiList)
        {
            // Only the first device is checked. An empty list makes this index throw, and
            // PairingTask reports that as PairingFailed.
            var hi = hiList[0];

            if (hi != null)
            {
                try
                {
                    // Get the device information service
                    var hiDeviceInformationService = await this._bleAdapter.GetService(hi, Services.DeviceInformationService);

                    // Get the Fw version characteristic
                    var firmwareVersion = await this._bleAdapter.GetCharacteristic(
                        hiDeviceInformationService,
                        Services.FirmwareRevisionString);

                    var firmwareVersionValueBytes = await this._bleAdapter.Read(firmwareVersion);
                    string firmwareVersionString =
                        this._bleAnswerParser.Parse(Services.FirmwareRevisionString, firmwareVersionValueBytes);

                    if (!string.IsNullOrEmpty(firmwareVersionString))
                    {
                        // A device whose id matches a stored RF address must report the stored
                        // firmware revision unless unpairing is in progress. A device not seen
                        // before skips this comparison.
                        if (hi.Id.ToString().Equals(this._configurationManager.RfAddressLeft) ||
                            hi.Id.ToString().Equals(this._configurationManager.RfAddressRight))
                        {
                            if (!firmwareVersionString.Equals(this._deviceInformationManager.FirmwareRevision) && _configurationManager.AppMode != EnumAppMode.Unpairing)
                            {
                                return EnumBlePairingStatus.FirmwareValidationFailed;
                            }
                        }
                        // Version needs at least major and minor parts, so a string such as "5"
                        // throws here. That exception is not caught by this method's handlers and
                        // ends pairing as PairingFailed.
                        HiInformation.FirmwareVersion = new Version(firmwareVersionString);
                        this._deviceInformationManager.FirmwareRevision = firmwareVersionString;
                        return EnumBlePairingStatus.FirmwareValidationSuccess;
                    }

                    // An empty or null revision string gives HiValidationFailed, which PairMethod
                    // returns as it is.
                    return EnumBlePairingStatus.HiValidationFailed;
                }
                catch (BluetoothLeException ble)
                {
                    Log.Exception(ble);
                    return EnumBlePairingStatus.FirmwareValidationFailed;
                }
                catch (AnswerParserException ae)
                {
                    Log.Exception(ae);
                    return EnumBlePairingStatus.FirmwareValidationFailed;
                }
            }

            return EnumBlePairingStatus.FirmwareValidationFailed;
        }

        private async Task SaveDeviceInformation(IList<IDevice> hiList)
        {
            // Only the first device in the run is read, and a null first entry skips saving
            // altogether.
            var hearingInstrument = hiList[0];

            if (hearingInstrument != null)
            {
                // Get the Bluetooth communication service
                var devInfoService = await this._bleAdapter.GetService(
                    hearingInstrument,
                    Services.DeviceInformationService);

                // Get the Manufacturer Name Characteristic
                var charManufacturerName = await this._bleAdapter.GetCharacteristic(
                    devInfoService,
                    Services.ManufacturerName);

                // Get the Hardware Revision Characteristic
                var charHardwareRevision = await this._bleAdapter.GetCharacteristic(
                    devInfoService,
                    Services.HardwareRevisionString);

                // Get the Software Revision Characteristic
                var charSoftwarewareRevision = await this._bleAdapter.GetCharacteristic(
                    devInfoService,
                    Services.SoftwareRevisionString);

                // Get the Serail Number Characteristic
                var charSerialNumber = await this._bleAdapter.GetCharacteristic(
                    devInfoService,
                    Services.SerialNumberString);

                // The four characteristics are looked up outside the try, so a lookup failure
                // reaches PairMethod. A read failure inside stops the remaining reads, and values
                // already stored stay.
                try
                {
                    // Get the Manufacturer Name
                    var manufacturerNameBytes = await this._bleAdapter.Read(charManufacturerName);

                    this._deviceInformationManager.ManufacturerName =
                        this._bleAnswerParser.Parse(Services.ManufacturerName, manufacturerNameBytes);

                    // Get the Hardware Revision
                    var hardwareRevisionBytes = await this._bleAdapter.Read(charHardwareRevision);
                    this._deviceInformationManager.HardwareRevision =
                        this._bleAnswerParser.Parse(Services.HardwareRevisionString, hardwareRevisionBytes);

                    // Get the Software Revision
                    var softwareRevisionBytes = await this._bleAdapter.Read(charSoftwarewareRevision);
                    this._deviceInformationManager.SoftwareRevision =
                        this._bleAnswerParser.Parse(Services.SoftwareRevisionString, softwareRevisionBytes);

                    // Get the Serail Number
                    var serailNumberBytes = await this._bleAdapter.Read(charSerialNumber);
                    this._deviceInformationManager.SerialNumber =
                        this._bleAnswerParser.Parse(Services.SerialNumberString, serailNumberBytes);

                    // Save Model Number String in DB
                    await this.UpdateModelNumberString();
                }
                catch (BluetoothLeException e)
                {
                    Log.Exception(e);
                }
                catch (AnswerParserException e)
                {
                    Log.Exception(e);
                }
            }
        }

        /// <summary>
        /// The old config file and programs are deleted before the new ones are saved. If neither
        /// slot is filled, the side settings stay as they were, but IsRfPairingDone is still set.
        /// </summary>
        private void SavePairingStatus(ConfigFile configFile)
        {
            this._configFileManager.DeleteConfigFile();
            this._programManager.DeleteAllPrograms();
            this._configFileManager.SaveConfigFile(configFile);
            this._programManager.SavePrograms(configFile.ProgramList);

            var leftHi = this._pairedHis.LeftHi;
            var rightHi = this._pairedHis.RightHi;

            if (leftHi != null && rightHi != null)
            {
                this._configurationManager.IsBinuaralPairing = true;
                this._configurationManager.PairedHiSide = EnumEarSide.Both;
            }
            else if (leftHi != null)
            {
                this._configurationManager.IsBinuaralPairing = false;
                this._configurationManager.PairedHiSide = EnumEarSide.Left;
            }
            else if (rightHi != null)
            {
                this._configurationManager.IsBinuaralPairing = false;
                this._configurationManager.PairedHiSide = EnumEarSide.Right;
            }

            this._configurationManager.IsRfPairingDone = true;
        }

        /// <summary>
        /// A single-sided pairing writes only that side's RF address and leaves the other stored
        /// address as it was.
        /// </summary>
        private void SaveRfAddress()
        {
            var leftHi = this._pairedHis.LeftHi;
            var rightHi = this._pairedHis.RightHi;

            if (leftHi != null && rightHi != null)
            {
                this._configurationManager.RfAddressLeft = leftHi.Id.ToString();
                this._configurationManager.RfAddressRight = rightHi.Id.ToString();
            }
            else if (leftHi != null)
            {
                this._configurationManager.RfAddressLeft = leftHi.Id.ToString();
            }
            else if (rightHi != null)
            {
                this._configurationManager.RfAddressRight = rightHi.Id.ToString();
            }
        }

        /// <summary>
        /// Chooses by the AcousticPairing firmware version string. For "6" the keep-alive command
        /// is sent only when a saved config flag and the matching user setting are both enabled;
        /// for "7" it is always sent; for any other version nothing is sent.
        /// </summary>
        private void KeepRfAlive()
        {
            var versionString = this._firmwareVersionCheck.GetFirmwareVersion(
                FirmwareVersionType.AcousticPairing,
                this._deviceInformationManager.FirmwareRevision);

            // In Case of Fw version 6 , if fitbit zone or AAD is enabled the KeepRfAlive HiCommand needs to be sent.
            if (versionString == "6")
            {
                // Reads the saved config, which SavePairingStatus wrote earlier in this run when
                // the config was read again.
                var readConfigFile = this._configFileManager.GetConfigFile();
                if ((readConfigFile.Fb4H && _configurationManager.IsFitBitZoneEnabled) ||
                    (readConfigFile.Aad && _configurationManager.IsAadEnabled))
                {
                    // Value need to be sent
                     int rfKeepAliveValue = 1; // Enable

                 var rfKeepAliveHiCommand = new RfKeepAliveHiCommandBuilder()
                    .WithEarSide(EnumEarSide.Both)
                    .WithRfKeepAliveValue((RfKeepAlive)rfKeepAliveValue)
                    .Build();
                    var args = new HiCommandArgsBuilder()
                        .AddHiCommand(rfKeepAliveHiCommand)
                        .Build();
                    // Unlike the FAPI reads, the keep-alive command is queued without a forced
                    // channel.
                    _hiCommandQueue.EnqueueHiCommand(args);
                }
            }
            else if (versionString == "7")
            {
                // Value need to be sent
                int rfKeepAliveValue = 1; // Enable
                var rfKeepAliveHiCommand = new RfKeepAliveHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .WithRfKeepAliveValue((RfKeepAlive)rfKeepAliveValue)
                .Build();
                var args = new HiCommandArgsBuilder()
                    .AddHiCommand(rfKeepAliveHiCommand)
                    .Build();
                _hiCommandQueue.EnqueueHiCommand(args);
            }
        }
    }
}
