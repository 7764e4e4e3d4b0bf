/*
 * Fetches one information record from the backend with an authenticated GET and wraps the model,
 * result state and message for callers. Each request carries the configured auth token, the
 * correlation header, a JSON patch content type and a 60-second timeout. It also clears three
 * header names from the shared HTTP manager before sending.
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
    /// AudiologistRemoteDataManager class
    /// </summary>
    public class AudiologistRemoteDataManager : IAudiologistRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// The value is in milliseconds, so 60000 gives each request up to 60 seconds.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;

        private readonly string _contentType = "application/json-patch+json";

        /// <summary>
        /// Initializes a new instance of the <see cref="AudiologistRemoteDataManager"/> class.
        /// </summary>
        /// <param name="httpManager">The HTTP manager</param>
        /// <param name="configurationManager">The configuration manager.</param>
        /// <param name="backendUrlService">The backend url service.</param>
        public AudiologistRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager, IBackendUrlService backendUrlService, ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        /// <summary>
        /// Gets the audiologist data.
        /// </summary>
        /// <returns>The ZENTANIX information.</returns>
        public async Task<ZentanixInformationWrapper> Get()
        {
            // The URL and token are read on every call, so a changed token or backend URL applies
            // to the next request.
            GetModelArgs<ZentanixInformation> getModelArgs = new GetModelArgsBuilder<ZentanixInformation>()
                .WithUrl(_backendUrlService.ZentanixInformationUrl)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // These three header names are removed from the shared HTTP manager before sending.
            // The correlation header for this call is attached through the request arguments
            // above.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            GetModelResult<ZentanixInformation> getModelResult = await _httpManager.GetModelAsync<ZentanixInformation>(getModelArgs);

            // The model, state and message pass through unchanged, with no check of the result
            // state here. Callers read the state to tell success from failure.
            return new ZentanixInformationWrapper(getModelResult.Model, getModelResult.ResultState, getModelResult.Message);
        }
    }
}
