/*
 * Exchanges remotely supplied equalizer settings with the backend. GetEqualizerSettingsAsync
 * fetches the settings for a UUID and wraps the model together with the result state and message.
 * PostEqualizerSettingsApplyStatusAsync posts a localized message naming the program that received
 * the settings. Both build requests with the stored auth token, a correlation header named per
 * call, a JSON patch content type and a 60-second timeout. Before sending, both pass three tracing
 * header names to RemoveFromHeader on the shared HTTP manager.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    public class EqualizerSettingsRemoteDataManager : IEqualizerSettingsRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// 60 * 1000 ms equals 60 seconds, and both requests use this timeout.
        /// </summary>
        private const int _timeoutInMilliseconds = 60 * 1000;
        private readonly string _contentType = "application/json-patch+json";
        /// <summary>
        /// These names label the correlation header for each request; the post passes its own name
        /// inline rather than using _applyEqualizerSettings.
        /// </summary>
        private readonly string _getEqualizerSettings = "App.GetEqualizerSettings";
        private readonly string _applyEqualizerSettings = "App.EqualizerSettingsApplied";

        public EqualizerSettingsRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager, IBackendUrlService backendUrlService, ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        public async Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid)
        {
            // The URL is the settings base URL, then "/", then the UUID.
            GetModelArgs<Models.Chat.EqualizerSettings> getEqualizerSettingsArgs = new GetModelArgsBuilder<Models.Chat.EqualizerSettings>()
                .WithUrl(_backendUrlService.EqualizerSettingsUrl + "/" + settingsUuid)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithHeaders(_correlationService.GetCorrelationHeader(_getEqualizerSettings))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .Build();

            // These three calls run on every request, after the args are built and just before
            // sending, and they act on the shared HTTP manager rather than on the request args.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            var getEqualizerSettingsResult = await _httpManager.GetModelAsync<Models.Chat.EqualizerSettings>(getEqualizerSettingsArgs);
            
            // Model, ResultState and Message are passed through unchanged; no state check happens
            // here, so callers must inspect ResultState.
            EqualizerSettingsWrapper equalizerSettingsWrapper = new EqualizerSettingsWrapper(getEqualizerSettingsResult.Model, getEqualizerSettingsResult.ResultState, getEqualizerSettingsResult.Message);

            return equalizerSettingsWrapper;
        }

        public async Task<PostModelResult> PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string programName)
        {
            // Any {0} placeholder in the apply URL is filled with the settings UUID.
            string postEndpoint = string.Format(_backendUrlService.ApplyEqualizerSettingUrl, settingsUuid);

            // The resource text receives the program name as {0} and the current UTC date,
            // formatted year-month-day, as {1}.
            string message = string.Format(AppResources.RemoteFitting_UpdateMessage, programName, DateTime.UtcNow.ToString("yyyy-MM-dd"));
            var applyRemoteSettingsMessage = new RemoteTuningMessage { Message = message };

            PostModelArgs<RemoteTuningMessage> postEqualizerSettingsArgs = new PostModelArgsBuilder<RemoteTuningMessage>()
                .WithUrl(postEndpoint)
                .WithContentType(_contentType)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithHeaders(_correlationService.GetCorrelationHeader("App.PostEqualizerSettings"))
                .WithTimeout(_timeoutInMilliseconds)
                .WithModel(applyRemoteSettingsMessage)
                .Build();

            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            // The post result is handed back to the caller as is, without any state check.
            return await _httpManager.PostModelAsync(postEqualizerSettingsArgs);
        }
    }
}
