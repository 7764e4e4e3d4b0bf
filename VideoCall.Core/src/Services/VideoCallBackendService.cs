/*
 * Fetches the VoIP configuration from the backend, and passes the Zentanix details lookup straight
 * to the adapter. GetVoipConfigurationAsync first turns the payload's correlation values into
 * headers. BuildVoipConfigurationArgs then adds the adapter's URL and auth token plus the
 * configured content type and timeout, producing a GET request for the HTTP manager. The
 * response's result state is logged before the model is returned.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using VideoCall.Core.Models;
using System.Text;
using System.Collections.Generic;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// Fetches call setup data from the backend using the configured endpoint and an auth token.
    /// </summary>
    public class VideoCallBackendService : IVideoCallBackendService
    {
        /// <summary>
        /// Header names sent to the backend; each is added only when the matching payload value is
        /// non-empty.
        /// </summary>
        private const string RequestIdHeaderKey = "request-id";
        private const string CorrelationContextKey = "Correlation-Context";

        private readonly IHttpManager _httpManager;
        private readonly IVideoCallAdapter _videoCallAdapter;
        private readonly IVideoCallLogger _videoCallLogger;
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;
        public VideoCallBackendService(IHttpManager httpManager, IVideoCallAdapter videoCallAdapter, IVideoCallLogger videoCallLogger, IVideoCallConfigurationService videoCallConfigurationService)
        {
            _httpManager = httpManager;
            _videoCallAdapter = videoCallAdapter;
            _videoCallLogger = videoCallLogger;
            _videoCallConfigurationService = videoCallConfigurationService;
        }

        /// <summary>
        /// Delegates straight to the adapter, with no HTTP request or logging of its own.
        /// </summary>
        public Task<ZentanixDetails> GetZentanixDetailsAsync()
        {
            return _videoCallAdapter.GetZentanixDetailsAsync();
        }

        public async Task<VoipConfiguration> GetVoipConfigurationAsync(VoipPayload voipPayload)
        {
            IDictionary<string, string> headers = new Dictionary<string, string>();
            // Headers are built first from the payload; only non-empty values are added.
            AddCorrelationHeaders(headers, voipPayload);
            // Receives the already filled dictionary and attaches it to the request.
            GetModelArgs<VoipConfiguration> voipConfigurationArgs = await BuildVoipConfigurationArgs(headers);

            GetModelResult<VoipConfiguration> httpResponse = await _httpManager.GetModelAsync<VoipConfiguration>(voipConfigurationArgs);
            Log(httpResponse);

            // The model is returned whatever ResultState is, so a failed request can yield a null
            // or default model.
            return httpResponse.Model;
        }

        private async Task<GetModelArgs<VoipConfiguration>> BuildVoipConfigurationArgs(IDictionary<string,string> headers)
        {
            // Read on each request, so configuration changes made between calls apply to the next
            // call.
            VideoCallConfiguration videoCallConfiguration = _videoCallConfigurationService.VideoCallConfiguration;
            // A fresh token is requested for each call; it is never cached here.
            string authToken = await _videoCallAdapter.GetAuthTokenAsync();

            // The base URL and endpoint path are joined with no separator added, so any slash
            // between them must already be part of one of the two values.
            string url = BuildVideoCallUrl(videoCallConfiguration);

            return new GetModelArgsBuilder<VoipConfiguration>()
            .WithUrl(url) 
            .WithAuthenticationToken(new AuthenticationToken(authToken))
            .WithContentType(videoCallConfiguration.HttpContentType)
            .WithTimeout(videoCallConfiguration.HttpRequestTimeoutInMiliSeconds)
            .WithHeaders(headers)
            .Build();
        }

        /// <summary>
        /// A null payload throws here. The dictionary is new for each call, so Add never meets a
        /// duplicate key.
        /// </summary>
        private void AddCorrelationHeaders(IDictionary<string,string> headers, VoipPayload voipPayload)
        {
            if (!string.IsNullOrEmpty(voipPayload.RequestId))
            {
                headers.Add(RequestIdHeaderKey, voipPayload.RequestId);
            }

            if (!string.IsNullOrEmpty(voipPayload.CorrelationContext))
            {
                headers.Add(CorrelationContextKey, voipPayload.CorrelationContext);
            }
        }

        private string BuildVideoCallUrl(VideoCallConfiguration videoCallConfiguration)
        {
            return new StringBuilder(_videoCallAdapter.GetVideoCallBaseUrl())
            .Append(videoCallConfiguration.VideoCallEndpointUrl).ToString();
        }

        /// <summary>
        /// Only the result state is logged; the headers, token and model are not.
        /// </summary>
        private void Log(GetModelResult<VoipConfiguration> httpResponse)
        {
            Dictionary<string,string> properties = new Dictionary<string, string>()
            {
                ["ResultState"] = httpResponse.ResultState.ToString()
            };

            _videoCallLogger.Message("Received voip configuration from backend", properties);
        }
    }
}
