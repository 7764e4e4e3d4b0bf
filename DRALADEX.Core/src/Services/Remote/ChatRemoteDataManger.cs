/*
 * Sends the app's chat traffic to the backend through the shared http manager: a paged read of
 * messages, a post of one user message, and a put that marks messages as read. Each request
 * carries the current auth token from the configuration manager, the JSON-patch content type, a
 * 60-second timeout and a correlation header tagged with the operation name. Before each send, the
 * code removes three tracing headers from the http manager. Responses come back wrapped in
 * chat-specific types or as the raw put result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Remote
{
    public class ChatRemoteDataManger : IChatRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// 60000 ms is 60 seconds, shared by all three requests.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;
        private readonly string _contentType = "application/json-patch+json";
        private readonly string _pageNumberKey = "pageNumber";
        private readonly string _pageSizeKey = "pageSize";

        public ChatRemoteDataManger(IHttpManager httpManager,
                                    IConfigurationManager configurationManager,
                                    IBackendUrlService backendUrlService,
                                    ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        public async Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize)
        {
            // The query string is built by plain concatenation. For example, page 2 and size 20
            // give ChatUrl + "?pageNumber=2&pageSize=20". Neither number is range-checked.
            var url = _backendUrlService.ChatUrl + "?" + _pageNumberKey + "=" + PageNumber.ToString() +
                      "&" + _pageSizeKey + "=" + PageSize.ToString();
            var args = new GetModelArgsBuilder<IList<ChatInformation>>()
                .WithUrl(url)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader("App.GetChatMessages"))
                .Build();

            // These removals act on the http manager itself rather than on args, so they change
            // headers it holds across requests. They run after args are built and before the send.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));

            var response = await _httpManager.GetModelAsync<IList<ChatInformation>>(args);
            // Copies the model, result state and message from the http response into the wrapper,
            // whatever the outcome.
            return new ChatInformationWrapper(response.Model, response.ResultState, response.Message);
        }

        public async Task<ChatResponseWrapper> PostUserMessageAsync(ChatResponse response)
        {
            var chatResponseArgs = new PostModelArgsBuilder<ChatResponse>()
                .WithUrl(_backendUrlService.ChatUrl)
                .WithContentType(_contentType)
                .WithModel(response)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithHeaders(_correlationService.GetCorrelationHeader("App.SendChatMessages"))
                .WithTimeout(_timeoutInMilliseconds)
                .Build();

            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            var postResult = await _httpManager.PostModelAsync(chatResponseArgs);
            // Only PostModelResult is set on the wrapper; any status has to be read from that
            // result.
            return new ChatResponseWrapper { PostModelResult = postResult };
        }

		public async Task<PutModelResult> UpdateChatReadStatusAsync(string[] messageIds)
		{
			// The put args are filled by property setters instead of a builder. new Uri throws if
			// ChatReadUrl is null or not a valid absolute URI.
			var args = new PutModelArgs<string[]>();
			args.Url = new Uri(_backendUrlService.ChatReadUrl);
			args.ContentType = _contentType;
			args.Model = messageIds;
			args.AuthenticationToken = new AuthenticationToken(_configurationManager.AuthToken);
			args.TimeoutInMs = _timeoutInMilliseconds;
			args.Headers = _correlationService.GetCorrelationHeader("App.UpdateChatReadStatus");

            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            return await _httpManager.PutModelAsync(args);
		}
    }
}
