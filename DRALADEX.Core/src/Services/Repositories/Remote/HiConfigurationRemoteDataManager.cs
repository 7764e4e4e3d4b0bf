/*
 * Builds and sends the two authenticated GET requests that the configuration repository relies on,
 * one for product data and one for device data, and wraps each HTTP result without acting on its
 * state. Both requests share the same shape: backend URL, auth token, JSON patch content type, the
 * 60 second timeout and a fresh correlation header. The product call leaves the merged raw slot
 * empty for the repository to fill. The device call reorders any program list by slot before
 * returning it.
 */
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    /// <summary>
    /// Makes authenticated GET requests for product and device configuration, with a 60 second
    /// timeout and a correlation header on each.
    /// </summary>
    public class HiConfigurationRemoteDataManager : IHiConfigurationRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        /// <summary>
        /// Shared by both requests and given in milliseconds, so 60000 is one minute.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;
        private readonly string _contentType = "application/json-patch+json";

        public HiConfigurationRemoteDataManager(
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

        public async Task<HearingProductDataWrapper> GetHearingProductData()
        {
            // The auth token is read from the configuration manager each time a request is built
            // rather than kept in a field here, so each call sends whatever token is current.
            var request = new RequestBuilder<HearingProductData>()
                .WithUrl(_backendUrlService.HearingProductDataUrl)
                .WithAuthenticationToken(_configurationManager.AuthToken)
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // Exceptions from the HTTP manager are not caught in this class and reach the caller.
            var response = await _httpManager.GetAsync<HearingProductData>(request);

            // The third argument is the merged raw data, which the repository fills in later; the
            // backend content goes in the fourth.
            return new HearingProductDataWrapper(response.ResultState, response.Message, null, response.Content);
        }

        public async Task<HearingDeviceDataWrapper> GetHearingDeviceData()
        {
            var request = new RequestBuilder<HearingDeviceData>()
                .WithUrl(_backendUrlService.HearingDeviceDataUrl)
                .WithAuthenticationToken(_configurationManager.AuthToken)
                .WithContentType(_contentType)
                .WithTimeout(_timeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            // OrderBy is a stable sort, so programs that share a slot number keep the order the
            // backend sent them in.
            var response = await _httpManager.GetAsync<HearingDeviceData>(request);

            // A missing body or program list is passed through as is; the repository treats both
            // as no programs.
            if (response.Content?.HearingPrograms != null)
            {
                // Sort programs into slot order.
                response.Content.HearingPrograms = response.Content.HearingPrograms.OrderBy(program => program.ProgramSlot).ToList();
            }

            // No program list is passed, so HearingDevicePrograms starts unset; the repository
            // fills it only after checking for Success.
            return new HearingDeviceDataWrapper(response.ResultState, response.Message, response.Content);
        }
    }
}
