/*
 * Connects the app to a SignalR hub described by the push-notification content and then answers
 * the hub's remote requests. Those requests are confirmations, IIC frame sends to the left or
 * right hearing aid over BLE, signals, ping echoes and hearing-aid connect requests.
 * SetPushNotificationContent must run before RegisterAndConnectToHub, because SanityCheck throws
 * without valid content. InitConnection builds a fresh hub wrapper and proxy and waits on a
 * per-attempt TaskCompletionSource: OnAckRegister completes it with true, and a timeout or a start
 * failure completes it with false. Once the hub reports Connected, OnHubStateChanged subscribes
 * the receive handlers and sends the registration call whose acknowledgement ends that wait. Frame
 * and signal requests act only for the session a Yes confirmation stored, and all outgoing calls
 * pass through InternalCallHub.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using CloudProgrammer.Contracts;
using FitAppBaseShared.CloudPro;
using Logger.Contracts;
using Microsoft.AspNet.SignalR.Client;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace TELVAVEL.CloudProgrammer
{
    /// <summary>
    /// Holds at most one hub wrapper and proxy at a time; each reconnect or re-register replaces
    /// both through PrepareNewHubConnection followed by InitConnection.
    /// </summary>
    internal class CloudConnectionService : ICloudConnectionService
    {
        /// <summary>
        /// Assigned only in OnConfirmationRequestReceived after a Yes answer. CheckForValidRequest
        /// drops frame and signal requests whose session differs, and SendSignal sends Guid.Empty
        /// while this is null.
        /// </summary>
        public Guid? CurrentConfirmedSession { get; private set; }
        /// <summary>
        /// Checked only for IIC frame requests; it holds just the most recently accepted message
        /// id, not a history.
        /// </summary>
        private Guid _lastReceivedValidMessageId { get; set; }
        /// <summary>
        /// Replaced on every InitConnection attempt. OnAckRegister completes it with true, while
        /// the timeout callback and the failure path complete it with false; TrySetResult keeps
        /// whichever result came first.
        /// </summary>
        private TaskCompletionSource<bool> _registeredToHubTsc;
        /// <summary>
        /// Sender of the last accepted IIC frame request; ExecuteSendFrameRequest addresses its
        /// answer or ack to this id.
        /// </summary>
        private string _torronixId;
        private readonly IBleHearingAidAccess _bleHearingAidAccess;
        /// <summary>
        /// Supplied by RegisterAndConnectToHub and called with the request's ZentanixName and
        /// Timeout; its result decides whether the session becomes confirmed.
        /// </summary>
        private Func<string, int, Task<ConfirmationResult>> _onCxxConfirmation;
        private IHubConnectionWrapper _hubWrapper;
        private IHubProxy _hubProxy;

        public event EventHandler<bool> EndRemoteFitting;
        private readonly ILogger _logger;
        private readonly IHubConnectionWrapperFactory _hubConnectionWrapperFactory;
        /// <summary>
        /// Set before the first connection attempt so that a later RegisterAndConnectToHub tears
        /// the old connection down even if that attempt failed.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Shared with the BLE connect path; OnConnectToHearingAidsReceived overwrites its retry
        /// count and Bluetooth timeout.
        /// </summary>
        private CloudProgrammerOptions _options;
        /// <summary>
        /// Supplies the endpoint, bearer token, request id, hub name and the ids sent with every
        /// hub call; SanityCheck requires it to be present and valid.
        /// </summary>
        private PushNotificationContent _pushContent;

        public CloudConnectionService(ILogger logger, IHubConnectionWrapperFactory hubConnectionWrapperFactory, IBleHearingAidAccess bleHearingAidAccess)
        {
            _logger = logger;
            _hubConnectionWrapperFactory = hubConnectionWrapperFactory;
            _bleHearingAidAccess = bleHearingAidAccess;
        }

        /// <summary>
        /// Sanity check to protect against uninitialized app
        /// </summary>
        private void SanityCheck()
        {
            // Passes only when content was set through SetPushNotificationContent and reports
            // itself valid; otherwise the error is logged and thrown.
            if (_pushContent != null && _pushContent.IsValid())
                return;

            string message = "Sanity check failed - no push content present";
            _logger.LogLocalAndAnalytics(new LogMessage(message, LogMessageType.Error), null,
                nameof(SanityCheck));
            throw new Exception(message);
        }

        public async Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options,
            Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", null, nameof(RegisterAndConnectToHub));

            // Runs before any state changes, so a failed check leaves the previous connection and
            // callback untouched.
            SanityCheck();

            // Any earlier connection is stopped and its handlers removed before options and
            // callback are replaced and a new connection is built.
            if (_initialized || _hubWrapper != null)
            {
                PrepareNewHubConnection();
            }
            _options = options;
            _onCxxConfirmation = onCxxConfirmationRequest;
            
            _initialized = true;
            // True only when the hub acknowledges registration before the SignalR connection
            // timeout; false on timeout or on a start error.
            bool ret = await InitConnection();
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", new Dictionary<string, string> { { "Result", $"{ret}" } }, nameof(RegisterAndConnectToHub));
            return ret;
        }

        public void Cleanup()
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", null, nameof(Cleanup));
            // BLE teardown comes first and sits outside the try block, so only failures while
            // unsubscribing from or stopping the hub are logged and swallowed.
            _bleHearingAidAccess.Left?.ProgrammingService?.Close();
            _bleHearingAidAccess.Right?.ProgrammingService?.Close();
            _bleHearingAidAccess.UnsubscribeFromBleAdapterEvents();

            try
            {
                _hubWrapper.UnsubscribeFromStateChanged(OnHubStateChanged);
                _hubWrapper.UnsubscribeFromError(OnHubError);
                _hubWrapper?.Stop();
            }
            catch (Exception ex)
            {
                _logger.LogLocalAndAnalytics(new LogMessage("Error during Cleanup: " + ex.Message, LogMessageType.Error),
                    new Dictionary<string, string> { { "Handled Exception type", $"{ex.GetType()}" } }, nameof(Cleanup));
            }

            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", null, nameof(Cleanup));
        }

        /// <summary>
        /// Handlers are unsubscribed before Stop, so the Disconnected change that Stop raises does
        /// not reach OnHubStateChanged and start another reconnect. Nulling the fields forces
        /// InitConnection to build a new wrapper and proxy.
        /// </summary>
        private void PrepareNewHubConnection()
        {
            _hubWrapper.UnsubscribeFromStateChanged(OnHubStateChanged);
            _hubWrapper.UnsubscribeFromError(OnHubError);
            _hubWrapper.Stop();
            _hubProxy = null;
            _hubWrapper = null;
            _initialized = false;
        }

        private async Task<bool> InitConnection()
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", null, nameof(InitConnection));

            try
            {
                // A new source per attempt; the timer below captures this instance in attemptTsc
                // and compares it with the field, so a timer left over from an earlier attempt
                // cannot fail a newer one.
                _registeredToHubTsc = new TaskCompletionSource<bool>();
                _hubWrapper = _hubConnectionWrapperFactory.CreateHubConnectionWrapper(_pushContent.SignalrEndpoint);
                // Headers are added before Start so that they go out with the connection request.
                _hubWrapper.AddHeader("Authorization", "Bearer " + _pushContent.ChannelToken);
                _hubWrapper.AddHeader("request-id", _pushContent.RequestId);
                // The option is read as milliseconds, for example a value of 5000 gives a
                // five-second deadlock timeout.
                _hubWrapper.HubConnectionDeadlockErrorTimeout = TimeSpan.FromMilliseconds(_options.HubConnectionDeadlockErrorTimeout);
                // Subscribing before Start ensures the Connected transition reaches
                // OnHubStateChanged, which sends the registration that leads to OnAckRegister.
                _hubWrapper.SubscribeToStateChanged(OnHubStateChanged);
                _hubWrapper.SubscribeToError(OnHubError);
                _hubProxy = _hubWrapper.CreateHubProxy(_pushContent.SignalrHubName);
                
                // When this timeout elapses, the token's callback runs OnHubConnectionTimeout, but
                // only if this attempt's source is still the current one.
                var cts = new CancellationTokenSource(_options.SignalRHubConnectionTimeout);
                var attemptTsc = _registeredToHubTsc;
                cts.Token.Register(() =>
                {
                    if (attemptTsc == _registeredToHubTsc)
                        OnHubConnectionTimeout();
                });
                // Start only establishes the transport; the registration result arrives later
                // through OnHubStateChanged, the RegisterClientWithNotification call and then
                // AckRegister.
                await _hubWrapper.Start(); // Ensure that started state is triggered

                // Resumes when OnAckRegister sets true, or when the timeout sets false.
                bool ret = await _registeredToHubTsc.Task;
                cts.Dispose();
                _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", new Dictionary<string, string> { { "Result", $"{ret}" } }, nameof(InitConnection));
                return ret;
            }
            catch (Exception ex)
            {
                // A 401 response is logged as an invalid or expired token; every other start
                // failure is logged with its message.
                if (ex is HttpClientException clientException && clientException.Response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    _logger.LogLocalAndAnalytics(new LogMessage("Could not authorize against hub. Token is invalid or expired.", LogMessageType.Error), null, nameof(InitConnection));
                }
                else
                {
                    _logger.LogLocalAndAnalytics(new LogMessage("Could not init connection", ex.Message, LogMessageType.Error), null, nameof(InitConnection));
                }

                //Probably only initial connection error, so no problem if entire method gets called again
                _registeredToHubTsc.TrySetResult(false);
                _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", new Dictionary<string, string> { { "Result", $"False" } }, nameof(InitConnection));
                return false;
            }
        }

        public void SetPushNotificationContent(PushNotificationContent content)
        {
            _pushContent = content;
            _logger.LogLocalAndAnalytics(new LogMessage("Received push content", $"SignalR Endpoint: {_pushContent.SignalrEndpoint}", LogMessageType.Information), new Dictionary<string, string> { { "SignalR Endpoint", $"{_pushContent.SignalrEndpoint}" } }, nameof(SetPushNotificationContent));
        }

        /// <summary>
        /// An async void event handler, so exceptions thrown after an await are not returned to the
        /// hub wrapper that raised the event.
        /// </summary>
        private async void OnHubStateChanged(StateChange obj)
        {
            _logger.LogLocalAndAnalytics(new LogMessage("Hub State changed", string.Format("from {0} to {1}", obj.OldState, obj.NewState), LogMessageType.Information),
                new Dictionary<string, string> { { "SignalRAutoReconnectEnabled", $"{_options.SignalRAutoReconnectEnabled}" } }, nameof(OnHubStateChanged));

            if (obj.NewState == ConnectionState.Connected)
            {
                // A reconnect keeps the same proxy and registration, so the handlers are not
                // subscribed again and registration is not repeated.
                if (obj.OldState == ConnectionState.Reconnecting)
                    return;

                // Handlers are attached before the registration call, so the AckRegister reply is
                // handled.
                SubscribeToHubMessages();
                InternalCallHub(CloudProHubSendMethods.RegisterClientWithNotification.ToString(), _pushContent.ZentanixTorronixId, _pushContent.PatientAppId);
            }
            else if (obj.NewState == ConnectionState.Disconnected)
            {
                // With auto-reconnect off, a disconnected hub stays down until
                // RegisterAndConnectToHub is called again.
                if (!_options.SignalRAutoReconnectEnabled)
                    return;

                // After the delay the whole connection is rebuilt with a new wrapper, proxy and
                // completion source; InitConnection's boolean result is discarded here.
                await Task.Delay(_options.SignalRReconnectTimeout);
                PrepareNewHubConnection();
                await InitConnection();
            }
        }

        private void OnHubError(Exception ex)
        {
            // Unauthorized is recognised only when the error is an AggregateException whose inner
            // exception is an HttpClientException with status 401; any other error goes to the
            // generic log.
            var clientException = (ex as AggregateException)?.InnerException as HttpClientException;
            if (clientException != null && clientException.Response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                _logger.LogLocalAndAnalytics(new LogMessage("Could not authorize against hub. Token is invalid or expired.", LogMessageType.Error), null, nameof(OnHubError));
                return;
            }

            _logger.LogLocalAndAnalytics(new LogMessage("SignalR Hub Error", $"Error:{ex.Message}, Exception type: {ex.GetType()}", LogMessageType.Error), new Dictionary<string, string> { { "Handled Exception type", $"{ex.GetType()}" } }, nameof(OnHubError));
        }

        /// <summary>
        /// Each hub method name is the ToString of a CloudProHubReceiveMethods value, and each
        /// handler's parameter types must match what the hub sends.
        /// </summary>
        private void SubscribeToHubMessages()
        {
            _hubProxy.On<string, IICSendFrameRequestDto>(CloudProHubReceiveMethods.IICSendFrameReceived.ToString(), OnIicSendFrameReceived);
            _hubProxy.On<string, ConfirmationRequestDto>(CloudProHubReceiveMethods.ConfirmationRequestReceived.ToString(), OnConfirmationRequestReceived);
            _hubProxy.On<string>(CloudProHubReceiveMethods.AckRegister.ToString(), OnAckRegister);
            _hubProxy.On<string, PingMessageDto>(CloudProHubReceiveMethods.PingAnswerReceived.ToString(), OnPingAnswerReceived);
            _hubProxy.On<string, CloudProSignalDto>(CloudProHubReceiveMethods.SignalReceived.ToString(), OnSignalReceived);
            _hubProxy.On<string, ConnectToHearingAidsRequestDto>(CloudProHubReceiveMethods.ConnectToHearingAidsReceived.ToString(), OnConnectToHearingAidsReceived);
        }

        /// <summary>
        /// The caller passes an empty answer of the type the request normally gets back, so the
        /// sender receives the error in its usual reply shape.
        /// </summary>
        private void SendDtoNotSupportedAnswer(string hubMethod, CloudBaseDto answer, CloudBaseDto requestDto, string sender)
        {
            answer.SessionId = requestDto.SessionId;
            answer.MessageId = requestDto.MessageId;
            answer.ErrorCode = CloudProErrorCode.DtoVersionNotSupported;
            // Each unsupported-version answer goes out under the hub method of its request's answer,
            // carrying DtoVersionNotSupported with the request's session and message ids.
            InternalCallHub(hubMethod, sender, _pushContent.PatientAppId, answer);
        }

        /// <summary>
        /// Checks run in order: DTO version, then confirmed session and duplicate id, and only then
        /// is the sender recorded and the frame executed.
        /// </summary>
        private async void OnIicSendFrameReceived(string sender, IICSendFrameRequestDto requestDto)
        {
            if (!IsDtoVersionSupported(requestDto))
            {
                SendDtoNotSupportedAnswer(CloudProHubSendMethods.IICSendFrameAnswer, new IICSendFrameRequestAnswerDto(), requestDto, sender);
                return;
            }

            if (!CheckForValidRequest(requestDto))
                return;
            
            // BitConverter.ToString gives hyphen-separated hex; for example, bytes 0x1A and 0x2B
            // are logged as "1A-2B".
            var hex = BitConverter.ToString(requestDto.RequestData);
            _logger.Log(new LogMessage($"IIC Data received: {hex} Side: {requestDto.Side}", LogMessageType.Debug));
            // Stored before execution because ExecuteSendFrameRequest sends its answer to this
            // field rather than to a parameter.
            _torronixId = sender;
            await ExecuteSendFrameRequest(requestDto);
        }

        /// <summary>
        /// Acks the request at once, then awaits the user's answer through the callback, and
        /// finally sends ConfirmationRequestAnswer; no session check applies here, since this is
        /// where a session becomes confirmed.
        /// </summary>
        private async void OnConfirmationRequestReceived(string sender, ConfirmationRequestDto requestDto)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", null, nameof(OnConfirmationRequestReceived));

            if (!IsDtoVersionSupported(requestDto))
            {
                SendDtoNotSupportedAnswer(CloudProHubSendMethods.ConfirmationRequestAnswer, new ConfirmationRequestAnswerDto(), requestDto, sender);
                return;
            }

            InternalCallHub(CloudProHubSendMethods.AckMessage.ToString(), sender, _pushContent.PatientAppId, new AckMessageDto { SessionId = requestDto.SessionId, MessageId = requestDto.MessageId });

            //missing result would lead to yes
            var result = await _onCxxConfirmation(requestDto.ZentanixName, requestDto.Timeout);
            // Any result other than Yes leaves the previously confirmed session, if there is one,
            // unchanged.
            if (result == ConfirmationResult.Yes)
            {
                CurrentConfirmedSession = requestDto.SessionId;
                _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), $"answer: yes", null, nameof(OnConfirmationRequestReceived));
            }

            InternalCallHub(CloudProHubSendMethods.ConfirmationRequestAnswer.ToString(), sender, _pushContent.PatientAppId, new ConfirmationRequestAnswerDto {Result = result, SessionId = requestDto.SessionId, MessageId = requestDto.MessageId });
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", null, nameof(OnConfirmationRequestReceived));
        }
        
        /// <summary>
        /// Completes the current attempt with true; if the timeout already completed it with false,
        /// TrySetResult does nothing and the registration still counts as failed.
        /// </summary>
        private void OnAckRegister(string text)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", null, nameof(OnAckRegister));

            _registeredToHubTsc?.TrySetResult(true);
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", new Dictionary<string, string> { { "text", text } },
                nameof(OnAckRegister));
        }

        /// <summary>
        /// Echoes the received dto back to the sender via the Ping hub method.
        /// </summary>
        private void OnPingAnswerReceived(string sender, PingMessageDto dto)
        {
            _logger.Log(new LogMessage("Ping received", $"from {sender}", LogMessageType.Debug));
            InternalCallHub(CloudProHubSendMethods.Ping.ToString(), sender, _pushContent.PatientAppId, dto);
        }

        /// <summary>
        /// Acts on a signal only after the version and confirmed-session checks; the duplicate
        /// message id check applies only to frames, so repeated signals are all executed.
        /// </summary>
        private async void OnSignalReceived(string sender, CloudProSignalDto signal)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", new Dictionary<string, string>
                {
                    {"Signal", $"{signal.SignalToExecute}"}
                },
                nameof(OnSignalReceived));

            if (!IsDtoVersionSupported(signal))
            {
                SendDtoNotSupportedAnswer(CloudProHubSendMethods.AckMessage, new AckMessageDto(), signal, sender);
                return;
            }

            if (!CheckForValidRequest(signal))
                return;

            // Despite its name, this variable holds the signal value that the switch selects on.
            var side = signal.SignalToExecute;
            var returnDto = new AckMessageDto {SessionId = signal.SessionId, MessageId = signal.MessageId};

            switch (side)
            {
                // Rebuilds the BLE connections through InitializeBleHearingAids; only
                // CloudProException and BleHearingAidException become an error ack, while any
                // other exception leaves this async void handler.
                case CloudProSignal.ReestablisheBleConnection: // if the disconnectet event is not triggered (e.g. userbacktrace), we can call this as alternative to the disconnected event to Init the BLEs
                    try
                    {
                        _logger.Log(new LogMessage("ReestablishConnection called", LogMessageType.Debug));
                        await InitializeBleHearingAids();
                    }
                    catch (Exception ex) when (ex is CloudProException || ex is BleHearingAidException)
                    {
                        returnDto.ErrorCode = CloudProErrorCode.SignalReestablishBleFailed;
                        returnDto.ErrorText = "Could not reestablish ble connection";
                    }

                    // Sent after both success and a caught failure; on success the ack carries no
                    // error code.
                    InternalCallHub(CloudProHubSendMethods.AckMessage.ToString(), sender, _pushContent.PatientAppId, returnDto);
                    break;
                // Stops programming mode on each side that has a programming service. Stop
                // failures are only logged, EndRemoteFitting is raised with true either way, and
                // no ack goes back to the sender for this signal.
                case CloudProSignal.EndFittingSession:
                    try
                    {
                        if (_bleHearingAidAccess.Left != null && _bleHearingAidAccess.Left.IsProgrammingServiceAvailable)
                            await _bleHearingAidAccess.Left.ProgrammingService.Stop();
                        if (_bleHearingAidAccess.Right != null && _bleHearingAidAccess.Right.IsProgrammingServiceAvailable)
                            await _bleHearingAidAccess.Right.ProgrammingService.Stop();
                    }
                    catch (Exception ex)
                    {
                        _logger.LogLocalAndAnalytics(new LogMessage("Exception when calling stop programming mode", ex.Message, LogMessageType.Error),
                            new Dictionary<string, string> { { "Handled Exception type", $"{ex.GetType()}" } }, nameof(OnSignalReceived));
                    }

                    EndRemoteFitting?.Invoke(this, true);
                    break;
                default:
                    // A signal this switch does not handle is acked with an error, not thrown
                    // inside the async void handler.
                    returnDto.ErrorCode = CloudProErrorCode.UnknownError;
                    returnDto.ErrorText = "Signal not defined";
                    InternalCallHub(CloudProHubSendMethods.AckMessage.ToString(), sender, _pushContent.PatientAppId, returnDto);
                    break;
            }

            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", null, nameof(OnSignalReceived));
        }

        /// <summary>
        /// Applies the request's retry count and timeout, runs the BLE connect sequence and replies
        /// with ConnectToHearingAidsAnswer carrying the per-side connection state.
        /// </summary>
        private async void OnConnectToHearingAidsReceived(string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequestDto)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "START", new Dictionary<string, string>
            {
                {"Retries", $"{connectToHearingAidsRequestDto.ConnectionRetries}"},
                {"Timeout", $"{connectToHearingAidsRequestDto.ConnectionTimeout}"}
            }, nameof(OnConnectToHearingAidsReceived));

            if (!IsDtoVersionSupported(connectToHearingAidsRequestDto))
            {
                SendDtoNotSupportedAnswer(CloudProHubSendMethods.ConnectToHearingAidsAnswer, new ConnectToHearingAidsRequestAnswerDto(), connectToHearingAidsRequestDto, sender);
                return;
            }

            // On an unsupported OS version, the check method itself sends the error answer, so
            // this method only returns.
            if (!IsOperatingSystemVersionSupported(sender, connectToHearingAidsRequestDto))
                return;

            // These values persist in the shared options and are also used by later connects, for
            // example a ReestablisheBleConnection signal.
            _options.HearingAidConnectAndInitRetryCount = connectToHearingAidsRequestDto.ConnectionRetries;
            _options.BluetoothConnectionTimeout = connectToHearingAidsRequestDto.ConnectionTimeout;
            
            var answerDto = new ConnectToHearingAidsRequestAnswerDto { SessionId = connectToHearingAidsRequestDto.SessionId , MessageId = connectToHearingAidsRequestDto.MessageId };

            // CloudProException keeps its own error code and BleHearingAidException maps to
            // HearingAidConnectionError; other exceptions are not caught here.
            try
            {
                await InitializeBleHearingAids();
            }
            catch (CloudProException ex)
            {
                answerDto.ErrorCode = ex.ErrorCode;
            }
            catch (BleHearingAidException)
            {
                answerDto.ErrorCode = CloudProErrorCode.HearingAidConnectionError;
            }

            // Reported even after an error. Right connects before left, so if the left fails the
            // answer can show RightHiConnected true and LeftHiConnected false; if the right fails,
            // the left is never tried.
            answerDto.LeftHiConnected = _bleHearingAidAccess.Left != null && _bleHearingAidAccess.Left.IsConnected;
            answerDto.RightHiConnected = _bleHearingAidAccess.Right != null && _bleHearingAidAccess.Right.IsConnected;

            if (answerDto.ErrorCode != CloudProErrorCode.None)
            {
                answerDto.ErrorText = "Error while connecting to HIs";
                var msg = $"Error will be transfered to cxx\r" +
                          $"ErrorCode: {answerDto.ErrorCode}\r" +
                          $"LeftHiConnected: {answerDto.LeftHiConnected}\r" +
                          $"RightHiConnected: {answerDto.RightHiConnected}\r";
                _logger.LogLocalAndAnalytics(new LogMessage("ConnectToHearingAidsReceived", msg, LogMessageType.Debug), null, nameof(OnConnectToHearingAidsReceived));
            }

            InternalCallHub(CloudProHubSendMethods.ConnectToHearingAidsAnswer.ToString(), sender, _pushContent.PatientAppId, answerDto);
            _logger.LogLocalAndAnalytics(nameof(CloudConnectionService), "END", null, nameof(OnConnectToHearingAidsReceived));
        }

        /// <summary>
        /// Only Android below SupportedEnvironmentVersions.OperatingSystemVersion is rejected; any
        /// other operating system passes whatever its version.
        /// </summary>
        private bool IsOperatingSystemVersionSupported(string sender, CloudBaseDto connectToHearingAidsRequestDto)
        {
            if (_bleHearingAidAccess.OperatingSystem == AppOperatingSystem.Android && _bleHearingAidAccess.OperatingSystemVersion < SupportedEnvironmentVersions.OperatingSystemVersion)
            {
                var answerDto = new ConnectToHearingAidsRequestAnswerDto
                {
                    SessionId = connectToHearingAidsRequestDto.SessionId,
                    MessageId = connectToHearingAidsRequestDto.MessageId,
                    ErrorCode = CloudProErrorCode.UnsupportedSmartphoneOperationSystemVersion,
                    ErrorText = $"OS Level is {_bleHearingAidAccess.OperatingSystemVersion}. Supported is >= {SupportedEnvironmentVersions.OperatingSystemVersion}"
                };
                InternalCallHub(CloudProHubSendMethods.ConnectToHearingAidsAnswer.ToString(), sender, _pushContent.PatientAppId, answerDto);
                _logger.LogLocalAndAnalytics(new LogMessage(answerDto.ErrorText, LogMessageType.Error), null, nameof(IsOperatingSystemVersionSupported));
                return false;
            }

            return true;
        }

        /// <summary>
        /// A request is valid only for the confirmed session. For IIC frames, the id must also
        /// differ from the previous accepted one, so the ids A, A, B, A are accepted, dropped,
        /// accepted and accepted.
        /// </summary>
        private bool CheckForValidRequest(CloudBaseDto requestDto)
        {
            if (!CheckIfSessionIsConfirmed(requestDto.SessionId))
            {
                //Do not confirm a request that is not in sequence
                _logger.LogLocalAndAnalytics(new LogMessage("Request ignored. No confirmed session", LogMessageType.Debug), null, nameof(CheckForValidRequest));
                return false;
            }

            if (requestDto is IICSendFrameRequestDto)
            {
                //Do not confirm a request if it has the same id as prior request
                if (requestDto.MessageId == _lastReceivedValidMessageId)
                {
                    _logger.LogLocalAndAnalytics(new LogMessage("Request ignored. Request with same MessageId already received", LogMessageType.Debug), null, nameof(CheckForValidRequest));
                    return false;
                }
                _lastReceivedValidMessageId = requestDto.MessageId;
            }

            return true;
        }

        /// <summary>
        /// Requires an exact match, so both older and newer DTO versions are refused.
        /// </summary>
        private bool IsDtoVersionSupported(CloudBaseDto requestDto)
        {
            if (requestDto.Version != SupportedEnvironmentVersions.BackendDtoVersion)
            {
                _logger.LogLocalAndAnalytics(new LogMessage(
                        $"Request DTO Version '{requestDto.Version}' is not supported. This version of the CloudProgrammer supports only '{SupportedEnvironmentVersions.BackendDtoVersion}'",
                        LogMessageType.Error), null, nameof(IsDtoVersionSupported));
                return false;
            }
            return true;
        }

        private async Task ExecuteSendFrameRequest(IICSendFrameRequestDto requestDto)
        {
            // Defaults used by the catch blocks when a failure happens before the request's values
            // are copied.
            Guid sessionGuid = new Guid();
            Side side = Side.Left;

            try
            {
                // Sized by the request, and I2CSendFrame fills it. A negative ExpectedAnswerLength
                // makes this allocation throw, which only the last catch block handles, so no
                // reply is sent.
                var answer = new byte[requestDto.ExpectedAnswerLength];
                sessionGuid = requestDto.SessionId;
                side = requestDto.Side;
                // Any Side value other than Right selects the left hearing aid.
                var bleHearingAid = side == Side.Right ? _bleHearingAidAccess.Right : _bleHearingAidAccess.Left;

                if (bleHearingAid == null || !bleHearingAid.IsConnected)
                {
                    throw new CloudProException(CloudProErrorCode.HearingAidNotConnected, $"HearingAid ({requestDto.Side}) not connected");
                }

                // Sends the request bytes to the chosen hearing aid and waits up to the request's
                // BLE transceive timeout for the answer bytes.
                await bleHearingAid.ProgrammingService.I2CSendFrame(requestDto.RequestData, answer, requestDto.BleTransceiveTimeoutMs);

                // An expected length of 0 produces an AckMessage; a length of 4, for example,
                // produces an IICSendFrameAnswer carrying those 4 bytes.
                if (answer.Length != 0)
                {
                    _logger.Log(new LogMessage($"IIC Data answer: {BitConverter.ToString(answer)}, Side: {requestDto.Side}", LogMessageType.Debug));
                    InternalCallHub(CloudProHubSendMethods.IICSendFrameAnswer.ToString(), _torronixId, _pushContent.PatientAppId, 
                        new IICSendFrameRequestAnswerDto { AnswerData = answer , SessionId = sessionGuid, MessageId = requestDto.MessageId });
                }
                else
                {
                    InternalCallHub(CloudProHubSendMethods.AckMessage.ToString(), _torronixId, _pushContent.PatientAppId, new AckMessageDto { SessionId = requestDto.SessionId, MessageId = requestDto.MessageId });
                }
            }
            catch (BleHearingAidAccess.TaltalinProgrammingServiceException ex)
            {
                _logger.LogLocalAndAnalytics(new LogMessage($"Error while executing msg of queue", ex.Message, LogMessageType.Error), null, nameof(ExecuteSendFrameRequest));
                var answerDto = new IICSendFrameRequestAnswerDto();
                answerDto.AnswerData = new byte[0];
                answerDto.SessionId = sessionGuid;
                answerDto.MessageId = requestDto.MessageId;
                answerDto.ErrorCode = ex.ErrorCode;
                answerDto.ErrorText = $"{ex}. Session: {sessionGuid}";
                InternalCallHub(CloudProHubSendMethods.IICSendFrameAnswer.ToString(), _torronixId, _pushContent.PatientAppId, answerDto);
            }
            catch (CloudProException ex)
            {
                _logger.LogLocalAndAnalytics(new LogMessage($"Error while executing msg of queue", ex.Message, LogMessageType.Error), null, nameof(ExecuteSendFrameRequest));
                // The side is attached before the exception is formatted into ErrorText, so the
                // text can name the affected side.
                ex.Side = side;
                var answerDto = new IICSendFrameRequestAnswerDto();
                answerDto.AnswerData = new byte[0];
                answerDto.SessionId = sessionGuid;
                answerDto.MessageId = requestDto.MessageId;
                answerDto.ErrorCode = ex.ErrorCode;
                answerDto.ErrorText = $"{ex}. Session: {sessionGuid}";
                InternalCallHub(CloudProHubSendMethods.IICSendFrameAnswer.ToString(), _torronixId, _pushContent.PatientAppId, answerDto);
            }
            catch (Exception ex)
            {
                _logger.LogLocalAndAnalytics(new LogMessage($"Error while executing msg of queue", ex.Message, LogMessageType.Error), null, nameof(ExecuteSendFrameRequest));
            }
        }

        /// <summary>
        /// Sends a signal to the ZentanixTorronixId from the push content, using the confirmed
        /// session or Guid.Empty when none exists; no MessageId is set on this dto.
        /// </summary>
        public void SendSignal(CloudProSignal signal)
        {
            // Without push content or a proxy the signal is dropped with a warning, not thrown.
            if (_pushContent == null || _hubProxy == null)
            {
                _logger.Log(new LogMessage("No hub connection, signal not sent: " + signal, LogMessageType.Warning));
                return;
            }

            InternalCallHub(CloudProHubSendMethods.SendSignal, _pushContent.ZentanixTorronixId.ToString(), _pushContent.PatientAppId,
                new CloudProSignalDto { SignalToExecute = signal, SessionId = CurrentConfirmedSession ?? Guid.Empty });
        }

        /// <summary>
        /// Invoke's returned task is not awaited, so only exceptions raised synchronously by Invoke
        /// are logged here before being rethrown to the caller.
        /// </summary>
        private void InternalCallHub(string methodeName, params object[] arguments)
        {
            try
            {
                _hubProxy.Invoke(methodeName, arguments);
            }
            catch (Exception ex)
            {
                _logger.LogLocalAndAnalytics(new LogMessage("Hub Proxy Error", ex.Message, LogMessageType.Error),
                    new Dictionary<string, string> { { "Handled Exception type", $"{ex.GetType()}" } }, nameof(InternalCallHub));
                throw;
            }
        }

        /// <summary>
        /// False while no session has been confirmed; otherwise it compares the request's session
        /// id with the stored value.
        /// </summary>
        private bool CheckIfSessionIsConfirmed(Guid requestSession)
        {
            return CurrentConfirmedSession != null && requestSession.Equals(CurrentConfirmedSession.Value);
        }

        /// <summary>
        /// Requires an available and enabled BLE adapter, disconnects both sides, checks pairing
        /// for the fitting mode, subscribes to adapter events again and then connects right before
        /// left.
        /// </summary>
        private async Task InitializeBleHearingAids()
        {
            if (!_bleHearingAidAccess.IsBleAvailable || !_bleHearingAidAccess.IsBleEnabled)
            {
                throw new CloudProException(CloudProErrorCode.BleAdapterNotAvailable);
            }

            if (_bleHearingAidAccess.Left != null)
                await _bleHearingAidAccess.Left.Disconnect();
            if (_bleHearingAidAccess.Right != null)
                await _bleHearingAidAccess.Right.Disconnect();

            // Adapter events stay unsubscribed while pairing is checked; a pairing failure throws
            // before SubscribeToBleAdapterEvents, so they remain off.
            _bleHearingAidAccess.UnsubscribeFromBleAdapterEvents();

            // Each mode needs its sides present and paired: monaural right needs the right side,
            // monaural left the left side, and binaural both sides.
            if ((_bleHearingAidAccess.IsMonauralRight && (_bleHearingAidAccess.Right == null || !await _bleHearingAidAccess.Right.IsPaired()))
                || (_bleHearingAidAccess.IsMonauralLeft && (_bleHearingAidAccess.Left == null || !await _bleHearingAidAccess.Left.IsPaired()))
                || (_bleHearingAidAccess.IsBinaural && (_bleHearingAidAccess.Left == null || _bleHearingAidAccess.Right == null || !await _bleHearingAidAccess.Left.IsPaired() || !await _bleHearingAidAccess.Right.IsPaired())))
            {
                throw new CloudProException(CloudProErrorCode.HearingAidNotPaired);
            }

            _bleHearingAidAccess.SubscribeToBleAdapterEvents();

            // Sequential: an exception from the right side stops the left side from being
            // connected.
            await ConnectHi(_bleHearingAidAccess.Right);
            await ConnectHi(_bleHearingAidAccess.Left);
        }

        /// <summary>
        /// Skips a missing side; on a failed Connect it chooses the error code from the hearing
        /// aid's resulting state.
        /// </summary>
        private async Task ConnectHi(IBleHearingAid bleHearingAid)
        {
            if (bleHearingAid != null)
            {
                var result = await bleHearingAid.Connect(_options.BluetoothConnectionTimeout, _options.HearingAidConnectAndInitRetryCount);
                if (!result)
                {
                    // Not connected maps to HearingAidConnectionError, connected without a
                    // programming service maps to BleCommunicationError, and any other failure
                    // maps to HearingAidConnectionError.
                    if (!bleHearingAid.IsConnected)
                    {
                        throw new CloudProException(CloudProErrorCode.HearingAidConnectionError);
                    }

                    if (!bleHearingAid.IsProgrammingServiceAvailable)
                    {
                        throw new CloudProException(CloudProErrorCode.BleCommunicationError);
                    }

                    throw new CloudProException(CloudProErrorCode.HearingAidConnectionError);
                }
            }
        }
        
        private void OnHubConnectionTimeout()
        {
            // Calls the completion source that is current when the timer fires; the timer
            // callback in InitConnection calls this only while its own attempt is still current.
            if (!_registeredToHubTsc.Task.IsCompleted)
                _registeredToHubTsc.TrySetResult(false);
        }
    }
}
