/*
 * Drives a hearing aid's custom BLE programming service. It resolves the bonding and programming
 * GATT services, subscribes to the control-response and data-response notifications, and then
 * negotiates programming and high-performance mode through one-byte control commands. Init must
 * run first, because it sets the flag that SanityCheck requires before I2CSendFrame or Stop will
 * send anything. Frames are cut into packages of BlePackageSize bytes and written to the
 * data-transmit characteristic, while the data-response handler gathers notifications until
 * ExpectedAnswerLength bytes arrive. Each request is paired with its answer through a
 * TaskCompletionSource field that the event handlers complete and the sending methods await under
 * a timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using Foundation.Core.BusinessLayer.MetaInformation;
using OperationSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Logger.Contracts;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace BleHearingAidAccess
{
    /// <summary>
    /// BLE adapter implementation for Programming Service
    /// </summary>
    public abstract class TaltalinProgrammingService : ITaltalinProgrammingService
    {
        #region Fields and Constants

        /// <summary>
        /// UUID for custom Programming Service
        /// </summary>
        public static readonly Guid TaltalinProgrammingServiceGuid = Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49");

        /// <summary>
        /// Taltalin Bonding service UUID
        /// </summary>
        public readonly Guid TaltalinBondingServiceGuid = Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063");

        /// <summary>
        /// UUID of the device type input characteristic of the bonding service
        /// </summary>
        public readonly Guid DeviceTypeInputCharacteristics = Guid.Parse("62dcc92f-59c2-4228-9a11-c85f18773530");

        /// <summary>
        /// Indicates how much bytes are defined in the given MTU size for BLE communication
        /// without considering the package header size
        /// </summary>
        protected int BlePackageSize;

        #region Constants

        /// <summary>
        /// Subtracted from an MTU figure to get the usable payload bytes, both for the logged MTU
        /// result and for the package size read from a control response.
        /// </summary>
        private const int _bleHeaderSize = 3;

        /// <summary>
        /// Default wait for a frame answer. A positive transceiveTimeout passed to I2CSendFrame
        /// overwrites it, and that value stays in force for later frames.
        /// </summary>
        private int _iicSendFrameTimeoutMs = 2_000;

        /// <summary>
        /// How long SendControlCommand waits for a control response before giving up with a false
        /// result.
        /// </summary>
        private int _sendControlCommandTimeoutMs = 1_000;

        #endregion

        #region Resources

        private readonly IDevice _hearingAid;
        /// <summary>
        /// Collects data-response notification bytes for the frame in flight; I2CSendFrame clears
        /// it before writing and the data handler appends to it.
        /// </summary>
        private readonly List<byte> _dataTxInputBuffer = new List<byte>();

        private readonly ILogger _logger;

        protected IService ProgrammingSvc;
        private IService _bondingSvc;
        protected ICharacteristic DataResponse;
        protected ICharacteristic DataTransmit;
        protected ICharacteristic ControlTransmit;
        protected ICharacteristic ControlResponse;
        private ICharacteristic _deviceTypeInputCharacteristics;

        /// <summary>
        /// Replaced by each I2CSendFrame call and completed either by the data handler with the
        /// gathered bytes or by the timeout callback with an exception.
        /// </summary>
        private TaskCompletionSource<byte[]> _tsReadData;

        /// <summary>
        /// Replaced by each SendControlCommand call. The control-response handler completes it with
        /// the bytes after the status byte, and GetPackageSizeFromResponse later reads that result.
        /// </summary>
        private TaskCompletionSource<byte[]> _tsControlResponse = new TaskCompletionSource<byte[]>();

        #endregion

        #region Mutable state

        /// <summary>
        /// Lets the control-response handler check that a response carries the code of the command
        /// it answers.
        /// </summary>
        private ControlCommand _lastSentCommand;
        /// <summary>
        /// Written by the control-response handler and read by SendControlCommand once the response
        /// task completes. It is reset to false at the start of every command, so a timeout reads
        /// as failure.
        /// </summary>
        private bool _controlResponseSuccess;
        /// <summary>
        /// Set only by PrepareHiForProgrammingAsync and cleared by Close; SanityCheck refuses
        /// frames and Stop while it is false.
        /// </summary>
        private bool _hiInHighPerformanceMode;

        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Can only shrink BlePackageSize. The subclass constructor sets the ceiling, and any later
        /// value above it, or of zero or less, throws.
        /// </summary>
        private int _defaultBlePackageSize
        {
            get => BlePackageSize;
            set
            {
                if (value > BlePackageSize || value <= 0)
                {
                    throw new ArgumentOutOfRangeException($"{nameof(_defaultBlePackageSize)}" +
                                                          $" must be above 0 and can not greater than {BlePackageSize} for D10.1");
                }
                BlePackageSize = value;
            }
        }

        /// <summary>
        /// Number of bytes expected as answer of the current frame
        /// </summary>
        public int ExpectedAnswerLength { get; set; }

        #endregion

        #region Abstract

        // As the two GATT devices has different characteristics and properties, those methods need to be implemented separately
        protected abstract Task<bool> ApplyHighPerformanceModeSettings();

        /// <summary>
        /// Must assign ControlResponse, DataResponse, ControlTransmit and DataTransmit from
        /// ProgrammingSvc. SubscribeToServicesAndCharacteristicsAsync attaches handlers to the two
        /// response characteristics right after calling it.
        /// </summary>
        protected abstract Task InitCharacteristics();

        #endregion

        /// <summary>
        /// Creates BLE communication adapter
        /// </summary>
        /// <param name="device">The hearing aid device</param>
        /// <param name="logger">The logger</param>
        public TaltalinProgrammingService(IDevice device, ILogger logger)
        {
            // The adapter needs a live connection from the start, so a disconnected device throws
            // here instead of failing later during service discovery.
            if (device.State != DeviceState.Connected)
            {
                throw new InvalidOperationException(
                    "Cannot init Programming device with disconnected device");
            }

            _hearingAid = device;
            _logger = logger;

        }

        /// <summary>
        /// Notifications are subscribed before any control command is written so that no response
        /// is missed; the MTU is raised next, and only then is programming mode negotiated. Any
        /// exception along the way is logged and turned into a false result instead of propagating.
        /// </summary>
        public async Task<bool> Init(byte[] programmerId)
        {
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "START");
            try
            {
                await SubscribeToServicesAndCharacteristicsAsync();

                await AskForHigherMtu();

                bool programmingModeStarted = await PrepareHiForProgrammingAsync(programmerId);
                if (!programmingModeStarted)
                {
                    _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END",
                        new Dictionary<string, string>() {{"Result", "FALSE"}});
                    return false;
                }
            }
            catch (Exception exception)
            {
                _logger.LogLocalAndAnalytics(new LogMessage("InitProgrammingService throws exception",
                    exception.Message, LogMessageType.Error),
                    new Dictionary<string, string>() {{"Handled Exception type", exception.GetType().ToString()}});
                _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END",
                    new Dictionary<string, string>() { { "Result", "FALSE" } });
                return false;
            }
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END",
                new Dictionary<string, string>() { { "Result", "True" } });

            return true;
        }

        private async Task AskForHigherMtu()
        {
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "START");
            // Asks the platform for an MTU of 158. The granted value is only logged, after
            // removing the header bytes, and does not change BlePackageSize.
            var result=await _hearingAid.RequestMtuAsync(158);
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END",
                new Dictionary<string, string>() { { "Result", $"{result - _bleHeaderSize}" } });
        }

        /// <summary>
        /// Sends one request frame and, unless answer is empty, waits until at least answer.Length
        /// bytes have come back through data-response notifications, then copies them into answer.
        /// Failures surface as TaltalinProgrammingServiceException, and any other exception is
        /// wrapped with the UnknownError code.
        /// </summary>
        public async Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0)
        {
            try
            {
                SanityCheck();
                ExpectedAnswerLength = answer.Length;
                // Buffer and completion source are reset before the write, so notifications that
                // arrive while the frame is still being written count toward this answer.
                _dataTxInputBuffer.Clear();
                _tsReadData = new TaskCompletionSource<byte[]>();
                if (transceiveTimeout > 0)
                {
                    _iicSendFrameTimeoutMs = transceiveTimeout;
                }

                await WriteWholeFrameFromCxxToHearingAid(request);

                // With no answer expected the method returns right after writing and leaves
                // _tsReadData incomplete.
                if (ExpectedAnswerLength == 0)
                {
                    _logger.Log(new LogMessage("IICSendFrame: no answer expected"));
                    return;
                }

                using (var cancelToken = new CancellationTokenSource(TimeSpan.FromMilliseconds(_iicSendFrameTimeoutMs)))
                {
                    // If the timer fires after the answer has already arrived, nothing happens.
                    // Otherwise the error code tells a dropped connection apart from a plain
                    // timeout, and awaiting the task below rethrows that exception.
                    cancelToken.Token.Register(() =>
                    {
                        if (_tsReadData.Task.IsCompleted)
                        {
                            return;
                        }

                        var exception = _hearingAid.State == DeviceState.Disconnected
                            ? new TaltalinProgrammingServiceException(CloudProErrorCode.HearingAidNotConnected,
                                "I2CSendFrame: HI got disconnected")
                            : new TaltalinProgrammingServiceException(CloudProErrorCode.BleCommunicationError,
                                "I2CSendFrame: Timeout occured");
                        _tsReadData.TrySetException(exception);
                        _logger.Log(new LogMessage(exception.Message, LogMessageType.Error));
                    });

                    await _tsReadData.Task;
                }

                var answerDataFromHeadset = _tsReadData.Task.Result;
                // The handler completes only once the buffer holds at least ExpectedAnswerLength
                // bytes, so any surplus bytes beyond the caller's array are dropped here.
                Array.Copy(answerDataFromHeadset, answer, Math.Min(answerDataFromHeadset.Length, ExpectedAnswerLength));

                _logger.Log(new LogMessage($"IICSendFrame answer length is {answer.Length}",
                    $"Data: {BitConverter.ToString(answer)}"));
            }
            catch (Exception ex)
            {
                _logger.Log(new LogMessage($"Error in IICSendFrame for HI {_hearingAid.Id}",
                    ex.Message, LogMessageType.Error));
                // Errors that already carry a specific code pass through unchanged; anything else
                // becomes UnknownError with the original as inner exception.
                if (ex is TaltalinProgrammingServiceException)
                {
                    throw;
                }
                throw new TaltalinProgrammingServiceException(CloudProErrorCode.UnknownError, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends a control command to headset by sending the code and the optional parameters to transmit characteristic
        /// and waits for responsed received by response characteristic.
        /// </summary>
        /// <param name="command">The command to be sent</param>
        /// <param name="parameter">The parameter of the command</param>
        /// <returns>true if command execution successfully</returns>
        protected async Task<bool> SendControlCommand(ControlCommand command, byte[] parameter = null)
        {
            _controlResponseSuccess = false;

            // A timeout completes the response task with an empty array rather than an exception,
            // so the method returns false instead of throwing.
            using (var cancelToken = new CancellationTokenSource(_sendControlCommandTimeoutMs))
            {
                cancelToken.Token.Register(() =>
                {
                    // Substring(24, 12) takes the last twelve characters of the 36-character
                    // default GUID string.
                    _logger.Log(new LogMessage($"Timeout: Send control command {command} [{_hearingAid.Id.ToString().Substring(24, 12)}]",
                        LogMessageType.Error));
                    _tsControlResponse.TrySetResult(new byte[0]);
                });

                // Create a new completion source which is completed by the control response handler
                _tsControlResponse = new TaskCompletionSource<byte[]>();

                // The wire layout is the command code byte followed by the raw parameter bytes.
                // For example, ConnectionParameterUpdate with 16, 24, 0, 30 is written as 08 10 18
                // 00 1E.
                List<byte> data = new List<byte>
                {
                    (byte)command
                };

                if (parameter != null)
                {
                    data.AddRange(parameter);
                }

                // Recorded before the write so that the control-response handler, which may fire
                // as soon as the device answers, compares against this command.
                _lastSentCommand = command;
                _logger.Log(new LogMessage($"{command} [{_hearingAid.Id.ToString().Substring(24, 12)}]", LogMessageType.Information));
                await ControlTransmit.WriteAsync(data.ToArray());
                // Completes either from ControlResponseOnValueUpdated or from the timeout
                // callback; only the handler can set _controlResponseSuccess to true.
                await _tsControlResponse.Task;
            }

            return _controlResponseSuccess;
        }

        /// <summary>
        /// Sends the command to hearing device to switch the connection performance settings
        /// </summary>
        /// <param name="minConnInterval">minimal connection interval</param>
        /// <param name="maxConnInterval">maximum connection interval</param>
        /// <param name="slaveLatency">Slave latency</param>
        /// <param name="supervisionTimeout">Supervision timeout</param>
        /// <returns>True if the parameters are applied successfully</returns>
        protected async Task<bool> SendConnectionPerformanceSetting(byte minConnInterval, byte maxConnInterval, byte slaveLatency, byte supervisionTimeout)
        {
            // The four bytes go out after the ConnectionParameterUpdate code in the order min
            // interval, max interval, slave latency, supervision timeout.
            bool success = await SendControlCommand(ControlCommand.ConnectionParameterUpdate, new[] { minConnInterval, maxConnInterval, slaveLatency, supervisionTimeout });

            if (!success)
            {
                _logger.Log(new LogMessage($"Could not apply connection parameter settings Min:{minConnInterval}, Max:{maxConnInterval}, Slave:{slaveLatency}, Supervison:{supervisionTimeout}", LogMessageType.Error));
                return false;
            }
            return true;
        }

        private async Task<bool> PrepareHiForProgrammingAsync(byte[] programmerId)
        {
            // A previous successful Init on this instance leaves the flag set, so negotiation is
            // skipped.
            if (_hiInHighPerformanceMode)
            {
                // Hi is in programming mode already (e.g. App was killed without 'StopProgramming' and restartted again.)
                return true;
            }

            bool success = await StartProgrammingMode(programmerId);
            if (!success)
            {
                // When StartProgramming is refused, an all-zero connection-parameter command
                // serves as a probe. If the device accepts it, the device is taken to be in
                // high-performance mode already, and only the connection settings and package size
                // are refreshed.
                bool alreadyInHighPerformanceMode = await SendConnectionPerformanceSetting(0, 0, 0, 0);
                if (alreadyInHighPerformanceMode)
                {
                    _logger.Log(new LogMessage(
                        "HI already in HighPerformanceMode, sending ApplyHighPerformanceModeSettings now."));
                    _hiInHighPerformanceMode = await UpdateConnectionPerformanceSettings();
                    return _hiInHighPerformanceMode;
                }

                // Neither route worked, so programming mode is ended on the device and Init
                // reports false.
                await SendControlCommand(ControlCommand.StopProgramming);
                _hiInHighPerformanceMode = false;
                return false;
            }

            // Short pause between the accepted StartProgramming and the next command.
            await Task.Delay(100);

            bool success1 = await StartHighPerformanceMode();
            if (success1)
            {
                // Connection settings are applied only after high-performance mode was
                // acknowledged, and both must succeed for the flag to be set.
                success1 = await UpdateConnectionPerformanceSettings();
            }

            _hiInHighPerformanceMode = success1;

            return _hiInHighPerformanceMode;
        }

        private async Task<bool> StartProgrammingMode(byte[] programmerId)
        {
            var param = BitConverter.ToString(programmerId);
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "START", new Dictionary<string, string>() { { "Param", $"{param}" } });

            var result = await SendControlCommand(ControlCommand.StartProgramming, programmerId);

            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END", new Dictionary<string, string>() { { "Result", $"{result}" } });

            return result;
        }

        private async Task<bool> StartHighPerformanceMode()
        {
            // D7 only:
            // The central requires an encrypted link for sending of commands.
            // On the D7 devices the initial connection does not contain an encrypted link and Android does not
            // automatically sends the 'Bond-Request' in this case. Therefore we have to use this hack to trigger
            // the bonding.
            await _deviceTypeInputCharacteristics.WriteAsync(new byte[] { 6 });
            // Gives the device a moment after the bonding-characteristic write before the control
            // command follows.
            await Task.Delay(100);

            bool success = await SendControlCommand(ControlCommand.StartHighPerformanceMode);
            if (success)
            {
                _logger.Log(new LogMessage("High Performance Mode started successfully."));
            }
            else
            {
                _logger.LogLocalAndAnalytics(new LogMessage("Could not start High Performance Mode", LogMessageType.Error));
            }

            return success;
        }

        private async Task<bool> UpdateConnectionPerformanceSettings()
        {
            // The subclass sequence runs first; on success, the last control response it received
            // supplies the package size.
            bool success = await ApplyHighPerformanceModeSettings();
            if (success)
            {
                GetPackageSizeFromResponse();
                return true;
            }

            _logger.Log(new LogMessage("ApplyHighPerformanceModeSettings failed."));

            // If the device rejected the settings, Android can still change the connection
            // interval itself. On other platforms this returns false and the whole update fails.
            bool retry = await UpdateConnectionIntervalOnAndroid(ConnectionInterval.High);
            if (retry)
            {
                // After the platform-side change, the package size is read by sending an all-zero
                // parameter command and taking its response.
                return await RefreshPackageSize();
            }

            return false;

        }

        private async Task<bool> UpdateConnectionIntervalOnAndroid(ConnectionInterval connectionInterval)
        {
            // Resolved on each call through the service locator to learn the running operating
            // system.
            var environmentInfoProvider = Locator.Current.Resolve<EnvironmentInfoProvider>();

            bool isAndroid = environmentInfoProvider.EnvironmentInformation.OperationSystem == OperationSystem.Android;

            if (!isAndroid)
            {
                return false;
            }

            // Wait 250ms before updating the connection interval to apply Android Workaround
            await Task.Delay(250);
            _logger.Log(new LogMessage($"Could not update parameters. BUT we use Android mechanism as fallback"));
            if (!_hearingAid.UpdateConnectionInterval(connectionInterval))
            {
                return false;
            }
            return true;
        }

        private async Task<bool> RefreshPackageSize()
        {
            // The all-zero command serves only to obtain a fresh control response carrying the
            // size byte.
            bool setting = await SendConnectionPerformanceSetting(0, 0, 0, 0);
            if (!setting)
            {
                return false;
            }
            GetPackageSizeFromResponse();
            return true;
        }

        private void GetPackageSizeFromResponse()
        {
            // Reads whatever response the most recent control command left in _tsControlResponse.
            // It must therefore run right after a successful connection-parameter command, before
            // any other command replaces that source.
            var blePackageSize = BlePackageSize;
            // The first response byte is treated as an MTU. Example: 120 gives 120 - 3 = 117,
            // capped at the subclass size. An empty response gives 0 - 3 = -3, which the setter
            // refuses, so the programming service fails to start.
            _defaultBlePackageSize = Math.Min(blePackageSize, _tsControlResponse.Task.Result.FirstOrDefault() - _bleHeaderSize);
            _logger.Log(new LogMessage($"Used package/MTU size: '{_defaultBlePackageSize}"));
        }

        private async Task WriteWholeFrameFromCxxToHearingAid(byte[] request)
        {
            _logger.Log(new LogMessage($"Start {nameof(WriteWholeFrameFromCxxToHearingAid)}"));
            int indexer = 0;
            // Splits the frame into consecutive slices of the package size. With 112 bytes and a
            // 250-byte request, bytes 0 to 111, 112 to 223 and 224 to 249 go out, and the loop
            // stops when 3 × 112 = 336 exceeds 250.
            while (indexer* _defaultBlePackageSize <= request.Length)
            {
                await WriteMtuSizedPackageToHearingAid(request.Skip(indexer++* _defaultBlePackageSize).Take(_defaultBlePackageSize).ToArray());
            }

            _logger.Log(new LogMessage($"Stop {nameof(WriteWholeFrameFromCxxToHearingAid)}"));
        }

        private async Task WriteMtuSizedPackageToHearingAid(byte[] request)
        {
            // Rejects slices larger than the current package size; the chunking loop above never
            // produces one while the size stays unchanged.
            if (request.Length > _defaultBlePackageSize)
            {
                throw new Exception("Can not write package larger than defined package size");
            }
            _logger.Log(new LogMessage($"Sent data to HI - Timeout: {_iicSendFrameTimeoutMs} - Length: {request.Length}" +
                                                        $" - Data: {BitConverter.ToString(request)}"));
            try
            {
                // Per default, WriteWithoutResponse is used. Otherwise we run into timeouts.
                // WriteWithResponse could be actively used when a change ins needed.
                if (!await DataTransmit.WriteAsync(request))
                {
                    // A false return from the write becomes a coded exception, so I2CSendFrame
                    // passes it on as BleCommunicationError instead of UnknownError.
                    throw new TaltalinProgrammingServiceException(CloudProErrorCode.BleCommunicationError, "Could not write package to HI");
                }
            }
            catch (Exception e)
            {
                // Write errors are logged and end the frame send, so the frame reports the failure.
                _logger.LogLocalAndAnalytics(new LogMessage("Error while " +nameof(WriteMtuSizedPackageToHearingAid),e.Message, LogMessageType.Error ), new Dictionary<string, string>() { { "Handled Exception type", e.GetType().ToString() } });
                throw;
            }
        }

        /// <summary>
        /// Requires the programming-mode flag through SanityCheck, then sends StopProgramming. The
        /// command result is only logged, and the flag stays set until Close.
        /// </summary>
        public async Task Stop()
        {
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "START");

            _logger.Log(new LogMessage("Received 'StopProgramming' command.",
                "After Sanity check command will be executed", LogMessageType.Information));
            SanityCheck();

            var result = await SendControlCommand(ControlCommand.StopProgramming);
            
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END", new Dictionary<string, string>() { { "Result", $"{result}" } });
        }

        /// <summary>
        /// Close communication but do not release all resources
        /// </summary>
        public void Close()
        {
            // Clears local state and detaches both notification handlers. Errors are swallowed so
            // that Close can still run when the device is already gone.
            try
            {
                _dataTxInputBuffer?.Clear();
                // From here on, SanityCheck rejects frames until Init runs again.
                _hiInHighPerformanceMode = false;

                if (ControlResponse != null)
                {
                    ControlResponse.ValueUpdated -= ControlResponseOnValueUpdated;
                }

                if (DataResponse != null)
                {
                    DataResponse.ValueUpdated -= DataResponseOnValueUpdated;
                }
            }
            catch (Exception)
            {
                // Catched because when iOS app is closed or hearing device is out of Range
            }

            _logger.Log(new LogMessage("TaltalinProgrammingServices terminated.", LogMessageType.Information));
        }

        #region Helper

        private void SanityCheck()
        {
            // Bluetooth availability is read from the global plugin instance, not from the
            // IBluetoothLE held by the factory.
            IBluetoothLE bluetoothAdapter = CrossBluetoothLE.Current;

            bool isBluetoothenabled = bluetoothAdapter.IsAvailable;
            if (!isBluetoothenabled)
            {
                throw new TaltalinProgrammingServiceException(CloudProErrorCode.BleAdapterNotAvailable, "Ble Adapter is OFF");
            }

            if (_hearingAid.State != DeviceState.Connected)
            {
                throw new TaltalinProgrammingServiceException(CloudProErrorCode.HearingAidNotConnected, "Device disconnected");
            }

            // The flag is only true after PrepareHiForProgrammingAsync succeeded, so frames and
            // Stop require a completed Init.
            if (!_hiInHighPerformanceMode)
            {
                throw new TaltalinProgrammingServiceException(CloudProErrorCode.BleCommunicationError, "We are not in programming mode.");
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// The bonding service is resolved first because StartHighPerformanceMode writes to its
        /// device-type input characteristic. The subclass then picks the programming
        /// characteristics, and handlers are attached before updates start so that no early
        /// notification is lost.
        /// </summary>
        private async Task SubscribeToServicesAndCharacteristicsAsync()
        {
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "START");
            var services = await _hearingAid.GetServiceAsync(TaltalinBondingServiceGuid);
            _bondingSvc = services;

            _deviceTypeInputCharacteristics = await _bondingSvc.GetCharacteristicAsync(DeviceTypeInputCharacteristics);
           
            var services1 = await _hearingAid.GetServiceAsync(TaltalinProgrammingServiceGuid);
            ProgrammingSvc = services1;

            await InitCharacteristics();
            
            ControlResponse.ValueUpdated += ControlResponseOnValueUpdated;
            await ControlResponse.StartUpdatesAsync();

            DataResponse.ValueUpdated += DataResponseOnValueUpdated;
            await DataResponse.StartUpdatesAsync();
            _logger.LogLocalAndAnalytics(nameof(TaltalinProgrammingService), "END");
        }

        private void ControlResponseOnValueUpdated(object sender,
            Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs characteristicUpdatedEventArgs)
        {
            // An empty notification completes the pending command as failed, with an empty
            // response.
            if (ControlResponse.Value == null || ControlResponse.Value.Length == 0)
            {
                _controlResponseSuccess = false;
                _tsControlResponse.TrySetResult(new byte[0]);
                return;
            }
            
            byte control = ControlResponse.Value.First();

            // Byte 0 carries the echoed command code in its upper seven bits and a failure flag in
            // bit 0. Example: after StartHighPerformanceMode (0x04), a response of 05 02 has bit 0
            // set, but the special case below treats code 0x02 as success, and 0x05 & 0xFE = 0x04
            // matches the sent command, so the result is true.
            var success = (control & 0x01) == 0;

            if (!success && _lastSentCommand == ControlCommand.StartHighPerformanceMode &&ControlResponse.Value.Length > 1 && ControlResponse.Value[1] == 0x02)
            {
                success = true;
                _logger.Log(new LogMessage("StartHighPerformanceMode: already in High Performance Mode.", LogMessageType.Information));
            }

            // A response whose code differs from the last sent command counts as failure even when
            // bit 0 is clear.
            var command = (control & 0xFE) == (int)_lastSentCommand;
            _controlResponseSuccess = success && command;
            // The caller receives only the bytes after the status byte, and
            // GetPackageSizeFromResponse reads the first of these.
            byte[] responseMessage = ControlResponse.Value.Skip(1).ToArray();
            var code = responseMessage.FirstOrDefault();
            _logger.Log(new LogMessage($"Control Response returns {_controlResponseSuccess}", $"Code: {code} Command: {_lastSentCommand}"));
            _tsControlResponse.TrySetResult(responseMessage);
        }

        private void DataResponseOnValueUpdated(object sender,
            Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs characteristicUpdatedEventArgs)
        {
            _logger.Log(new LogMessage($"HI data received  - Length: {DataResponse.Value?.Length}",
                $"for HI {_hearingAid.Id}"));

            // Notifications are appended in arrival order, so an answer spread over several
            // packages is reassembled in the buffer.
            if (DataResponse.Value != null)
            {
                _dataTxInputBuffer.AddRange(DataResponse.Value);
            }

            // Completes as soon as the expected byte count is reached. Later notifications still
            // land in the buffer but no longer change the completed task, and the next
            // I2CSendFrame clears them. With ExpectedAnswerLength of 0, any notification completes
            // the task.
            if (_dataTxInputBuffer.Count >= ExpectedAnswerLength)
            {
                _logger.Log(new LogMessage("HI data fully received", $"for HI {_hearingAid.Id}"));
                _tsReadData?.TrySetResult(_dataTxInputBuffer.ToArray());
            }
        }
        #endregion

        #region Inner Type

        /// <summary>
        /// All codes are even, which leaves bit 0 free for the failure flag that
        /// ControlResponseOnValueUpdated masks out with 0xFE.
        /// </summary>
        protected enum ControlCommand
        {
            StartProgramming = 0x00,
            StopProgramming = 0x02,
            StartHighPerformanceMode = 0x04,
            StopHighPerformanceMode = 0x06,
            ConnectionParameterUpdate = 0x08,
            ConnectionPriority = 0x0A,
        }
        #endregion
    }
}
