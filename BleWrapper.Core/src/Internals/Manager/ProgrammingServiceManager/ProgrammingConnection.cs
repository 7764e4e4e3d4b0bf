/*
 * Opens, runs and closes a programming session with one side of a hearing system over GATT
 * characteristics. Opening subscribes to control responses and sends a fixed series of control
 * commands one at a time. Each command waits on a shared completion source that the notification
 * handler completes. After that, the caller's handler is subscribed to data responses, and closing
 * reverses these steps. Open and close are serialized by a one-slot semaphore, while
 * connection-state events clear the active flag on disconnect and wake a pending reconnect wait.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.BondingService;
using BleWrapper.Core.Internals.GattServices.ProgrammingService;
using BleWrapper.Core.Internals.Models;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Models;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace BleWrapper.Core.Internals.Manager.ProgrammingServiceManager
{
    using ProgrammingService = BleWrapper.Core.Internals.GattServices.ProgrammingService.ProgrammingService;
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// One instance serves one hearing aid, the one for the given side. State is kept both in
    /// fields and in the aid's subscriptions, so ConnectionActive must match what has actually been
    /// subscribed.
    /// </summary>
    internal class ProgrammingConnection : IProgrammingConnection
    {
        private readonly IBleHearingSystemInternal _hearingSystem;
        private readonly Side _side;
        /// <summary>
        /// Set only from the version-info reply, or forced to 1.0 when that request gets an
        /// invalid-parameter error. The connection-parameter and stop steps read its Major part, so
        /// it must be set before them.
        /// </summary>
        private Version _taltalinProgrammingServiceVersion;
        private readonly byte[] _id;
        /// <summary>
        /// Records the command awaiting a reply, so ControlResponseReceived can match the incoming
        /// command id against it.
        /// </summary>
        private ControlCommands _lastSentControlCommand;
        private readonly IBleHearingAidInternal _hearingAid;
        /// <summary>
        /// Initial and maximum count are both 1, so only one open or close runs at a time.
        /// SendRequest does not take it.
        /// </summary>
        private readonly SemaphoreSlim _programmingSemaphoreSlim = new SemaphoreSlim(1, 1);
        private readonly OperatingSystem _operatingSystem;
        public IBleTrackHelper BleTrackHelper { get; }

        /// <summary>
        /// Moved forward optimistically when a request is sent (EvaluateControlRequest) and
        /// confirmed or reset when its reply arrives (EvaluateControlResponse).
        /// StoppingProgrammingServiceAsync uses it to decide which stop commands to send.
        /// </summary>
        private ProgrammingState State { get; set; } = ProgrammingState.None;

        /// <summary>
        /// Completion source for the one control request in flight. SendControlRequest replaces it
        /// per command and nulls it when done, and the handlers check for null to detect
        /// unsolicited replies.
        /// </summary>
        private TaskCompletionSource<ControlResponseCodes> _tsControlResponse =
            new TaskCompletionSource<ControlResponseCodes>();
        /// <summary>
        /// Non-null only while WaitForHearingAidToReconnect is running. OnConnectionStateChanged
        /// completes it when the aid becomes ready.
        /// </summary>
        private TaskCompletionSource<bool> _reconnectionTaskCompletionSource;

        public bool ConnectionActive { get; set; }

        /// <summary>
        /// True after a successful open and set false at the start of any close attempt or before a
        /// reconnect wait. It is never cleared by a disconnect.
        /// </summary>
        public bool MustReopenProgrammingConnection { get; set; }

        /// <summary>
        /// The handler that owns the current session. Open and close compare callers against it to
        /// stop one client from taking over or ending another's session.
        /// </summary>
        public EventHandler<CharacteristicEventArgs> DataResponseHandler { get; private set; }

        public ProgrammingConnection(IBleHearingSystemInternal hearingSystem, Side side, IEnvironmentInfoProvider environmentInfoProvider = null, IBleTrackHelper bleTrackHelper = null)
        {
            _hearingSystem = hearingSystem;
            _side = side;
            _hearingAid = hearingSystem.GetHearingAidInternal(side);
            _hearingAid.ConnectionStateChanged += OnConnectionStateChanged;
            // This id is sent inside the start-programming-mode request.
            _id = Options.RandomId;
            // An injected provider wins; otherwise the operating system comes from the
            // locator-resolved provider and picks the connection-parameter commands later.
            _operatingSystem = environmentInfoProvider?.EnvironmentInformation?.OperationSystem ??
                               BasicLocator.CurrentBasic.Resolve<IEnvironmentInfoProvider>()
                                   .EnvironmentInformation.OperationSystem;

            BleTrackHelper = bleTrackHelper ?? BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
        }

        /// <summary>
        /// Returns false when a subscription fails and true when the session is open or already
        /// owned by the same handler. Other failures are logged, tracked and rethrown.
        /// </summary>
        public async Task<bool> OpenConnectionAsync(EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // Taken outside the try so that a cancelled wait does not release a slot it never
            // acquired.
            await WaitProgrammingSemaphore(cancellationToken);

            try
            {
                ThrowIfNotSupported();
                ThrowIfNotConnected();

                // A repeat open by the current owner succeeds without resending anything, while a
                // different handler gets ProgrammingAlreadyActiveException.
                if (ConnectionActive)
                {
                    ThrowIfAlreadyActive(programmingResponseHandler);
                    return true;
                }

                Log.Message("Opening programming connection.", _hearingAid.ToString());

                // At most two attempts are made. A retry happens only after a phone-disconnect
                // timeout followed by a successful reconnect. If the second attempt also times out
                // and the aid reconnects, the loop ends and the BleWrapperException below is
                // thrown.
                for (var i = 0; i < 2; i++)
                {
                    // The control-response subscription must exist before any control command is
                    // written, or replies would be missed and each command would time out.
                    var success = await _hearingAid.SubscribeAsync(ControlResponse.Characteristic, ControlResponseReceived, cancellationToken);
                    if (!success)
                    {
                        return false;
                    }

                    try
                    {
                        await StartProgrammingServiceAsync(cancellationToken);
                    }
                    catch (PhoneDisconnectedOnEnteringHighPerformanceModeException e)
                    {
                        Log.Message(e.Message, _hearingAid.ToString());

                        // Cleared so nothing tries to reopen the session while this method is
                        // itself reconnecting and retrying.
                        MustReopenProgrammingConnection = false;

                        // A false result comes from cancellation, so the cancellation is thrown
                        // first; only if the token was not cancelled does the reconnect failure
                        // become a BleWrapperException.
                        var connected = await WaitForHearingAidToReconnect(cancellationToken);
                        if (!connected)
                        {
                            cancellationToken.ThrowIfCancellationRequested();
                            throw new BleWrapperException("Hearing aid could not be reconnected.");
                        }
                        else
                        {
                            // Starts the next attempt, which subscribes to control responses again
                            // and resends every start command from version info onward.
                            continue;
                        }
                    }

                    // Data responses are subscribed only after the whole start sequence succeeds,
                    // so the caller's handler never sees data from a half-started session.
                    success = await _hearingAid.SubscribeAsync(DataResponse.Characteristic, programmingResponseHandler, cancellationToken);
                    if (!success)
                    {
                        return false;
                    }

                    // These three are set together only on full success; any earlier exit leaves
                    // them unchanged.
                    ConnectionActive = true;
                    DataResponseHandler = programmingResponseHandler;
                    MustReopenProgrammingConnection = true;
                    Log.Message("Opened programming connection.", _hearingAid.ToString());
                    return true;
                }

                // Reached only when both attempts ended with a reconnect after a high-performance
                // or connection-parameter timeout.
                throw new BleWrapperException("No able to open programming service.");
            }
            catch (Exception e)
            {
                Log.Exception(e, tag: _hearingAid.ToString());
                // Tracking is started without waiting for it, so the original exception is
                // rethrown at once.
                BleTrackHelper.TrackProgrammingConnectionEvent(_hearingAid.BleDevice,"Open",ConnectionActive,e.Message,cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                ReleaseProgrammingSemaphore();
            }
        }

        /// <summary>
        /// A disconnect clears ConnectionActive, so SendRequest and close then throw
        /// ProgrammingNotActiveException. Ready-for-use completes a running reconnect wait; with no
        /// wait running, the null-conditional call does nothing.
        /// </summary>
        private void OnConnectionStateChanged(object sender, ConnectionState e)
        {
            if (e == ConnectionState.Disconnected)
            {
                ConnectionActive = false;
            }
            if (e == ConnectionState.ReadyForUse)
            {
                _reconnectionTaskCompletionSource?.TrySetResult(true);
            }
        }

        /// <summary>
        /// Returns true as soon as the aid reports ReadyForUse and false when the token is
        /// cancelled.
        /// </summary>
        private async Task<bool> WaitForHearingAidToReconnect(CancellationToken cancellationToken)
        {
            try
            {
                // The source is created before the state check, so a ReadyForUse event arriving
                // between the check and the await still completes it.
                _reconnectionTaskCompletionSource = new TaskCompletionSource<bool>();

                // An aid that is already ready needs no event; the finally block still clears the
                // field.
                if (_hearingAid.ConnectionState == ConnectionState.ReadyForUse)
                {
                    return true;
                }

                // Cancellation completes the wait with false instead of throwing. The registration
                // is not disposed, so a later cancellation only touches this call's own source,
                // which is already completed by then.
                var reconnectionSource = _reconnectionTaskCompletionSource;
                cancellationToken.Register(() => reconnectionSource.TrySetResult(false));

                Log.Message("Programming Connection: Waiting for reconnection.", _hearingAid.ToString());
                var isReady = await _reconnectionTaskCompletionSource.Task;
                Log.Message($"Programming Connection: {(isReady ? "Connected" : "Not Connected")}.", _hearingAid.ToString());

                return isReady;
            }
            finally
            {
                // Clearing the field makes later ReadyForUse events ignored until the next wait.
                _reconnectionTaskCompletionSource = null;
            }
        }

        /// <summary>
        /// Handlers are compared with delegate equality, so the same method on the same target
        /// counts as the owner even if a new delegate instance is passed.
        /// </summary>
        private void ThrowIfAlreadyActive(EventHandler<CharacteristicEventArgs> programmingResponseHandler)
        {
            if (IsSameHandler(programmingResponseHandler))
            {
                return;
            }

            Log.Error($"{programmingResponseHandler.Target} cannot start programming service as {DataResponseHandler.Target} already started SPS.", _hearingAid.ToString());
            throw new ProgrammingAlreadyActiveException();
        }

        /// <summary>
        /// Checked before any subscription so that an unconnected aid fails fast with
        /// PeripheralNotConnectedException.
        /// </summary>
        private void ThrowIfNotConnected()
        {
            if (_hearingAid.BleDevice.IsConnected)
            {
                return;
            }

            Log.Error("Cannot start SPS as hearing aid is not connected.", _hearingAid.ToString());
            throw new PeripheralNotConnectedException();
        }

        /// <summary>
        /// Aids without the programming service are rejected before any GATT traffic.
        /// </summary>
        private void ThrowIfNotSupported()
        {
            if (_hearingAid.BleDevice.HasServiceAsync(ProgrammingService.Service))
            {
                return;
            }

            Log.Error("Hearing Aid does not support SPS.", _hearingAid.ToString());
            throw new ProgrammingNotSupportedException();
        }

        /// <summary>
        /// Runs the same checks as open, but inside the try, so every failure is also tracked. Only
        /// the handler that opened the session may close it.
        /// </summary>
        public async Task<bool> CloseConnectionAsync(EventHandler<CharacteristicEventArgs> handler, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Cleared before the semaphore and the checks, so even a failed or cancelled close
            // stops any reopen.
            MustReopenProgrammingConnection = false;

            cancellationToken.ThrowIfCancellationRequested();

            await WaitProgrammingSemaphore(cancellationToken);

            try
            {
                if (!ConnectionActive)
                {
                    throw new ProgrammingNotActiveException();
                }

                if (!_hearingAid.BleDevice.IsConnected)
                {
                    throw new PeripheralNotConnectedException();
                }

                if (!_hearingAid.BleDevice.HasServiceAsync(ProgrammingService.Service))
                {
                    throw new ProgrammingNotSupportedException();
                }

                // Any other handler gets NotAllowedToStopAnotherProgrammingSessionException, and
                // the session stays active.
                if (!IsSameHandler(handler))
                {
                    throw new NotAllowedToStopAnotherProgrammingSessionException();
                }

                Log.Message("Closing programming connection.", _hearingAid.ToString());

                // When stopping hits the leaving-high-performance timeout, both unsubscribe calls
                // are skipped, yet the session is still marked inactive below.
                try
                {
                    await StoppingProgrammingServiceAsync(cancellationToken);
                    await _hearingAid.UnsubscribeAsync(ControlResponse.Characteristic,ControlResponseReceived, cancellationToken);
                    await _hearingAid.UnsubscribeAsync(DataResponse.Characteristic, DataResponseHandler, cancellationToken);
                }
                catch (PhoneDisconnectedOnLeavingHighPerformanceModeException e)
                {
                    Log.Message(e.Message, _hearingAid.ToString());
                    // ignore as it cannot be fixed on this function on a running 109-5 hearing aid
                }
                
                // Reached after a normal stop or the tolerated disconnect, so the method returns
                // true in both cases.
                ConnectionActive = false;
                Log.Message("Closed programming connection.", _hearingAid.ToString());
                return true;
            }
            catch (Exception e)
            {
                BleTrackHelper.TrackProgrammingConnectionEvent(_hearingAid.BleDevice,"Close",ConnectionActive,e.Message,cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                ReleaseProgrammingSemaphore();
            }
        }

        /// <summary>
        /// Writes to the data-request characteristic without taking the semaphore. Only the active
        /// flag is checked, so it may run alongside a close.
        /// </summary>
        public async Task<bool> SendRequest(byte[] data, CancellationToken token)
        {
            if (!ConnectionActive)
            {
                throw new ProgrammingNotActiveException();
            }

            // Payloads up to the package size go out in a single write, and the write's own result
            // is returned.
            var size = _hearingAid.BleDevice.BlePackageSize;
            if (data.Length <= size)
            {                
                return await _hearingAid.WriteAsync(DataRequest.Characteristic, data, token);
            }
            
            // Float division rounds up. For example, 50 bytes with a package size of 20 gives
            // ceil(2.5) = 3 packets of 20, 20 and 10 bytes.
            var numPackets = (int) Math.Ceiling(data.Length / (float) size);
            for (var i = 0; i < numPackets; i++)
            {
                // The last packet takes only the remainder: 50 - 2*20 = 10 bytes in the example
                // above.
                var tempData = new byte[Math.Min(size, data.Length - i * size)];
                Array.Copy(data, i * size, tempData, 0, tempData.Length);
                if (!await _hearingAid.WriteAsync(DataRequest.Characteristic, tempData, token))
                {
                    Log.Error("Failed to send programming request", _hearingAid.ToString());
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Delegate equality compares target and method, so it is false when no session handler is
        /// stored yet.
        /// </summary>
        private bool IsSameHandler(EventHandler<CharacteristicEventArgs> handler)
        {
            return handler.Equals(DataResponseHandler);
        }

        /// <summary>
        /// The order is required. The version reply sets _taltalinProgrammingServiceVersion, which
        /// RequestConnectionParameters reads, so VersionInfoRequest must run first. The high
        /// performance and connection parameter steps come last because their timeouts are read as
        /// a phone disconnect.
        /// </summary>
        private async Task StartProgrammingServiceAsync(CancellationToken token)
        {
            try
            {
                Log.Message("Starting programming service.", _hearingAid.ToString());                
                await SendControlRequest(ControlCommands.VersionInfoRequest, token);
                await SendControlRequest(ControlCommands.StartProgrammingModeRequest(_id), token);
                await SetDeviceTypeAsync(token);
                await SendControlRequest(ControlCommands.StartHighPerformanceModeRequest, token);
                await RequestConnectionParameters(token);                
                Log.Message("Started programming service.", _hearingAid.ToString());
            }
            catch (PhoneDisconnectedOnEnteringHighPerformanceModeException)
            {
                // This exception propagates untracked so OpenConnectionAsync can wait for
                // reconnection and retry; every other failure is tracked here first.
                throw;
            }
            catch (Exception e)
            {
                BleTrackHelper.TrackProgrammingConnectionEvent(_hearingAid.BleDevice,"Start",ConnectionActive,e.Message,token).AsFireAndForget();
                throw;
            }
        }

        /// <summary>
        /// Runs after the high-performance request, and on Android needs the service version.
        /// Operating systems other than Android and iOS send nothing here.
        /// </summary>
        private async Task RequestConnectionParameters(CancellationToken token)
        {
            switch (_operatingSystem)
            {
                case OperatingSystem.Android:
                    // Major version 1 (also forced when version info is rejected) uses three
                    // interval steps, big, medium then small. Any other major version sends a
                    // single high-priority request.
                    if (_taltalinProgrammingServiceVersion.Major == 1)
                    {
                        // Big Connection Interval
                        await SendControlRequest(ControlCommands.AndroidBigConnectionIntervalRequest, token);
                        // Medium Connection Interval
                        await SendControlRequest(ControlCommands.AndroidMediumConnectionIntervalRequest, token);
                        // Small Connection Interval
                        await SendControlRequest(ControlCommands.AndroidSmallConnectionIntervalRequest, token);
                    }
                    else
                    {
                        await SendControlRequest(ControlCommands.ConnectionPriorityUpdateHighRequest, token);
                    }
                    break;
                // iOS sends the same kind of steps without the medium one, regardless of version.
                case OperatingSystem.Ios:
                    // Big Connection Interval
                    await SendControlRequest(ControlCommands.IOsBigConnectionIntervalRequest, token);
                    // Small Connection Interval
                    await SendControlRequest(ControlCommands.IOsSmallConnectionIntervalRequest, token);
                    break;
            }
        }

        /// <summary>
        /// Only for platforms D169 and X109; for other platforms this step sends nothing and
        /// returns at once.
        /// </summary>
        private async Task SetDeviceTypeAsync(CancellationToken token)
        {
            var platform =
                await _hearingSystem.PlatformManager.GetPlatformAsync(_side, token);
            if (platform == Platform.D169 || platform == Platform.X109)
            {
                token.ThrowIfCancellationRequested();
                // A write failure aborts the start sequence with OperationFailedException, which
                // StartProgrammingServiceAsync tracks and rethrows.
                var buffer = new byte[] {06};
                if (!await _hearingAid.WriteAsync(DeviceTypeInput.Characteristic, buffer, token))
                {
                    throw new OperationFailedException("Setting device type failed.");
                }

                // The pause happens only after a successful write and can be cut short by the
                // token.
                await Task.Delay(100, token);
            }
        }

        /// <summary>
        /// Sends one control command and waits for its matching reply or a timeout. It throws when
        /// the reply is not Success. The shared fields allow only one call in flight, so calls must
        /// be sequential.
        /// </summary>
        private async Task SendControlRequest(ControlCommands controlCommand, CancellationToken token)
        {
            CancellationTokenRegistration registration = default(CancellationTokenRegistration);
            token.ThrowIfCancellationRequested();
            
            // Both fields must be set before the write: a reply can arrive before WriteAsync
            // returns.
            _lastSentControlCommand = controlCommand;
            // A fresh source per command keeps a late reply to an earlier command from completing
            // this one.
            _tsControlResponse = new TaskCompletionSource<ControlResponseCodes>();
            EvaluateControlRequest(controlCommand);

            // This token only drives the timeout callback; the caller's token cancels the write
            // but not the wait for a reply.
            using (var cts = new CancellationTokenSource(Options.ControlCommandTimeout))
            {
                try
                {
                    // When the timer fires, the pending source is failed with an exception chosen
                    // by command type. This is how the await below ends when no reply comes.
                    registration = cts.Token.Register(() => OnControlResponseExceededTimeout(controlCommand));

                    await _hearingAid.WriteAsync(ControlRequest.Characteristic, controlCommand.ToBytes(), token);

                    // Awaiting a faulted source rethrows its exception here, for example the
                    // phone-disconnect exceptions raised by the timeout callback.
                    await _tsControlResponse.Task;

                    if (_tsControlResponse.Task.IsFaulted)
                    {
                        throw _tsControlResponse.Task.Exception?.InnerException ?? _tsControlResponse.Task.Exception;
                    }

                    // Example: a reply with the error bit and an internal-error code maps to
                    // InternalError, which becomes OperationFailedException here.
                    if (_tsControlResponse.Task.Result != ControlResponseCodes.Success)
                    {
                        throw new OperationFailedException($"Taltalin Programming Service Error: {_tsControlResponse.Task.Result}");
                    }
                }
                finally
                {
                    registration.Dispose();
                    // Nulling the source marks that no reply is expected, so late notifications
                    // and timer callbacks are logged and ignored.
                    _tsControlResponse = null;
                }
            }
        }

        /// <summary>
        /// Runs on the timeout token's callback. On a timeout, the high-performance and
        /// connection-parameter commands (entering) and both stop commands (leaving) surface as
        /// phone-disconnect exceptions; anything else is an OperationExceededTimeoutException.
        /// </summary>
        private void OnControlResponseExceededTimeout(ControlCommands controlCommand)
        {
            // The source is null once SendControlRequest has finished, so a timer firing after
            // completion does nothing.
            if (_tsControlResponse == null)
            {
                Log.Message("We are not expecting a control response. So don't cancel anything.", _hearingAid.ToString());
                return;
            }

            switch (controlCommand.GetCommandId())
            {
                case ControlCommands.CommandId.StartHighPerformanceMode:
                case ControlCommands.CommandId.ConnectionParameterUpdate:
                case ControlCommands.CommandId.ConnectionPriority:
                    _tsControlResponse?.TrySetException(new PhoneDisconnectedOnEnteringHighPerformanceModeException());
                    break;
                case ControlCommands.CommandId.StopProgramming:
                case ControlCommands.CommandId.StopHighPerformanceMode:
                    _tsControlResponse?.TrySetException(new PhoneDisconnectedOnLeavingHighPerformanceModeException());
                    break;
                default:
                    // Only this default case logs a warning; the disconnect cases leave logging to
                    // the catch blocks in open and close.
                    var e = new OperationExceededTimeoutException($"Send control request ({controlCommand.GetCommandId()})");
                    Log.Warning(e.ToString(), _hearingAid.ToString());
                    _tsControlResponse?.TrySetException(e);
                    break;
            }
        }

        /// <summary>
        /// Runs before the write. Apart from logging, it changes only State, and only for the two
        /// high-performance commands.
        /// </summary>
        private void EvaluateControlRequest(ControlCommands controlCommand)
        {
            switch (controlCommand.GetCommandId())
            {
                case ControlCommands.CommandId.StartProgramming:
                    Log.Message("Starting Programming Mode. ", _hearingAid.ToString());
                    break;
                case ControlCommands.CommandId.StopProgramming:
                    Log.Message("Stopping Programming Mode. ", _hearingAid.ToString());
                    break;
                case ControlCommands.CommandId.StartHighPerformanceMode:
                    Log.Message("Starting High Performance Mode. ", _hearingAid.ToString());
                    // Set on send, so State says high performance even if no reply arrives. A
                    // later close will then send the stop-high-performance command when the
                    // version allows it.
                    State = ProgrammingState.InHighPerformanceMode;
                    break;
                case ControlCommands.CommandId.StopHighPerformanceMode:
                    Log.Message("Stopping High Performance Mode. ", _hearingAid.ToString());
                    State = ProgrammingState.InProgrammingMode;
                    break;
                case ControlCommands.CommandId.ConnectionParameterUpdate:
                    Log.Message("Updating Connection Parameters. ", _hearingAid.ToString());
                    break;
                case ControlCommands.CommandId.ConnectionPriority:
                    Log.Message("Updating Connection Priority. ", _hearingAid.ToString());
                    break;
                case ControlCommands.CommandId.VersionInfo:
                    Log.Message("Reading Version Info. ", _hearingAid.ToString());
                    break;
            }
        }

        /// <summary>
        /// Notification handler for control responses. Exceptions are logged and not passed back to
        /// the event source.
        /// </summary>
        private void ControlResponseReceived(object sender, CharacteristicEventArgs characteristicEventChangeEventArgs)
        {
            try
            {
                // An empty notification completes the pending request with GeneralError, which
                // SendControlRequest turns into OperationFailedException.
                if (characteristicEventChangeEventArgs.Data == null || characteristicEventChangeEventArgs.Data.Length == 0)
                {
                    Log.Warning("Empty notification", _hearingAid.ToString());
                    _tsControlResponse?.TrySetResult(ControlResponseCodes.GeneralError);
                    return;
                }

                // Non-empty data with no request pending is only logged.
                if (_tsControlResponse == null)
                {
                    Log.Warning("We are not expecting a control response.", _hearingAid.ToString());
                    return;
                }

                var result = EvaluateControlResponse(_lastSentControlCommand,
                    characteristicEventChangeEventArgs.Data);

                // A reply for another command leaves the source pending, so a later matching reply
                // or the timeout completes it.
                if (result == ControlResponseCodes.UnexpectedCommandId)
                {
                    return;
                }

                // The exception is set first, so the TrySetResult that follows has no effect and
                // SendControlRequest throws AlreadyInProgrammingModeWithAnotherClientException.
                if (result == ControlResponseCodes.ProgrammingModeAlreadyActive)
                {
                    _tsControlResponse?.TrySetException(new AlreadyInProgrammingModeWithAnotherClientException());
                }
                _tsControlResponse?.TrySetResult(result);
            }
            catch (Exception e)
            {
                Log.Exception(e, tag: _hearingAid.ToString());
            }
        }

        /// <summary>
        /// The first byte carries the command id in its upper seven bits and an error flag in bit
        /// 0. On error, the second byte is the error code; on success, later bytes hold the
        /// command-specific payload.
        /// </summary>
        private ControlResponseCodes EvaluateControlResponse(ControlCommands requestedCommand, byte[] data)
        {
            // Masking clears the error bit, so 0x05 and 0x04 both give command id 0x04.
            var commandId = (ControlCommands.CommandId) (data[0] & 0xFE);
            var requestedCommandId = requestedCommand.GetCommandId();

            if (requestedCommandId != commandId)
            {
                Log.Warning(
                    $"Received command Id {commandId} does not correspond with sent command Id {requestedCommand.GetCommandId()} - ignore! {BitConverter.ToString(data)}", _hearingAid.ToString());
                return ControlResponseCodes.UnexpectedCommandId;
            }

            // For example, 0x05 has bit 0 set and is read as an error reply, while 0x04 is not.
            var isError = (data[0] & 0x01) != 0;
            if (isError)
            {
                var errorCode = (ErrorCode) data[1];
                switch (errorCode)
                {
                    case ErrorCode.ProgrammingModeActive:
                        Log.Error("Programming Mode is already active.", _hearingAid.ToString());
                        State = ProgrammingState.None;
                        return ControlResponseCodes.ProgrammingModeAlreadyActive;
                    case ErrorCode.ProgrammingModeNotActive:
                        Log.Error("Programming Mode is not active.", _hearingAid.ToString());
                        return ControlResponseCodes.ProgrammingModeNotActive;
                    case ErrorCode.HighPerformanceModeActive:
                        Log.Error("High Performance Mode is already active.", _hearingAid.ToString());
                        // Repeating a start of high performance while it is already on counts as
                        // success and records the state.
                        if (requestedCommand.GetCommandId() == ControlCommands.CommandId.StartHighPerformanceMode)
                        {
                            State = ProgrammingState.InHighPerformanceMode;
                            return ControlResponseCodes.Success;
                        }
                        return ControlResponseCodes.HighPerformanceModeAlreadyActive;
                    case ErrorCode.HighPerformanceModeNotActive:
                        Log.Error("High Performance Mode is not active.", _hearingAid.ToString());
                        if (requestedCommand.GetCommandId() == ControlCommands.CommandId.StopHighPerformanceMode)
                        {
                            return ControlResponseCodes.Success;
                        }
                        return ControlResponseCodes.HighPerformanceModeNotActive;
                    case ErrorCode.TestModeActive:
                        Log.Error("Test Mode is already active.", _hearingAid.ToString());
                        return ControlResponseCodes.TestModeAlreadyActive;
                    case ErrorCode.TestModeNotActive:
                        Log.Error("Test Mode is not active.", _hearingAid.ToString());
                        return ControlResponseCodes.TestModeNotActive;
                    case ErrorCode.InvalidParameter:
                        Log.Error("Invalid Parameter.", _hearingAid.ToString());
                        // A version-info request rejected with an invalid parameter is treated as
                        // version 1.0, which selects the three-step Android path and skips
                        // stop-high-performance on close.
                        if (commandId == ControlCommands.CommandId.VersionInfo)
                        {
                            _taltalinProgrammingServiceVersion = new Version("1.0");
                            return ControlResponseCodes.Success;
                        }
                        return ControlResponseCodes.InvalidParameter;
                    case ErrorCode.InternalError:
                        Log.Error("Received ErrorCode Code says Internal ErrorCode.", _hearingAid.ToString());
                        return ControlResponseCodes.InternalError;
                }
                
            }

            // Reached for replies without the error bit, and for error codes not listed above,
            // which fall through to this switch.
            switch (commandId)
            {
                case ControlCommands.CommandId.StartProgramming:
                    Log.Message($"Started Programming Service with ID {data[1]:X2}:{data[2]:X2}:{data[3]:X2}:{data[4]:X2}:{data[5]:X2}:{data[6]:X2}", _hearingAid.ToString());
                    State = ProgrammingState.InProgrammingMode;
                    break;
                case ControlCommands.CommandId.StopProgramming:
                    Log.Message("Stopped Programming Mode.", _hearingAid.ToString());
                    State = ProgrammingState.None;
                    break;
                case ControlCommands.CommandId.StartHighPerformanceMode:
                    Log.Message("Started High Performance Mode.", _hearingAid.ToString());
                    State = ProgrammingState.InHighPerformanceMode;
                    break;
                case ControlCommands.CommandId.StopHighPerformanceMode:
                    Log.Message("Stopped High Performance Mode.", _hearingAid.ToString());
                    State = ProgrammingState.InProgrammingMode;
                    break;
                case ControlCommands.CommandId.VersionInfo:
                    // The high nibble is the major and the low nibble the minor: 0x21 gives 2.1
                    // and 0x1A gives 1.10.
                    _taltalinProgrammingServiceVersion = new Version($"{(data[1] & 0xFF) >> 4}.{(data[1] & 0x0F)}");
                    Log.Message($"Version Info is {_taltalinProgrammingServiceVersion}", _hearingAid.ToString());
                    break;
                case ControlCommands.CommandId.ConnectionParameterUpdate:
                case ControlCommands.CommandId.ConnectionPriority:
                    // Both connection-update replies set the device MTU from the second byte, so
                    // it ranges from 0 to 255.
                    _hearingAid.BleDevice.Mtu = (data[1] & 0xFF);
                    Log.Message($"MTU Size is {_hearingAid.BleDevice.Mtu}", _hearingAid.ToString());
                    break;
                default:
                    throw new InvalidOperationException($"Unknown {nameof(commandId)}: {commandId}");
            }

            return ControlResponseCodes.Success;
        }

        /// <summary>
        /// Sends stop-high-performance only when State is high performance and the major version is
        /// above 1. Stop-programming follows whenever State is not None, so both or neither may be
        /// sent.
        /// </summary>
        private async Task StoppingProgrammingServiceAsync(CancellationToken token)
        {
            try
            {
                Log.Message("Stopping Programming Service.", _hearingAid.ToString());
                // For version 1, high performance is never stopped explicitly; only
                // stop-programming is sent.
                if (State == ProgrammingState.InHighPerformanceMode && _taltalinProgrammingServiceVersion.Major > 1)
                {
                    await SendControlRequest(ControlCommands.StopHighPerformanceModeRequest, token);
                }

                // Stop programming is sent unless the state is None.
                if (State != ProgrammingState.None)
                {
                    await SendControlRequest(ControlCommands.StopProgrammingModeRequest, token);
                }
                Log.Message("Stopped Programming Service.", _hearingAid.ToString());
            }
            catch (PhoneDisconnectedOnLeavingHighPerformanceModeException)
            {
                throw;
            }
            catch (Exception e)
            {
                // The leaving-high-performance exception is rethrown above without tracking, so
                // CloseConnectionAsync can tolerate it.
                BleTrackHelper.TrackProgrammingConnectionEvent(_hearingAid.BleDevice,"Stop",ConnectionActive,e.Message,token).AsFireAndForget();
                throw;
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling method name, which is logged only when the slot is
        /// already taken and this call will block.
        /// </summary>
        private async Task WaitProgrammingSemaphore(CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            if (_programmingSemaphoreSlim.CurrentCount == 0)
            {
                Log.Message($"{memberName} is not allowed to enter Programming Semaphore right now.", _hearingAid.ToString());
            }
            await _programmingSemaphoreSlim.WaitAsync(cancellationToken);
        }

        /// <summary>
        /// Called from finally blocks, so it catches and logs the SemaphoreFullException that
        /// Release throws when no slot is held.
        /// </summary>
        private void ReleaseProgrammingSemaphore([CallerMemberName] string memberName = "")
        {
            try
            {
                _programmingSemaphoreSlim.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e, tag: _hearingAid.ToString());
            }
        }
    }
}
