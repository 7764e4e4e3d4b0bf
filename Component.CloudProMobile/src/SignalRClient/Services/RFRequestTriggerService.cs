/*
 * Connect builds the SignalR settings from its arguments plus the hub timeout from the Cloud
 * Programmer options, then starts the client. Inside the start callback it registers a handler for
 * the remote fitting hub method, and that handler forwards each request payload to onRequest. The
 * _connected flag holds the result of Start. Disconnect relies on that flag: it stops the client
 * only while the flag is set.
 */
using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.ApplicationContext;
using CloudProgrammer.Contracts;
using SignalRClient.Contracts;

namespace Component.CloudProMobile.SignalRClient.Services
{
    /// <summary>
    /// Keeps one SignalR connection to the relay named in the last push; the relay's
    /// "RemoteFittingRequest" messages are passed on.
    /// </summary>
    public class RFRequestTriggerService : IRFRequestTriggerService
    {
        /// <summary>
        /// Hub method name the relay invokes; a message sent under any other name never reaches
        /// onRequest.
        /// </summary>
        private const string RemoteFittingRequestMethod = "RemoteFittingRequest";

        private readonly ISignalRClient _signalRClient;
        private readonly ICloudProgrammerOptionsProvider _cloudProgrammerOptionsProvider;
        /// <summary>
        /// Holds the result of Start, so a failed start leaves it false and Disconnect then does
        /// nothing.
        /// </summary>
        private bool _connected;

        public RFRequestTriggerService(ISignalRClient signalRClient, ICloudProgrammerOptionsProvider cloudProgrammerOptionsProvider)
        {
            _signalRClient = signalRClient;
            _cloudProgrammerOptionsProvider = cloudProgrammerOptionsProvider;
        }

        public async Task Connect(string torronixId, string relayUrl, string channelToken, string hubName, Action<RemoteFittingRequest> onRequest)
        {
            var settings = new SignalRClientSettings
            {
                Url = relayUrl,
                HubName = hubName,
                ConnectionToken = channelToken,
                ZentanixTorronixId = torronixId,
                AutoReconnectEnbaled = true,
                SignalRHubConnectionTimeout = _cloudProgrammerOptionsProvider.Options.SignalRHubConnectionTimeout
            };

            // The handler is registered in the callback handed to Start. Its string sender
            // argument is dropped, and only the request is passed to onRequest.
            _connected = await _signalRClient.Start(settings, () =>
                _signalRClient.RegisterOnHubInvokation<string, RemoteFittingRequest>(
                    RemoteFittingRequestMethod, (sender, request) => onRequest(request)));
        }

        public void Disconnect()
        {
            if (_connected)
            {
                // Cleared before Stop is issued, so a second Disconnect is a no-op. The Stop task
                // is discarded, so Disconnect returns without waiting for the connection to close.
                _connected = false;
                _ = _signalRClient.Stop();
            }
        }
    }
}
