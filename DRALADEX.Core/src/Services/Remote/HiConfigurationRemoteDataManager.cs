/*
 * Fetches hearing product data and hearing device data from the backend with authenticated GET
 * requests and wraps each result for callers. Both requests use the same auth token, correlation
 * header, content type and 60-second timeout, and both clear three header names from the shared
 * HTTP manager first. Device data has its hearing programs sorted by program slot before it is
 * returned. The two wrappers take the model in different argument positions, with null in the
 * other slot.
 */
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Remote
{
    /// <summary>
    /// HiConfiguration RemoteDataManager class
    /// </summary>
    public class HiConfigurationRemoteDataManager : IHiConfigurationRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// 60000 ms gives each request up to 60 seconds.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;

        private readonly string _contentType = "application/json-patch+json";

        /// <summary>
        /// Initializes a new instance of the <see cref="HiConfigurationRemoteDataManager"/> class.
        /// </summary>
        /// <param name="httpManager">The HTTP manager</param>
        /// <param name="configurationManager">The configuration manager.</param>
        /// <param name="backendUrlService">The backend url service.</param>
        public HiConfigurationRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager, IBackendUrlService backendUrlService, ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        /// <summary>
        /// Gets the hearing product data.
        /// </summary>
        /// <returns>The hearing product data.</returns>
        public async Task<HearingProductDataWrapper> GetHearingProductData()
        {
            // The token and URL are read on every call, so updated configuration applies to the
            // next request.
            GetModelArgs<HearingProductData> getModelArgs = new GetModelArgsBuilder<HearingProductData>()
                .WithUrl(_backendUrlService.HearingProductDataUrl)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // These header names are cleared from the shared manager before each send. The
            // correlation header for this call travels in the request arguments.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            GetModelResult<HearingProductData> getHearingProductDataResult = await _httpManager.GetModelAsync<HearingProductData>(getModelArgs);

            // The product model goes in the fourth argument, and the third is null. The device
            // wrapper below takes its model third and null fourth, so the positions are not
            // interchangeable.
            return new HearingProductDataWrapper(getHearingProductDataResult.ResultState, getHearingProductDataResult.Message, null, getHearingProductDataResult.Model);
        }

        /// <summary>
        /// Gets the hearing device data.
        /// </summary>
        /// <returns>The hearing device data.</returns>
        public async Task<HearingDeviceDataWrapper> GetHearingDeviceData()
        {
            GetModelArgs<HearingDeviceData> getModelArgs = new GetModelArgsBuilder<HearingDeviceData>()
                .WithUrl(_backendUrlService.HearingDeviceDataUrl)
                .WithAuthenticationToken(new AuthenticationToken(_configurationManager.AuthToken))
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // The same header clearing as for product data, done before the send.
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("correlation-context", "ignore"));
            _httpManager.RemoveFromHeader(new ChangeHeaderArgs("request-id", "ignore"));

            GetModelResult<HearingDeviceData> getHearingDeviceDataResult = await _httpManager.GetModelAsync<HearingDeviceData>(getModelArgs);

            // Sorting runs only when the result, its model and its program list all exist.
            // Otherwise the model is passed on as received.
            if(getHearingDeviceDataResult?.Model?.HearingPrograms != null)
            {
                // OrderBy is stable, so slots 3, 1, 1, 2 become 1, 1, 2, 3, with the two slot-1
                // programs kept in their original order. ToList stores a new list on the model.
                getHearingDeviceDataResult.Model.HearingPrograms = getHearingDeviceDataResult.Model.HearingPrograms
                                                                .OrderBy(program => program.ProgramSlot)
                                                                .ToList();
            }

            // Returns the possibly reordered model in the third argument, with null fourth,
            // alongside the unchanged state and message.
            return new HearingDeviceDataWrapper(getHearingDeviceDataResult.ResultState, getHearingDeviceDataResult.Message, getHearingDeviceDataResult.Model, null);
        }
    }
}
