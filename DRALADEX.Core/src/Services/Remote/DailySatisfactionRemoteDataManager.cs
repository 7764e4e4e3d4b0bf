/*
 * Reads the daily satisfaction questions and rating from the backend and posts a new rating, all
 * through the shared HTTP manager. Each call builds its own request with the current auth token,
 * correlation header, JSON patch content type and a 60-second timeout. It then clears three header
 * names from the manager and sends. The two reads return wrappers carrying model, state and
 * message, while the post returns the manager's result directly. Reading and posting a rating use
 * the same URL and differ only by HTTP verb.
 */
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Remote
{
    /// <summary>
    /// DailySatisfaction RemoteDataManager class
    /// </summary>
    public class DailySatisfactionRemoteDataManager : IDailySatisfactionRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// 60000 ms is 60 seconds per request.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;

        private readonly string _contentType = "application/json-patch+json";

        /// <summary>
        /// Initializes a new instance of the <see cref="DailySatisfactionRemoteDataManager"/> class.
        /// </summary>
        /// <param name="httpManager">The HTTP manager</param>
        /// <param name="configurationManager">The configuration manager.</param>
        /// <param name="backendUrlService">The backend url service.</param>
        public DailySatisfactionRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager, IBackendUrlService backendUrlService, ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }
        /// <summary>
        /// Gets daily satisfaction questions.
        /// </summary>
        /// <returns>The daily satisfaction questions.</returns>
        public async Task<DailySatisfactionWrapper> GetQuestionsAsync()
        {
            // Token and URL are read fresh on each call, so configuration changes apply to the
            // next request.
            GetModelArgs<DailySatisfaction> getModelArgs = new GetModelArgsBuilder<DailySatisfaction>()
                .WithUrl(_backendUrlService.DailySatisfactionQuestionsUrl)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // Header clearing runs after the arguments are built and before the send, the same way
            // in every method here.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            // The model, state and message are passed on unchanged. Callers decide from the state
            // whether the questions can be used.
            GetModelResult<DailySatisfaction> getHearingProductDataResult = await _httpManager.GetModelAsync<DailySatisfaction>(getModelArgs);

            return new DailySatisfactionWrapper(getHearingProductDataResult.Model, getHearingProductDataResult.ResultState, getHearingProductDataResult.Message);
        }

        /// <summary>
        /// Gets daily satisfaction rating.
        /// </summary>
        /// <returns>The daily satisfaction rating.</returns>
        public async Task<DailySatisfactionWrapper> GetRatingAsync()
        {
            // This is the same URL PostRatingAsyc posts to. Here a GET reads from it.
            GetModelArgs<DailySatisfaction> getModelArgs = new GetModelArgsBuilder<DailySatisfaction>()
                .WithUrl(_backendUrlService.DailySatisfactionRatingUrl)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            // As with the questions, no result-state check is made before wrapping.
            GetModelResult<DailySatisfaction> getDailySatisfactionRatingResult = await _httpManager.GetModelAsync<DailySatisfaction>(getModelArgs);

            return new DailySatisfactionWrapper(getDailySatisfactionRatingResult.Model, getDailySatisfactionRatingResult.ResultState, getDailySatisfactionRatingResult.Message);
        }

        /// <summary>
        /// Posts the response model as the request body to the rating URL and returns the manager's
        /// result without wrapping it.
        /// </summary>
        public async Task<PostModelResult> PostRatingAsyc(SatisfactionResponse response)
        {
            // The settings match the reads except for WithModel, which supplies the body. Builder
            // order differs from the reads, but the same values are set.
            PostModelArgs<SatisfactionResponse> postModelArgs = new PostModelArgsBuilder<SatisfactionResponse>()
                .WithUrl(_backendUrlService.DailySatisfactionRatingUrl)
                .WithContentType(_contentType)
                .WithModel(response)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // The same three header names are cleared before the post as before each read.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            return await _httpManager.PostModelAsync<SatisfactionResponse>(postModelArgs);
        }
    }
}
