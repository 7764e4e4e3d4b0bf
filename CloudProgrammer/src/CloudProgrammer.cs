/*
 * Manages a remote-fitting cloud session by handing work to an ICloudConnectionService and
 * preparing the BLE hearing aid access. Push content must be stored first, either directly or
 * through the request overload, before SetupCloudConnectionAsync will proceed. Setup then
 * initializes hearing aid access with the programmer id and registers with the hub, returning the
 * hub's result. Options come from the provider at construction and can be replaced with
 * SetOptions, which affects the next setup. Also defines CloudProException, which carries an error
 * code and the side that failed.
 */
using CloudProgrammer.Contracts;
using Component.AudioVideoCall.Services.ApplicationContext;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using Logger.Contracts;
using System.Collections.Generic;

namespace CloudProgrammer
{
    /// <summary>
    /// Exception for a failed command, carrying a CloudProErrorCode; Side is settable after
    /// construction so it can be filled in later.
    /// </summary>
    class CloudProException : Exception
    {
        public CloudProErrorCode ErrorCode { get; }
        public Side Side { get; set; }

        public CloudProException(CloudProErrorCode errorCode, string message = null, Exception innerEx = null) : base(message, innerEx)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Message format uses only Side and Message, so the error code and inner exception are not
        /// included in the text.
        /// </summary>
        public override string ToString()
        {
            return $"Error while executing command for side '{Side}'. Message: {Message}";
        }
    }

    public class CloudProgrammerService : ICloudProgrammerService
    {
        private readonly IBleHearingAidAccess _bleHearingAidAccess;
        private readonly ILogger _logger;
        /// <summary>
        /// Not readonly: SetOptions replaces it, and SetupCloudConnectionAsync reads whichever
        /// options are current at call time.
        /// </summary>
        private CloudProgrammerOptions _options;
        private readonly ICloudConnectionService _cloudConnectionService;
        /// <summary>
        /// Stays null until SetPushNotificationContent runs, and setup refuses to start while it is
        /// null.
        /// </summary>
        private PushNotificationContent _pushContent;

        public CloudProgrammerService(ICloudConnectionService cloudConnectionService, IBleHearingAidAccess bleHearingAidAccess,
            ILogger logger, ICloudProgrammerOptionsProvider cloudProgrammerOptionsProvider)
        {
            _cloudConnectionService = cloudConnectionService;
            _bleHearingAidAccess = bleHearingAidAccess;
            _logger = logger;
            _options = cloudProgrammerOptionsProvider.Options;
        }

        /// <summary>
        /// Forwards subscriptions straight to the connection service, so handlers are attached to
        /// that service, not kept here.
        /// </summary>
        public event EventHandler<bool> EndRemoteFitting
        {
            add => _cloudConnectionService.EndRemoteFitting += value;
            remove => _cloudConnectionService.EndRemoteFitting -= value;
        }

        public void SetOptions(CloudProgrammerOptions options)
        {
            _options = options;
        }

        public async Task<bool> SetupCloudConnectionAsync(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            _logger.LogAndPopulate("CloudProgrammerService", "START", null, "SetupCloudConnectionAsync");
            _logger.Log(new LogMessage("SetupCloudConnectionAsync called"));

            // Stops early and returns false without touching hearing aid access or the hub when a
            // precondition is missing.
            if (!SanityCheckCloudConnection(onCxxConfirmationRequest))
            {
                return false;
            }

            // Hearing aid access is initialized with the programmer id before the hub connection
            // starts.
            _bleHearingAidAccess.Initialize(_options.ProgrammerId);

            // The returned bool is passed to the caller unchanged and logged as the "Result"
            // entry.
            var result = await _cloudConnectionService.RegisterAndConnectToHub(_options, onCxxConfirmationRequest);

            _logger.LogAndPopulate("CloudProgrammerService", "END", new Dictionary<string, string>
            {
                ["Result"] = result.ToString()
            }, "SetupCloudConnectionAsync");

            return result;
        }

        /// <summary>
        /// Ids that are missing or not Guids are sent as empty Guids.
        /// </summary>
        public Task<bool> SetupCloudConnectionAsync(RemoteFittingRequest request, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            // TryParse leaves Guid.Empty in the out variable on null or malformed input, and no
            // error is raised.
            Guid.TryParse(request.TorronixId, out var torronixId);
            Guid.TryParse(request.PatientId, out var patientId);
            SetPushNotificationContent(new PushNotificationContent
            {
                SignalrEndpoint = request.RelayUrl,
                SignalrHubName = request.HubName,
                ChannelToken = request.ChannelToken,
                ZentanixTorronixId = torronixId,
                PatientAppId = patientId
            });

            return SetupCloudConnectionAsync(onCxxConfirmationRequest);
        }

        public Task SendRemoteFittingRequestAcknowledgement(CloudProSignal signal)
        {
            _logger.LogAndPopulate("CloudProgrammerService", "START", new Dictionary<string, string> { ["Signal"] = signal.ToString() }, "SendRemoteFittingRequestAcknowledgement");
            return _cloudConnectionService.SendSignal(signal);
        }

        /// <summary>
        /// Stores the content, sets the logger's request id from it and passes it on to the
        /// connection service, so a later setup call sees it as present.
        /// </summary>
        public void SetPushNotificationContent(PushNotificationContent content)
        {
            _pushContent = content;
            _logger.SetRequestId(content.RequestId);
            _cloudConnectionService.SetPushNotificationContent(_pushContent);
        }

        /// <summary>
        /// Both checks only log a warning and return false; nothing is thrown.
        /// </summary>
        private bool SanityCheckCloudConnection(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            if (_pushContent == null)
            {
                _logger.Log(new LogMessage("No push content received yet. Please call 'PushReceived(content)' before start using the CloudConnectionService", LogMessageType.Warning));
                return false;
            }

            if (onCxxConfirmationRequest == null)
            {
                _logger.Log(new LogMessage("You must define an function for Cxx Confirmation to use the Cloudprogrammer", LogMessageType.Warning));
                return false;
            }

            return true;
        }

        public async Task StopProgrammerService()
        {
            _logger.LogAndPopulate("CloudProgrammerService", "START", null, "StopProgrammerService");

            await _cloudConnectionService.Cleanup();

            _logger.LogAndPopulate("CloudProgrammerService", "END", null, "StopProgrammerService");
        }
    }
}
