/*
 * Connects the app to a SignalR hub described by push notification content and serves remote
 * programming requests from that hub against the left and right BLE hearing aids.
 * SetPushNotificationContent must run before RegisterAndConnectToHub, which starts the client and
 * lets it register five hub handlers. Each handler runs through ExecuteExclusive, extends the
 * delayed-callback countdown and checks the DTO version; frame and signal requests also need the
 * session that the confirmation callback approved. Replies go back by invoking named hub methods
 * with the sender and the patient app id. When the countdown expires, the hub, the programming
 * services and the fitting are ended.
 */
using BleHearingAidAccess;
using BleHearingAidAccess.Contracts;
using CloudProgrammer.Contracts;
using FitAppBaseShared.CloudPro;
using Logger.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using SignalRClient.Contracts;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CloudProgrammer
{
    public class CloudConnectionService : ICloudConnectionService
    {
        /// <summary>
        /// Null until the confirmation callback answers Yes, and set only there. While it is null,
        /// CheckForValidRequest rejects every frame and signal request, and SendSignal sends
        /// Guid.Empty.
        /// </summary>
        public Guid? CurrentConfirmedSession { get; private set; }
        /// <summary>
        /// Holds only the message id of the last accepted IIC frame request, so only an immediate
        /// repeat is dropped: ids A, A drop the second, while A, B, A accept all three.
        /// </summary>
        private Guid _lastReceivedValidMessageId { get; set; }

        /// <summary>
        /// Sender of the most recently accepted frame request. ExecuteSendFrameRequest reads it for
        /// every answer because it gets no sender parameter.
        /// </summary>
        private string _torronixId;

        private readonly IBleHearingAidAccess _bleHearingAidAccess;

        private readonly ISignalRClient _signalRClient;

        private readonly ISemaphoreSlimWrapper _semaphoreSlimWrapper;

        /// <summary>
        /// Asked by the confirmation handler with the ZentanixName and timeout from the request.
        /// Its result decides whether the request's session becomes the confirmed one.
        /// </summary>
        private Func<string, int, Task<ConfirmationResult>> _onCxxConfirmation;

        private readonly ILogger _logger;

        /// <summary>
        /// Set in RegisterAndConnectToHub. The connect handler overwrites its retry count and
        /// Bluetooth timeout, and ConnectHi reads both on every later connect.
        /// </summary>
        private CloudProgrammerOptions _options;

        private bool _autoReconnectEnabled;

        private PushNotificationContent _pushContent;

        private readonly IDelayedCallback _delayedCallback;

        /// <summary>
        /// Raised with true both when the disconnect countdown expires and when an
        /// EndFittingSession signal arrives.
        /// </summary>
        public event EventHandler<bool> EndRemoteFitting;

        public CloudConnectionService(
            ILogger logger,
            IBleHearingAidAccess bleHearingAidAccess,
            IDelayedCallback delayedCallback,
            ISignalRClient signalRClient,
            ISemaphoreSlimWrapper semaphoreSlimWrapper)
        {
            _logger = logger;
            _bleHearingAidAccess = bleHearingAidAccess;
            _delayedCallback = delayedCallback;
            _signalRClient = signalRClient;
            _semaphoreSlimWrapper = semaphoreSlimWrapper;

            // Registered once for the service's lifetime; each ExtendCountdown call in the
            // handlers pushes this back. On expiry it stops the hub client first, then the
            // programming services, and only then raises EndRemoteFitting.
            _delayedCallback.SetCallback(() =>
            {
                _logger.LogAndPopulate(new LogMessage("disconnect countdown expired! Stopping hub connection...", LogMessageType.Error));
                _signalRClient.Stop();
                _logger.LogAndPopulate(new LogMessage("disconnect countdown expired! Stopping hearing systems programming service...", LogMessageType.Error));
                StopHearingSystemsProgrammingService();
                EndRemoteFitting?.Invoke(this, true);
            });
        }

        /// <summary>
        /// Passes only when push content is set and reports itself valid. Otherwise it logs and
        /// throws a plain Exception, so registration fails before options, callback or client are
        /// touched.
        /// </summary>
        private void SanityCheck()
        {
            if (_pushContent != null && _pushContent.IsValid())
            {
                return;
            }

            string exceptionText = "Sanity check failed - no push content present";
            _logger.LogAndPopulate(new LogMessage(exceptionText, LogMessageType.Error));
            throw new Exception(exceptionText);
        }

        /// <summary>
        /// Options and the confirmation callback are stored before Start because the handlers that
        /// Start registers read both. The return value is the client's Start result, unchanged.
        /// </summary>
        public async  Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            _logger.LogAndPopulate(nameof(CloudConnectionService), "START");

            SanityCheck();

            _options = options;
            _autoReconnectEnabled = _options.SignalRAutoReconnectEnabled;

            _onCxxConfirmation = onCxxConfirmationRequest;

            // Endpoint, hub name, token and ids come from the push content, while timeouts and the
            // reconnect flag come from the options; the two ids are turned into strings with
            // ToString.
            SignalRClientSettings settings = new SignalRClientSettings();
            settings.AutoReconnectEnbaled = _options.SignalRAutoReconnectEnabled;
            settings.ConnectionToken = _pushContent.ChannelToken;
            settings.ZentanixTorronixId = _pushContent.ZentanixTorronixId.ToString();
            settings.PatientAppId = _pushContent.PatientAppId.ToString();
            settings.RequestId = _pushContent.RequestId;
            settings.HubName = _pushContent.SignalrHubName;
            settings.SignalRHubConnectionTimeout = _options.SignalRHubConnectionTimeout;
            settings.SignalRReconnectTimeout = _options.SignalRReconnectTimeout;
            settings.HubConnectionDeadlockErrorTimeout = _options.HubConnectionDeadlockErrorTimeout;
            settings.Url = _pushContent.SignalrEndpoint;

            // SubscribeToHubMessages is handed to Start as a callback, so the client decides when
            // the hub handlers get registered.
            var connectionResult = await _signalRClient.Start(settings, SubscribeToHubMessages);

            _logger.LogAndPopulate(nameof(CloudConnectionService), "END", new Dictionary<string, string>() { { "Result", connectionResult.ToString() } });
            return connectionResult;
        }

        /// <summary>
        /// Cleans up BLE access before awaiting the hub stop. The confirmed session and the push
        /// content are left as they are.
        /// </summary>
        public async Task Cleanup()
        {
            _logger.LogAndPopulate(nameof(CloudConnectionService), "START");

            _bleHearingAidAccess.Cleanup();

            await _signalRClient.Stop();

            _logger.LogAndPopulate(nameof(CloudConnectionService), "END");
        }

        /// <summary>
        /// Stored without validation. A null content is stored and then throws
        /// NullReferenceException when its endpoint is read for the log.
        /// </summary>
        public void SetPushNotificationContent(PushNotificationContent content)
        {
            _pushContent = content;

            _logger.LogAndPopulate(new LogMessage(
                "Received push content",
                "SignalR Endpoint: " + _pushContent.SignalrEndpoint),
                new Dictionary<string, string>() { { "SignalR Endpoint", _pushContent.SignalrEndpoint } },
                nameof(SetPushNotificationContent));
        }

        /// <summary>
        /// Without push content it only logs a warning and returns, without sending. Otherwise the
        /// signal carries the confirmed session, or Guid.Empty if no session was confirmed.
        /// </summary>
        public async Task SendSignal(CloudProSignal signal)
        {
            if (_pushContent == null)
            {
                _logger.LogAndPopulate(new LogMessage("No push content present, signal not sent: " + signal, LogMessageType.Warning));
                return;
            }

            await _signalRClient.Invoke(
                "SendSignal",
                _pushContent.ZentanixTorronixId.ToString(),
                _pushContent.PatientAppId,
                new CloudProSignalDto
                {
                    SignalToExecute = signal,
                    SessionId = CurrentConfirmedSession ?? Guid.Empty
                });
        }

        /// <summary>
        /// Each registration binds a hub method name to a handler that receives the sender id
        /// string and the typed DTO.
        /// </summary>
        private void SubscribeToHubMessages()
        {
            _signalRClient.RegisterOnHubInvokation<string, IICSendFrameRequestDto>(
                $"IICSendFrameReceived",
                OnIicSendFrameReceived);

            _signalRClient.RegisterOnHubInvokation<string, ConfirmationRequestDto>(
                $"ConfirmationRequestReceived",
                OnConfirmationRequestReceived);

            _signalRClient.RegisterOnHubInvokation<string, PingMessageDto>(
                $"PingAnswerReceived",
                OnPingAnswerReceived);

            _signalRClient.RegisterOnHubInvokation<string, CloudProSignalDto>(
                "SignalReceived",
                OnSignalReceived);

            _signalRClient.RegisterOnHubInvokation<string, ConnectToHearingAidsRequestDto>(
                "ConnectToHearingAidsReceived",
                OnConnectToHearingAidsReceived);
        }

        /// <summary>
        /// Session and message id are copied from the request so the remote side can match the
        /// rejection to what it sent. DtoVersionNotSupported is the error code.
        /// </summary>
        private void SendDtoNotSupportedAnswer(string hubMethod, CloudBaseDto answer, CloudBaseDto requestDto, string sender)
        {
            answer.SessionId = requestDto.SessionId;
            answer.MessageId = requestDto.MessageId;
            answer.ErrorCode = CloudProErrorCode.DtoVersionNotSupported;
            _signalRClient.Invoke(hubMethod, sender, _pushContent.PatientAppId, answer);
        }

        /// <summary>
        /// The countdown is extended before the version check, so even a rejected frame keeps the
        /// session alive. Frames must then belong to the confirmed session and must not repeat the
        /// last message id.
        /// </summary>
        private async void OnIicSendFrameReceived(string sender, IICSendFrameRequestDto requestDto)
        {
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();
                if (!IsDtoVersionSupported(requestDto))
                {
                    SendDtoNotSupportedAnswer("IICSendFrameAnswer", new IICSendFrameRequestAnswerDto(), requestDto, sender);
                    return;
                }

                if (!CheckForValidRequest(requestDto))
                {
                    return;
                }

                // BitConverter.ToString gives hyphen-separated hex, so bytes 0x01, 0xAB are logged
                // as 01-AB.
                var input = BitConverter.ToString(requestDto.RequestData);
                _logger.Log(new LogMessage($"IIC Data received: {input} Side: {requestDto.Side}"));

                // Stored only after validation, so rejected frames never change where answers are
                // sent.
                _torronixId = sender;

                await ExecuteSendFrameRequest(requestDto);
            }, requestDto);
        }

        /// <summary>
        /// This handler does not call CheckForValidRequest, because it is the one that sets up the
        /// confirmed session. It acks first, then asks the callback, then sends the result back
        /// with the request's ids.
        /// </summary>
        private async void OnConfirmationRequestReceived(string sender, ConfirmationRequestDto requestDto)
        {
            _logger.LogAndPopulate(nameof(CloudConnectionService), "START");

            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();
                if (!IsDtoVersionSupported(requestDto))
                {
                    SendDtoNotSupportedAnswer("ConfirmationRequestAnswer", new ConfirmationRequestAnswerDto(), requestDto, sender);
                    return;
                }

                await _signalRClient.Invoke("AckMessage", sender, _pushContent.PatientAppId, new AckMessageDto { SessionId = requestDto.SessionId, MessageId = requestDto.MessageId });

                // The callback is awaited inside ExecuteExclusive. While the user decides, any
                // other hub message whose Enter returns false is dropped rather than queued.
                ConfirmationResult result = await _onCxxConfirmation.Invoke(requestDto.ZentanixName, requestDto.Timeout);

                // Only Yes replaces the confirmed session. Any other answer leaves the earlier
                // session, or null, in place.
                if (result == ConfirmationResult.Yes)
                {
                    CurrentConfirmedSession = requestDto.SessionId;
                    _logger.LogAndPopulate(nameof(CloudConnectionService), "answer: yes");
                }

                await _signalRClient.Invoke(
                    "ConfirmationRequestAnswer",
                    sender,
                    _pushContent.PatientAppId,
                    new ConfirmationRequestAnswerDto
                    {
                        Result = result,
                        SessionId = requestDto.SessionId,
                        MessageId = requestDto.MessageId,
                    });
            }, requestDto);

            _logger.LogAndPopulate(nameof(CloudConnectionService), "END");
        }

        /// <summary>
        /// Enter returns a bool and is not awaited. When it returns false, func never runs and the
        /// message is logged by id and type and then dropped for good. The finally block releases
        /// even when func throws, and the exception still reaches the async void caller.
        /// </summary>
        private async Task ExecuteExclusive(Func<Task> func, CloudBaseDto dto)
        {
            bool start = _semaphoreSlimWrapper.Enter();

            if (!start)
            {
                _logger.LogAndPopulate(nameof(CloudConnectionService), "CloudConnectionService already in use. Dropping method call", new Dictionary<string, string> { { "MessageId", dto.MessageId.ToString() }, { "DtoType", dto.GetType().ToString() } });
                return;
            }

            try
            {
                await func.Invoke();
            }
            finally
            {
                _semaphoreSlimWrapper.Release();
                _logger.Log(new LogMessage("Released semaphore"));
            }
        }

        /// <summary>
        /// Echoes the received DTO back to the sender under Ping. There is no version or session
        /// check, so any ping keeps the countdown alive.
        /// </summary>
        private async void OnPingAnswerReceived(string sender, PingMessageDto dto)
        {
            await ExecuteExclusive(async () =>
            {
                // to extend session time
                _delayedCallback.ExtendCountdown();

                _logger.Log(new LogMessage("Ping received", "from " + sender));

                _signalRClient.Invoke("Ping", sender, _pushContent.PatientAppId, dto);
            }, dto);
        }

        /// <summary>
        /// Needs a supported version and a confirmed session, but has no duplicate-id check. Only
        /// ReestablisheBleConnection and unknown signals are acknowledged.
        /// </summary>
        private async void OnSignalReceived(string sender, CloudProSignalDto signal)
        {
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();
                _logger.LogAndPopulate(nameof(CloudConnectionService), "START", new Dictionary<string, string> { { "Signal", $"{signal.SignalToExecute}" } });

                if (!IsDtoVersionSupported(signal))
                {
                    SendDtoNotSupportedAnswer("AckMessage", new AckMessageDto(), signal, sender);
                    return;
                }

                if (!CheckForValidRequest(signal))
                {
                    return;
                }

                // Carries the request's session and message id. The error fields are filled in
                // only on failure.
                var returnDto = new AckMessageDto { SessionId = signal.SessionId, MessageId = signal.MessageId };
                switch (signal.SignalToExecute)
                {
                    // Only CloudProException and BleHearingAidException turn into an error ack;
                    // any other exception leaves the handler without an ack. On success and on a
                    // caught failure alike, the ack is sent.
                    case CloudProSignal.ReestablisheBleConnection:
                        {
                            try
                            {
                                _logger.Log(new LogMessage("ReestablishConnection called"));
                                await ConnectBleHearingAids();
                            }
                            catch (Exception ex) when (ex is CloudProException || ex is BleHearingAidException)
                            {
                                returnDto.ErrorCode = CloudProErrorCode.SignalReestablishBleFailed;
                                returnDto.ErrorText = "Could not reestablish ble connection";
                            }

                            await _signalRClient.Invoke("AckMessage", sender, _pushContent.PatientAppId, returnDto);
                            break;
                        }


                    // No ack is sent here. The programming services stop and the event is raised,
                    // but the hub connection stays open.
                    case CloudProSignal.EndFittingSession:
                        {
                            StopHearingSystemsProgrammingService();
                            EndRemoteFitting?.Invoke(this, true);
                            break;
                        }

                    default:
                        {
                            // A signal this switch does not handle is acked with an error, not
                            // thrown inside the async void handler.
                            returnDto.ErrorCode = CloudProErrorCode.UnknownError;
                            returnDto.ErrorText = "Signal not defined";
                            await _signalRClient.Invoke("AckMessage", sender, _pushContent.PatientAppId, returnDto);
                            break;
                        }
                }
            }, signal);
            _logger.LogAndPopulate(nameof(CloudConnectionService), "END");
        }

        /// <summary>
        /// A side is stopped only if it exists and reports its programming service available. Both
        /// sides share one try, so an exception on the left side skips the right side; it is logged
        /// and not rethrown.
        /// </summary>
        private void StopHearingSystemsProgrammingService()
        {
            try
            {
                if (_bleHearingAidAccess.Left != null && _bleHearingAidAccess.Left.IsProgrammingServiceAvailable)
                    _bleHearingAidAccess.Left.StopProgrammingService();

                if (_bleHearingAidAccess.Right != null && _bleHearingAidAccess.Right.IsProgrammingServiceAvailable)
                    _bleHearingAidAccess.Right.StopProgrammingService();
            }
            catch (Exception ex)
            {
                _logger.LogAndPopulate(new LogMessage("Exception when calling stop programming mode",
                    ex.Message,
                    LogMessageType.Error),
                    new Dictionary<string, string> { { "Handled Exception type", ex.GetType().ToString() } });
            }
        }

        /// <summary>
        /// START is logged before the countdown is extended. The retry count and timeout from the
        /// request are written into the shared options before connecting, so later reestablish
        /// signals use them too.
        /// </summary>
        private async void OnConnectToHearingAidsReceived(string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequestDto)
        {
            await ExecuteExclusive(async () =>
            {
                _logger.LogAndPopulate(nameof(CloudConnectionService), "START", new Dictionary<string, string> { { "Retries", connectToHearingAidsRequestDto.ConnectionRetries.ToString() }, { "Timeout", connectToHearingAidsRequestDto.ConnectionTimeout.ToString() } });

                _delayedCallback.ExtendCountdown();
                if (!IsDtoVersionSupported(connectToHearingAidsRequestDto))
                {
                    SendDtoNotSupportedAnswer("ConnectToHearingAidsAnswer", new ConnectToHearingAidsRequestAnswerDto(), connectToHearingAidsRequestDto, sender);
                    return;
                }

                // On an unsupported OS the check sends its own error answer, so this handler only
                // returns.
                if (!IsOperatingSystemVersionSupported(sender, connectToHearingAidsRequestDto))
                {
                    return;
                }

                _options.HearingAidConnectAndInitRetryCount = connectToHearingAidsRequestDto.ConnectionRetries;
                _options.BluetoothConnectionTimeout = connectToHearingAidsRequestDto.ConnectionTimeout;

                var answerDto = new ConnectToHearingAidsRequestAnswerDto
                {
                    SessionId = connectToHearingAidsRequestDto.SessionId,
                    MessageId = connectToHearingAidsRequestDto.MessageId
                };

                // A CloudProException keeps its code, including codes that
                // HandleBleHearingAidException mapped from pairing or support errors. Any other
                // BleHearingAidException becomes HearingAidConnectionError.
                try
                {
                    await ConnectBleHearingAids();
                }
                catch (CloudProException ex)
                {
                    answerDto.ErrorCode = ex.ErrorCode;
                }
                catch (BleHearingAidException)
                {
                    answerDto.ErrorCode = CloudProErrorCode.HearingAidConnectionError;
                }

                // Computed after the attempt, whatever its outcome. Since the right aid connects
                // first, a failure on the left can still report RightHiConnected as true.
                answerDto.LeftHiConnected = _bleHearingAidAccess.Left != null && _bleHearingAidAccess.Left.IsConnected && _bleHearingAidAccess.Left.IsProgrammingServiceAvailable;
                answerDto.RightHiConnected = _bleHearingAidAccess.Right != null && _bleHearingAidAccess.Right.IsConnected && _bleHearingAidAccess.Right.IsProgrammingServiceAvailable;

                // Only the catches above set ErrorCode, so this block runs only after a failed
                // connect. The log lines are joined with carriage returns.
                if (answerDto.ErrorCode != CloudProErrorCode.None)
                {
                    answerDto.ErrorText = "Error while connecting to HIs";
                    string transferedErrorMessage = "Error will be transfered to cxx\r" +
                                                    $"ErrorCode: {answerDto.ErrorCode}\r" +
                                                    $"LeftHiConnected: {answerDto.LeftHiConnected}\r" +
                                                    $"RightHiConnected: {answerDto.RightHiConnected}\r";
                    _logger.LogAndPopulate(new LogMessage("ConnectToHearingAidsReceived", transferedErrorMessage));
                }

                await _signalRClient.Invoke("ConnectToHearingAidsAnswer", sender, _pushContent.PatientAppId, answerDto);
            }, connectToHearingAidsRequestDto);
            _logger.LogAndPopulate(nameof(CloudConnectionService), "END");
        }

        /// <summary>
        /// Only Android below the supported version is rejected; every other operating system
        /// passes whatever its version.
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

                _signalRClient.Invoke("ConnectToHearingAidsAnswer", sender, _pushContent.PatientAppId, answerDto);
                _logger.LogAndPopulate(new LogMessage(answerDto.ErrorText, LogMessageType.Error));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the session first, so an unconfirmed request never updates the last message id.
        /// </summary>
        private bool CheckForValidRequest(CloudBaseDto requestDto)
        {
            bool sessionIsConfirmed = CheckIfSessionIsConfirmed(requestDto.SessionId);
            if (!sessionIsConfirmed)
            {
                _logger.LogAndPopulate(new LogMessage("Request ignored. No confirmed session"));
                return false;
            }

            // Duplicate detection covers frame requests only. A signal with a repeated message id
            // is processed again.
            if (requestDto is IICSendFrameRequestDto)
            {
                if (requestDto.MessageId == _lastReceivedValidMessageId)
                {
                    _logger.LogAndPopulate(new LogMessage("Request ignored. Request with same MessageId already received"));
                    return false;
                }

                _lastReceivedValidMessageId = requestDto.MessageId;
            }

            return true;
        }

        /// <summary>
        /// Exact equality is required, so both older and newer DTO versions are rejected.
        /// </summary>
        private bool IsDtoVersionSupported(CloudBaseDto requestDto)
        {
            if (requestDto.Version != SupportedEnvironmentVersions.BackendDtoVersion)
            {
                _logger.LogAndPopulate(new LogMessage($"Request DTO Version '{requestDto.Version}' is not supported. This version of the CloudProgrammer supports only '{SupportedEnvironmentVersions.BackendDtoVersion}'", LogMessageType.Error));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Session and side get defaults before the try so the catch blocks can still report them
        /// if an early step throws.
        /// </summary>
        private async Task ExecuteSendFrameRequest(IICSendFrameRequestDto requestDto)
        {
            Guid sessionGuid = default(Guid);
            Side side = Side.Left;

            try
            {
                // The buffer length comes from ExpectedAnswerLength. A zero length leads to an ack
                // instead of a frame answer, and a negative one throws OverflowException, which
                // only the general catch handles, so no reply is sent.
                byte[] answer = new byte[requestDto.ExpectedAnswerLength];

                sessionGuid = requestDto.SessionId;
                side = requestDto.Side;

                // Side.Right selects the right aid, and any other side value selects the left.
                var bleHearingAid = side == Side.Right ? _bleHearingAidAccess.Right : _bleHearingAidAccess.Left;

                if (bleHearingAid == null || !bleHearingAid.IsConnected || !bleHearingAid.IsProgrammingServiceAvailable)
                {
                    throw new CloudProException(
                        CloudProErrorCode.HearingAidNotConnected,
                        $"HearingAid ({requestDto.Side}) not connected");
                }

                await bleHearingAid.I2CSendFrame(requestDto.RequestData, answer, requestDto.BleTransceiveTimeoutMs);

                // The length is the requested ExpectedAnswerLength, not a count returned by the
                // aid, so this branch depends only on the request.
                if (answer.Length != 0)
                {
                    var answerBitString = BitConverter.ToString(answer);
                    _logger.Log(new LogMessage($"IIC Data answer: {answerBitString}, Side: {requestDto.Side}"));

                    await _signalRClient.Invoke("IICSendFrameAnswer", _torronixId, _pushContent.PatientAppId, new IICSendFrameRequestAnswerDto
                    {
                        SessionId = sessionGuid,
                        MessageId = requestDto.MessageId,
                        AnswerData = answer
                    });
                }
                else
                {
                    await _signalRClient.Invoke("AckMessage", _torronixId, _pushContent.PatientAppId, new AckMessageDto
                    {
                        SessionId = requestDto.SessionId,
                        MessageId = requestDto.MessageId
                    });
                }
            }
            catch (TaltalinProgrammingServiceException ex)
            {
                // A programming service failure is answered with empty data and the exception's
                // own error code, tagged with the session.
                _logger.LogAndPopulate(new LogMessage("Error while executing msg of queue", ex.Message, LogMessageType.Error));
                await _signalRClient.Invoke("IICSendFrameAnswer", _torronixId, _pushContent.PatientAppId, new IICSendFrameRequestAnswerDto
                {
                    AnswerData = new byte[0],
                    SessionId = sessionGuid,
                    MessageId = requestDto.MessageId,
                    ErrorCode = ex.ErrorCode,
                    ErrorText = $"{ex}. Session: {sessionGuid}"
                });
            }
            catch (CloudProException ex)
            {
                _logger.LogAndPopulate(new LogMessage("Error while executing msg of queue", ex.Message, LogMessageType.Error));

                // The side is set before the exception is formatted into ErrorText, so the text
                // names the aid that failed.
                ex.Side = side;

                await _signalRClient.Invoke("IICSendFrameAnswer", _torronixId, _pushContent.PatientAppId, new IICSendFrameRequestAnswerDto
                {
                    AnswerData = new byte[0],
                    SessionId = sessionGuid,
                    MessageId = requestDto.MessageId,
                    ErrorCode = ex.ErrorCode,
                    ErrorText = $"{ex}. Session: {sessionGuid}"
                });
            }
            catch (Exception ex)
            {
                // Any other exception is only logged, and the remote side gets no answer for this
                // message id.
                _logger.LogAndPopulate(new LogMessage("Error while executing msg of queue", ex.Message, LogMessageType.Error));
            }
        }

        /// <summary>
        /// With no confirmed session the result is false, so even a request carrying Guid.Empty is
        /// rejected.
        /// </summary>
        private bool CheckIfSessionIsConfirmed(Guid requestSession)
        {
            if (CurrentConfirmedSession != null)
            {
                return requestSession.Equals(CurrentConfirmedSession.Value);
            }

            return false;
        }

        /// <summary>
        /// Adapter and pairing checks run before any connect attempt. The right aid connects before
        /// the left, so a right failure means the left is never tried.
        /// </summary>
        private async Task ConnectBleHearingAids()
        {
            CheckIfBleAdapterAvailableAndThrowIfNecessary();
            CheckIfHearingAidsNotPairedAndThrowsIfNecessary();

            try
            {
                await ConnectHi(_bleHearingAidAccess.Right);
                await ConnectHi(_bleHearingAidAccess.Left);
            }
            catch (BleHearingAidException ex)
            {
                HandleBleHearingAidException(ex);
                throw;
            }

        }

        /// <summary>
        /// Throws when a side the mode needs is missing or unpaired. For example, a binaural setup
        /// with a paired left and an unpaired right throws HearingAidNotPaired.
        /// </summary>
        private void CheckIfHearingAidsNotPairedAndThrowsIfNecessary()
        {
            if ((_bleHearingAidAccess.IsMonauralRight && (_bleHearingAidAccess.Right == null || _bleHearingAidAccess.Right.BondState == BondState.Unpaired)) ||
                (_bleHearingAidAccess.IsMonauralLeft && (_bleHearingAidAccess.Left == null || _bleHearingAidAccess.Left.BondState == BondState.Unpaired)) ||
                (_bleHearingAidAccess.IsBinaural && (_bleHearingAidAccess.Left == null || _bleHearingAidAccess.Right == null || _bleHearingAidAccess.Left.BondState == BondState.Unpaired || _bleHearingAidAccess.Right.BondState == BondState.Unpaired)))
            {
                throw new CloudProException(CloudProErrorCode.HearingAidNotPaired);
            }
        }

        private void CheckIfBleAdapterAvailableAndThrowIfNecessary()
        {
            if (!_bleHearingAidAccess.IsBleAvailable || !_bleHearingAidAccess.IsBleEnabled)
            {
                throw new CloudProException(CloudProErrorCode.BleAdapterNotAvailable);
            }
        }

        /// <summary>
        /// Maps only the not-paired and not-supported subtypes. Any other exception returns from
        /// here, and the caller rethrows the original BleHearingAidException.
        /// </summary>
        private void HandleBleHearingAidException(BleHearingAidException ex)
        {
            if (ex is BleHearingAidNotPairedException)
            {
                throw new CloudProException(CloudProErrorCode.HearingAidNotPaired);
            }

            if (ex is BleHearingAidNotSupportedException)
            {
                throw new CloudProException(CloudProErrorCode.UnsupportedTaltalinHearingAidsPaired);
            }
        }

        /// <summary>
        /// A null aid is skipped without error, so a missing side fails only through the pairing
        /// check. Connect returning false becomes HearingAidConnectionError.
        /// </summary>
        private async Task ConnectHi(IBleHearingAid bleHearingAid)
        {
            if (bleHearingAid != null)
            {
                bool success = await bleHearingAid.Connect(_options.BluetoothConnectionTimeout, _options.HearingAidConnectAndInitRetryCount);

                if (!success)
                {
                    throw new CloudProException(CloudProErrorCode.HearingAidConnectionError);
                }
            }
        }
    }
}
