/*
 * Drives a hearing aid's programming service over BLE. It subscribes to the data and control
 * response characteristics, then opens a session with a fixed sequence of control requests:
 * version, start programming, a device type write, high performance mode, and platform-specific
 * connection intervals. Control requests go one at a time: each replaces the shared
 * TaskCompletionSource, writes the command, and waits until ControlResponseReceived or a
 * one-second timeout completes it. Responses update the session state, GATT version and MTU, and
 * CloseSession reads that state to choose its stop requests. SendRequest sends programming data in
 * package-sized writes, and replies reach the caller's data handler.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.ProgrammingService
{
    /// <summary>
    /// Holds one session with one hearing aid; InitConnection fetches the characteristics that
    /// SendRequest and SendControlRequest write to, so it has to run first.
    /// </summary>
    internal class ProgrammingConnection
    {
        /// <summary>
        /// Set true only after OpenSession succeeds, and set false after ExitConnection or after
        /// the phone disconnects during setup.
        /// </summary>
        public bool ProgrammingConnectionActive { get; set; }

        /// <summary>
        /// GATT version taken from the version info response; OpenSession reads its Major on
        /// Android to choose between the interval requests and the priority update.
        /// </summary>
        private Version _version;
        /// <summary>
        /// Session ID sent with the start programming request.
        /// </summary>
        private readonly byte[] _id;
        private ICharacteristic _dataRequestCharacteristic;
        /// <summary>
        /// Shared completion for the one control request in flight. SendControlRequest replaces it
        /// for each request. The response handler, the timeout callback and the disconnect handler
        /// all complete it with Try methods, so only the first of them takes effect.
        /// </summary>
        private TaskCompletionSource<ControlResponse> _tsControlResponse = new TaskCompletionSource<ControlResponse>();
        private ICharacteristic _controlRequestCharacteristic;
        private ICharacteristic _controlResponseCharacteristic;
        /// <summary>
        /// Starts at None and changes only in EvaluateControlResponse; CloseSession reads it to
        /// decide what to stop.
        /// </summary>
        private ProgrammingState _state = ProgrammingState.None;
        /// <summary>
        /// Last control command written; incoming responses are matched against it, and on iOS it
        /// decides whether a disconnect fails the pending request.
        /// </summary>
        private ControlCommands _sentControlCommand;
        /// <summary>
        /// Milliseconds to wait for a control response before the request resolves as GeneralError.
        /// </summary>
        private const int SendControlCommandTimeout = 1000;

        /// <summary>
        /// Caller's handler for data response notifications, kept so ExitConnection can unsubscribe
        /// the same delegate.
        /// </summary>
        private readonly EventHandler<CharacteristicChangeEventArgs> _dataChannelEventHandler;
        private readonly HearingAid _hearingAid;
        /// <summary>
        /// Token for the connection's lifetime, linked with each call's own token.
        /// </summary>
        private readonly CancellationToken _cancellationToken;
        private RuntimePlatform _platform;

        /// <summary>
        /// Registers the connection state handler at construction, so disconnects are watched
        /// before any request is sent.
        /// </summary>
        public ProgrammingConnection(EventHandler<CharacteristicChangeEventArgs> eventHandler, HearingAid hearingAid, byte[] id, CancellationToken token)
        {
            _hearingAid = hearingAid;
            _hearingAid.OnConnectionStateChanged += OnConnectionStateChange;
            _dataChannelEventHandler = eventHandler;
            _id = id;
            _cancellationToken = token;
        }

        /// <summary>
        /// On an iOS disconnect, the event is logged; if the last sent command was start high
        /// performance, parameter update or priority, the pending request fails with
        /// PhoneDisconnectedOnEnteringHighPerformanceMode. Other platforms and other states are
        /// ignored.
        /// </summary>
        private void OnConnectionStateChange(object sender, ConnectionState e)
        {
            if (_platform == RuntimePlatform.iOS && e == ConnectionState.Disconnected)
            {
                Log.Warning("Device is disconnected after entering HP mode [" + _hearingAid.DeviceInformation.Address + "]");

                switch (_sentControlCommand.GetCommandId())
                {
                    case ControlCommands.CommandId.StartHighPerformanceMode:
                    case ControlCommands.CommandId.ConnectionParameterUpdate:
                    case ControlCommands.CommandId.ConnectionPriority:
                        _tsControlResponse.TrySetException(new PhoneDisconnectedOnEnteringHighPerformanceMode());
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true both after a full open and when the phone disconnects during high
        /// performance setup, so callers must read ProgrammingConnectionActive to tell the two
        /// apart. False means a control step failed.
        /// </summary>
        public async Task<bool> InitConnection(RuntimePlatform platform, CancellationToken externalToken)
        {
            // Either the connection-wide token or the caller's token cancels the subscriptions and
            // the setup.
            var linkedCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(_cancellationToken, externalToken);

            try
            {
                // The subscriptions are made before OpenSession so that the first control response
                // cannot arrive unobserved.
                await _hearingAid.Subscribe(Characteristics.ProgrammingServiceDataRsp, _dataChannelEventHandler, linkedCancellationTokenSource.Token).ConfigureAwait(false);
                _dataRequestCharacteristic = await _hearingAid.GetICharacteristic(Characteristics.ProgrammingServiceDataReq).ConfigureAwait(false);

                await _hearingAid.Subscribe(Characteristics.ProgrammingServiceControlRsp, ControlResponseReceived, linkedCancellationTokenSource.Token).ConfigureAwait(false);
                _controlRequestCharacteristic = await _hearingAid.GetICharacteristic(Characteristics.ProgrammingServiceControlReq).ConfigureAwait(false);
                _controlResponseCharacteristic = await _hearingAid.GetICharacteristic(Characteristics.ProgrammingServiceControlRsp).ConfigureAwait(false);
            }
            catch (CharacteristicNotFoundException)
            {
                // Any missing programming characteristic is taken to mean the device lacks the
                // service.
                throw new ProgrammingNotSupported();
            }

            try
            {
                if (!await OpenSession(platform, linkedCancellationTokenSource.Token).ConfigureAwait(false))
                {
                    return false;
                }

                ProgrammingConnectionActive = true;
                return true;
            }
            catch (PhoneDisconnectedOnEnteringHighPerformanceMode ex)
            {
                // The disconnect is logged here and not passed on to the caller.
                Log.Warning(ex.Message + " [" + _hearingAid.DeviceInformation.Address + "]");
                ProgrammingConnectionActive = false;
                return true;
            }
        }

        /// <summary>
        /// Each step must return Success before the next one is sent; any other response returns
        /// false. Only PhoneDisconnectedOnEnteringHighPerformanceMode escapes; every other
        /// exception is logged and becomes false.
        /// </summary>
        private async Task<bool> OpenSession(RuntimePlatform platform, CancellationToken token)
        {
            try
            {
                // Stored first because the timeout callback and the disconnect handler both branch
                // on it.
                _platform = platform;

                // Version comes first because the Android branch below reads _version.Major.
                if (await SendControlRequest(ControlCommands.GetVersionInfoRequest, token).ConfigureAwait(false) != ControlResponse.Success)
                {
                    return false;
                }

                if (await SendControlRequest(ControlCommands.StartProgrammingModeRequest(_id), token).ConfigureAwait(false) != ControlResponse.Success)
                {
                    return false;
                }

                try
                {
                    if (!await _hearingAid.Write(Characteristics.BondingServiceDeviceTypeInput, new byte[] { 0x06 }, token).ConfigureAwait(false))
                    {
                        return false;
                    }

                    await Task.Delay(100, token);
                }
                catch (CharacteristicNotFoundException)
                {
                    // A missing bonding service characteristic ends setup with false instead of
                    // ProgrammingNotSupported.
                    Log.Error("Bonding Service not available. [" + _hearingAid.DeviceInformation.Address + "]");
                    return false;
                }

                if (await SendControlRequest(ControlCommands.StartHighPerformanceModeRequest, token).ConfigureAwait(false) != ControlResponse.Success)
                {
                    return false;
                }

                switch (_platform)
                {
                    case RuntimePlatform.Android:
                        // Firmware with major version 1 gets three interval requests, from big to
                        // small; any other major version gets one priority request. For example, a
                        // version byte of 0x21 decodes to 2.1, so the priority path is taken.
                        if (_version.Major == 1)
                        {
                            if (await SendControlRequest(ControlCommands.RequestAndroidBigConnectionInterval, token).ConfigureAwait(false) != ControlResponse.Success)
                            {
                                return false;
                            }
                            if (await SendControlRequest(ControlCommands.RequestAndroidMediumConnectionInterval, token).ConfigureAwait(false) != ControlResponse.Success)
                            {
                                return false;
                            }
                            if (await SendControlRequest(ControlCommands.RequestAndroidSmallConnectionInterval, token).ConfigureAwait(false) != ControlResponse.Success)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (await SendControlRequest(ControlCommands.UpdateConnectionPriorityHigh, token).ConfigureAwait(false) != ControlResponse.Success)
                            {
                                return false;
                            }
                        }
                        break;

                    case RuntimePlatform.iOS:
                        // iOS sends a big and then a small interval request; platform values other
                        // than Android and iOS send nothing here and still return true.
                        if (await SendControlRequest(ControlCommands.RequestIOsBigConnectionInterval, token).ConfigureAwait(false) != ControlResponse.Success)
                        {
                            return false;
                        }
                        if (await SendControlRequest(ControlCommands.RequestIOsSmallConnectionInterval, token).ConfigureAwait(false) != ControlResponse.Success)
                        {
                            return false;
                        }
                        break;
                }

                return true;
            }

            catch (PhoneDisconnectedOnEnteringHighPerformanceMode)
            {
                // Rethrown so that InitConnection can report the disconnect instead of a plain
                // failure.
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Sends one control command and waits for its response. The wait has no cancellation of
        /// its own: it ends when ControlResponseReceived, the disconnect handler or the one-second
        /// timer completes the shared TaskCompletionSource. The token reaches only the write.
        /// </summary>
        private async Task<ControlResponse> SendControlRequest(ControlCommands controlCommand, CancellationToken token)
        {
            EvaluateControlRequest(controlCommand);

            // The timer starts at construction, so the one second is counted from here and
            // includes the write.
            using (var cancelToken = new CancellationTokenSource(SendControlCommandTimeout))
            {
                // On timeout, the iOS setup commands fail with
                // PhoneDisconnectedOnEnteringHighPerformanceMode. Because that exception is set
                // first, the TrySetResult that follows has no effect for them; every other command
                // resolves as GeneralError.
                cancelToken.Token.Register(() =>
                {
                    Log.Error(string.Format("Didn't receive control response in time: ID {0} [{1}]", controlCommand.GetCommandId(), _hearingAid.DeviceInformation.Address));

                    if (_platform == RuntimePlatform.iOS)
                    {
                        switch (controlCommand.GetCommandId())
                        {
                            case ControlCommands.CommandId.StartHighPerformanceMode:
                            case ControlCommands.CommandId.ConnectionParameterUpdate:
                            case ControlCommands.CommandId.ConnectionPriority:
                                _tsControlResponse.TrySetException(new PhoneDisconnectedOnEnteringHighPerformanceMode());
                                break;
                        }
                    }                    

                    _tsControlResponse.TrySetResult(ControlResponse.GeneralError);
                });

                // A new completion is created for each request, after the callback is registered;
                // the callback reads the field when it fires, so it completes this new instance.
                _tsControlResponse = new TaskCompletionSource<ControlResponse>();

                // Recorded before the write so the response handler can compare the echoed command
                // ID against it.
                _sentControlCommand = controlCommand;
                await _hearingAid.Write(_controlRequestCharacteristic, controlCommand.ToBytes(), token);
                // Throws here if the completion failed with an exception, and that exception
                // propagates to OpenSession.
                await _tsControlResponse.Task;
            }

            // The task has already completed, so reading Result does not block.
            return _tsControlResponse.Task.Result;
        }

        /// <summary>
        /// Only logs which command is about to be sent; command IDs not listed log nothing.
        /// </summary>
        private void EvaluateControlRequest(ControlCommands controlCommand)
        {
            switch (controlCommand.GetCommandId())
            {
                case ControlCommands.CommandId.StartProgramming:
                    Log.Message("Trying to start Programming Mode.  [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.StopProgramming:
                    Log.Message("Trying to stop Programming Mode.  [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.StartHighPerformanceMode:
                    Log.Message("Trying to start High Performance Mode.  [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.StopHighPerformanceMode:
                    Log.Message("Trying to stop High Performance Mode. [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.ConnectionParameterUpdate:
                    Log.Message("Trying to update Connection Parameters. [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.ConnectionPriority:
                    Log.Message("Trying to update Connection Priority. [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
                case ControlCommands.CommandId.VersionInfo:
                    Log.Message("Trying to read Version Info. [" + _hearingAid.DeviceInformation.Address + "]");
                    break;
            }
        }

        /// <summary>
        /// Reads the characteristic's current Value rather than the event arguments. An empty or
        /// missing value resolves the pending request as GeneralError.
        /// </summary>
        private void ControlResponseReceived(object sender, CharacteristicChangeEventArgs characteristicChangeEventArgs)
        {
            if (_controlResponseCharacteristic.Value == null || _controlResponseCharacteristic.Value.Length == 0)
            {
                _tsControlResponse.TrySetResult(ControlResponse.GeneralError);
                return;
            }

            var result = EvaluateControlResponse(_sentControlCommand, _controlResponseCharacteristic.Value);

            if (result == ControlResponse.UnexpectedCommandId)
            {
                return; // no TaskCompletionSource signaling -> a hanging control request will return GeneralError due to timeout
            }

            _tsControlResponse.TrySetResult(result);
        }
        
        /// <summary>
        /// Decodes a control response: the upper seven bits of the first byte echo the command ID,
        /// and bit 0 flags an error whose code is in the second byte. For example, a first byte of
        /// 0x05 with a second byte of 0x03 means command ID 0x04 with error
        /// HighPerformanceModeNotActive.
        /// </summary>
        private ControlResponse EvaluateControlResponse(ControlCommands requestedCommand, byte[] data)
        {
            // Clearing bit 0 removes the error flag, so an error response still matches its
            // command ID.
            var commandId = (ControlCommands.CommandId)(data[0] & 0xFE);

            if (requestedCommand.GetCommandId() != commandId)
            {
                Log.Warning(String.Format("Received Command Id {0} does not correspond with sent Command Id {1} - ignore! [{2}]", commandId, requestedCommand.GetCommandId(), _hearingAid.DeviceInformation.Address));
                return ControlResponse.UnexpectedCommandId;
            }

            // Two errors count as success because the device is already in the wanted state:
            // HighPerformanceModeActive in answer to a start request, and
            // HighPerformanceModeNotActive in answer to a stop. Error codes not listed fall
            // through to the success handling below.
            if ((data[0] & 0x01) != 0)
            {
                switch ((ErrorCode)data[1])
                {
                    case ErrorCode.ProgrammingModeActive:
                        Log.Error("Programming Mode is already active.  [" + _hearingAid.DeviceInformation.Address + "]");
                        _state = ProgrammingState.None;
                        return ControlResponse.ProgrammingModeAlreadyActive;

                    case ErrorCode.ProgrammingModeNotActive:
                        Log.Error("Programming Mode is not active.  [" + _hearingAid.DeviceInformation.Address + "]");
                        return ControlResponse.ProgrammingModeNotActive;

                    case ErrorCode.HighPerformanceModeActive:
                        Log.Error("High Performance Mode is already active.  [" + _hearingAid.DeviceInformation.Address + "]");
                        if (requestedCommand.GetCommandId() == ControlCommands.CommandId.StartHighPerformanceMode)
                        {
                            _state = ProgrammingState.InHighPerformanceMode;
                            return ControlResponse.Success;
                        }
                        return ControlResponse.HighPerformanceModeAlreadyActive;

                    case ErrorCode.HighPerformanceModeNotActive:
                        Log.Error("High Performance Mode is not active.  [" + _hearingAid.DeviceInformation.Address + "]");
                        if (requestedCommand.GetCommandId() == ControlCommands.CommandId.StopHighPerformanceMode)
                        {
                            _state = ProgrammingState.InProgrammingMode;
                            return ControlResponse.Success;
                        }
                        return ControlResponse.HighPerformanceModeNotActive;

                    case ErrorCode.TestModeActive:
                        Log.Error("Test Mode is already active. [" + _hearingAid.DeviceInformation.Address + "]");
                        return ControlResponse.TestModeAlreadyActive;

                    case ErrorCode.TestModeNotActive:
                        Log.Error("Test Mode is not active. [" + _hearingAid.DeviceInformation.Address + "]");
                        return ControlResponse.TestModeNotActive;

                    case ErrorCode.InvalidParameter:
                        Log.Error("Invalid Parameter. [" + _hearingAid.DeviceInformation.Address + "]");
                        // Adjustment for deprecated BLE firmware in HI 11.3
                        if (commandId == ControlCommands.CommandId.VersionInfo)
                        {
                            // Treating the version as 1.0 sends Android through the three-interval
                            // path.
                            _version = new Version("1.0");
                            return ControlResponse.Success;
                        }
                        return ControlResponse.InvalidParameter;

                    case ErrorCode.InternalError:
                        Log.Error("Received Error Code says Internal Error. [" + _hearingAid.DeviceInformation.Address + "]");
                        return ControlResponse.InternalError;
                }
            }

            // Each successful response updates the state, the MTU or the version. A command ID not
            // listed throws inside the notification path, and the pending request is not completed
            // there.
            switch (commandId)
            {
                case ControlCommands.CommandId.StartProgramming:
                    // Data bytes 1 to 6 are logged in hex as the six-byte session ID.
                    Log.Message(string.Format("Started Programming Service with ID {0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}  [{6}]", data[1], data[2], data[3], data[4], data[5], data[6], _hearingAid.DeviceInformation.Address));
                    _state = ProgrammingState.InProgrammingMode;
                    break;
                case ControlCommands.CommandId.StopProgramming:
                    Log.Message("Programming Mode stopped. [" + _hearingAid.DeviceInformation.Address + "]");
                    _state = ProgrammingState.None;
                    break;
                case ControlCommands.CommandId.StartHighPerformanceMode:
                    Log.Message("High Performance Mode started. [" + _hearingAid.DeviceInformation.Address + "]");
                    _state = ProgrammingState.InHighPerformanceMode;
                    break;
                case ControlCommands.CommandId.StopHighPerformanceMode:
                    Log.Message("High Performance Mode stopped. [" + _hearingAid.DeviceInformation.Address + "]");
                    _state = ProgrammingState.InProgrammingMode;
                    break;
                case ControlCommands.CommandId.ConnectionParameterUpdate:
                case ControlCommands.CommandId.ConnectionPriority:
                    // The MTU is the response's second byte, so it ranges from 0 to 255.
                    _hearingAid.Mtu = data[1] & 0xFF;
                    Log.Message(string.Format("MTU Size is {0} [{1}]", _hearingAid.Mtu, _hearingAid.DeviceInformation.Address));
                    break;
                case ControlCommands.CommandId.VersionInfo:
                    // The high nibble is the major and the low nibble the minor, so 0x12 gives
                    // version 1.2.
                    _version = new Version(((data[1] & 0xFF) >> 4) + "." + (data[1] & 0x0F));
                    Log.Message(string.Format("Version Info is {0} [{1}]", _version, _hearingAid.DeviceInformation.Address));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return ControlResponse.Success;
        }

        /// <summary>
        /// Writes programming data to the data request characteristic in chunks of BlePackageSize
        /// bytes. It returns false at the first failed write; chunks sent before that have already
        /// gone out.
        /// </summary>
        protected internal async Task<bool> SendRequest(byte[] data, CancellationToken token)
        {
            var linkedCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(_cancellationToken, token);
            int blePackageSize = _hearingAid.BlePackageSize;

            if (data.Length <= blePackageSize)
            {
                return await _hearingAid.Write(_dataRequestCharacteristic, data, linkedCancellationTokenSource.Token).ConfigureAwait(false);
            }

            // For example, 50 bytes with a package size of 20 gives ceiling(2.5) = 3 packets.
            var numPackets = (int)Math.Ceiling(data.Length / (float)blePackageSize);

            for (int i = 0; i < numPackets; ++i)
            {
                // Only the last packet takes the remainder, so the 50-byte example sends 20, 20
                // and 10 bytes.
                var tmpData = new byte[(i == (numPackets - 1)) ? data.Length - i * blePackageSize : blePackageSize];
                Array.Copy(data, i * blePackageSize, tmpData, 0, tmpData.Length);

                Log.Message($"Sending programming request ({i + 1}/{numPackets}) with length of {tmpData.Length}. [{_hearingAid.DeviceInformation.Address}]");

                if (!await _hearingAid.Write(_dataRequestCharacteristic, tmpData, linkedCancellationTokenSource.Token).ConfigureAwait(false))
                {
                    Log.Error("Failed to send programming request [" + _hearingAid.DeviceInformation.Address + "]");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Closes the session, then unsubscribes the control handler and then the data handler. If
        /// CloseSession fails, the subscriptions stay in place and ProgrammingConnectionActive is
        /// left unchanged. Exceptions are logged and return false.
        /// </summary>
        public async Task<bool> ExitConnection(CancellationToken externalToken = default(CancellationToken))
        {
            try
            {
                var linkedCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(_cancellationToken, externalToken);

                if (!await CloseSession(linkedCancellationTokenSource.Token).ConfigureAwait(false))
                {
                    return false;
                }

                await _hearingAid.Unsubscribe(Characteristics.ProgrammingServiceControlRsp, ControlResponseReceived, linkedCancellationTokenSource.Token).ConfigureAwait(false);
                await _hearingAid.Unsubscribe(Characteristics.ProgrammingServiceDataRsp, _dataChannelEventHandler, linkedCancellationTokenSource.Token).ConfigureAwait(false);

                ProgrammingConnectionActive = false;
                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// The two checks run in order against the live state. A successful stop of high
        /// performance mode sets the state to InProgrammingMode, so the second check then stops
        /// programming mode as well. From None, nothing is sent and true is returned.
        /// </summary>
        private async Task<bool> CloseSession(CancellationToken token)
        {
            try
            {
                if (_state == ProgrammingState.InHighPerformanceMode && (await SendControlRequest(ControlCommands.StopHighPerformanceModeRequest, token).ConfigureAwait(false)) != ControlResponse.Success)
                {
                    return false;
                }
                if (_state == ProgrammingState.InProgrammingMode && (await SendControlRequest(ControlCommands.StopProgrammingModeRequest, token).ConfigureAwait(false)) != ControlResponse.Success)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the data handler given at construction.
        /// </summary>
        protected internal EventHandler<CharacteristicChangeEventArgs> GetHandler()
        {
            return _dataChannelEventHandler;
        }

        /// <summary>
        /// Internal outcomes of a control request: GeneralError covers timeouts and empty
        /// responses, and UnexpectedCommandId marks a response for a different command.
        /// </summary>
        private enum ControlResponse
        {
            ProgrammingModeAlreadyActive,
            ProgrammingModeNotActive,
            HighPerformanceModeAlreadyActive,
            HighPerformanceModeNotActive,
            TestModeAlreadyActive,
            TestModeNotActive,
            InvalidParameter,
            InternalError,
            GeneralError,

            UnexpectedCommandId,
            Success
        }

        /// <summary>
        /// Values are cast from the response's second byte, so member order sets the wire codes,
        /// starting at 0; reordering the members changes the decoding.
        /// </summary>
        private enum ErrorCode
        {
            ProgrammingModeActive,
            ProgrammingModeNotActive,
            HighPerformanceModeActive,
            HighPerformanceModeNotActive,
            TestModeActive,
            TestModeNotActive,
            InvalidParameter,
            InternalError
        }

        /// <summary>
        /// OpenSession reaches InHighPerformanceMode by way of InProgrammingMode, and CloseSession
        /// steps back the same way.
        /// </summary>
        private enum ProgrammingState
        {
            InProgrammingMode,
            InHighPerformanceMode,
            None
        }
    }
}
