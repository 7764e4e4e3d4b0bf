/*
 * Calls the lesson backend through the HTTP manager: one method fetches the lesson list, the other
 * posts a single lesson rating. Both build their request arguments the same way, with the URL from
 * the backend URL service, the stored auth token, one content type, the timeout and a correlation
 * header tagged per operation. They then strip three tracing headers from the HTTP manager before
 * sending. Each result is wrapped in a HearingLessonDataWrapper carrying state, message and
 * response headers.
 */
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    public class HearingLessonDetailRemoteDataManager : IHearingLessonDetailRemoteDataManager
    {
        /// <summary>
        /// Sixty seconds per request.
        /// </summary>
        private const int TimeoutInMilliseconds = 60000;

        /// <summary>
        /// Shared by both requests, so changing it changes the header sent to the lesson list and
        /// rating endpoints alike.
        /// </summary>
        private readonly string _contentType = "application/json-patch+json";

        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;
        private readonly IConfigurationManager _configurationManager;
        private readonly IHttpManager _httpManager;

        public HearingLessonDetailRemoteDataManager(
            IHttpManager httpManager,
            IConfigurationManager configurationManager,
            IBackendUrlService backendUrlService,
            ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        public async Task<HearingLessonDataWrapper> Get()
        {
            // The auth token is read from configuration on each call, so a token stored after
            // construction is used by the next request; the builder's generic type fixes the
            // response model as a list of lesson details.
            GetModelArgs<List<HearingLessonDetail>> getModelArgs = new GetModelArgsBuilder<List<HearingLessonDetail>>()
            .WithUrl(_backendUrlService.HearingLessonsUrl)
            .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
            .WithContentType(_contentType)
            .WithTimeout(TimeoutInMilliseconds)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLessons"))
            .Build();

            // These tracing headers are removed from the shared HTTP manager before each call so
            // they are not sent with lesson requests.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            // The model is read into the List type set on the args; when the request fails it may
            // be null, which the repository's Sync reads only after checking for Success.
            var result = await _httpManager.GetModelAsync(getModelArgs);
            // A null result from the HTTP manager is reported as InternalServerError rather than
            // thrown.
            return new HearingLessonDataWrapper(result?.Model, result?.ResultState ?? HttpOperationResultState.InternalServerError, result?.Message) 
            {
                Headers = result?.Headers
            };
        }

        public async Task<HearingLessonDataWrapper> Save(HearingLessonRating hearingLessonRating)
        {
            PostModelArgs<HearingLessonRating> postModelArgs = new PostModelArgsBuilder<HearingLessonRating>()
            .WithUrl(_backendUrlService.HearingLessonsRatingUrl)
            .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
            .WithModel(hearingLessonRating)
            .WithContentType(_contentType)
            .WithTimeout(TimeoutInMilliseconds)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLessonsRating"))
            .Build();

            // Repeated here because Save can be called without Get having run first.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            // Any failure state from the post is passed back unchanged; the repository's
            // SaveHearingLessonRating returns early on it and skips marking cached lessons as
            // rated.
            var result = await _httpManager.PostModelAsync(postModelArgs);
            // No model is returned for a rating post; only state, message and headers.
            return new HearingLessonDataWrapper(null, result?.ResultState ?? HttpOperationResultState.InternalServerError, result?.Message) 
            {
                Headers = result?.Headers
            };
        }
    }
}
