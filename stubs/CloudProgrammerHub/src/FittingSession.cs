// Stand-in for the fitting software behind the cloud programmer hub: asks the patient to confirm,
// has the hearing aids connected, sends one programming frame and takes its answer.
using System;
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using FitAppBaseShared.CloudPro;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;

namespace CloudProgrammerHub
{
    public class FittingSession
    {
        private readonly IHubContext<CloudProHub> _hubContext;
        private readonly CloudProgrammerHubSettings _settings;
        private readonly ILogger<FittingSession> _logger;
        private readonly Guid _sessionId = Guid.NewGuid();
        private string _connectionId;
        private string _fittingSoftwareId;
        private string _triggerConnectionId;
        private string _relayUrl;
        private string _channelToken;

        public FittingSession(IHubContext<CloudProHub> hubContext, CloudProgrammerHubSettings settings, ILogger<FittingSession> logger)
        {
            _hubContext = hubContext;
            _settings = settings;
            _logger = logger;
        }

        public TaskCompletionSource<string> Registered { get; } = NewSource<string>();

        public TaskCompletionSource<ConfirmationRequestAnswerDto> ConfirmationAnswer { get; } = NewSource<ConfirmationRequestAnswerDto>();

        public TaskCompletionSource<ConnectToHearingAidsRequestAnswerDto> ConnectAnswer { get; } = NewSource<ConnectToHearingAidsRequestAnswerDto>();

        public TaskCompletionSource<IICSendFrameRequestAnswerDto> FrameAnswer { get; } = NewSource<IICSendFrameRequestAnswerDto>();

        public void OnRegistered(string connectionId, string fittingSoftwareId, string patientAppId)
        {
            _logger.LogInformation("Patient app {PatientAppId} registered for {FittingSoftwareId}", patientAppId, fittingSoftwareId);
            _connectionId = connectionId;
            _fittingSoftwareId = fittingSoftwareId;
            Registered.TrySetResult(patientAppId);
            Send(CloudProHubReceiveMethods.ConfirmationRequestReceived, new ConfirmationRequestDto
            {
                SessionId = _sessionId,
                ZentanixName = _settings.ZentanixName,
                Timeout = _settings.ConfirmationTimeoutMs
            });
        }

        public TaskCompletionSource<CloudProSignal> Signal { get; } = NewSource<CloudProSignal>();

        public void OnTriggerRegistered(string connectionId, string fittingSoftwareId, string relayUrl, string channelToken)
        {
            _logger.LogInformation("Trigger connection registered for {FittingSoftwareId}", fittingSoftwareId);
            _triggerConnectionId = connectionId;
            _fittingSoftwareId = fittingSoftwareId;
            _relayUrl = relayUrl;
            _channelToken = channelToken;
        }

        /// <summary>
        /// The patient's answer to the remote fitting push: on a (limited) connection the fitting software asks for the
        /// session on the trigger connection.
        /// </summary>
        public void OnSignal(CloudProSignalDto signal)
        {
            _logger.LogInformation("Signal: {Signal}", signal.SignalToExecute);
            Signal.TrySetResult(signal.SignalToExecute);
            if (signal.SignalToExecute != CloudProSignal.LimitedConnection || _triggerConnectionId == null)
            {
                return;
            }

            _ = Task.Run(async () =>
            {
                await Task.Delay(_settings.StepDelayMs);
                _logger.LogInformation("Sending RemoteFittingRequest");
                await _hubContext.Clients.Client(_triggerConnectionId).SendAsync("RemoteFittingRequest", _fittingSoftwareId, new
                {
                    RelayUrl = _relayUrl,
                    HubName = _settings.HubPath,
                    ChannelToken = _channelToken,
                    TorronixId = _fittingSoftwareId,
                    PatientId = Guid.NewGuid().ToString()
                });
            });
        }

        /// <summary>
        /// The app's ack of the last signal the fitting software sent.
        /// </summary>
        public TaskCompletionSource<AckMessageDto> SignalAck { get; } = NewSource<AckMessageDto>();

        private Guid _signalMessageId;

        /// <summary>
        /// The fitting software signals the app in the session (e.g. EndFittingSession); the app acks it.
        /// </summary>
        public void SendSignal(CloudProSignal signal)
        {
            var dto = new CloudProSignalDto { SessionId = _sessionId, SignalToExecute = signal };
            _signalMessageId = dto.MessageId;
            Send(CloudProHubReceiveMethods.SignalReceived, dto);
        }

        public void OnAck(AckMessageDto ack)
        {
            _logger.LogInformation("Ack for message {MessageId}, error {ErrorCode}", ack.MessageId, ack.ErrorCode);
            if (ack.MessageId == _signalMessageId)
            {
                SignalAck.TrySetResult(ack);
            }
        }

        public void OnConfirmationAnswer(ConfirmationRequestAnswerDto answer)
        {
            _logger.LogInformation("Confirmation answer: {Result}", answer.Result);
            ConfirmationAnswer.TrySetResult(answer);
            if (answer.Result != ConfirmationResult.Yes)
            {
                return;
            }

            Send(CloudProHubReceiveMethods.ConnectToHearingAidsReceived, new ConnectToHearingAidsRequestDto
            {
                SessionId = _sessionId,
                ConnectionRetries = _settings.ConnectionRetries,
                ConnectionTimeout = _settings.ConnectionTimeoutMs
            });
        }

        public void OnConnectAnswer(ConnectToHearingAidsRequestAnswerDto answer)
        {
            _logger.LogInformation("Hearing aids connected: left {Left}, right {Right}, error {ErrorCode}", answer.LeftHiConnected, answer.RightHiConnected, answer.ErrorCode);
            ConnectAnswer.TrySetResult(answer);
            if (answer.ErrorCode != CloudProErrorCode.None || !(answer.LeftHiConnected || answer.RightHiConnected))
            {
                return;
            }

            Send(CloudProHubReceiveMethods.IICSendFrameReceived, new IICSendFrameRequestDto
            {
                SessionId = _sessionId,
                RequestData = _settings.FrameBytes,
                ExpectedAnswerLength = _settings.AnswerLength,
                BleTransceiveTimeoutMs = _settings.BleTransceiveTimeoutMs,
                Side = answer.LeftHiConnected ? Side.Left : Side.Right
            });
        }

        public void OnFrameAnswer(IICSendFrameRequestAnswerDto answer)
        {
            _logger.LogInformation("Frame answer: {Answer}, error {ErrorCode}", BitConverter.ToString(answer.AnswerData ?? new byte[0]), answer.ErrorCode);
            FrameAnswer.TrySetResult(answer);
        }

        /// <summary>
        /// Sent after StepDelayMs, once the app has finished handling the message it answered.
        /// </summary>
        private void Send(string method, CloudBaseDto request)
        {
            _ = Task.Run(async () =>
            {
                await Task.Delay(_settings.StepDelayMs);
                _logger.LogInformation("Sending {Method}", method);
                await _hubContext.Clients.Client(_connectionId).SendAsync(method, _fittingSoftwareId, request);
            });
        }

        private static TaskCompletionSource<T> NewSource<T>() => new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
    }
}
