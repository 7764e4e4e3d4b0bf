/*
 * Posts a telemetry DTO to a backend data-collection endpoint. Before posting, it builds the
 * request URL from the patient ID, the consent feature key, the consented legal-text version and
 * the fitting country. A successful post stores the current UTC time under the datalogging
 * timestamp key, which TelemetryMetaDataFactory later reads back as the last readout time. A
 * failed result is only logged. Exceptions thrown while building or sending the request are not
 * caught here; they reach the caller.
 */
using System.Globalization;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Contracts;
using Component.Http.Model;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.ReadOutDataLogging.Abstractions;
using DRALADEX.Core.ReadOutDataLogging.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.ReadOutDataLogging.Services
{
    public class ReadoutDataLoggingApiCallService : IReadoutDataLoggingApiCallService
    {
        private readonly IBackendUrlService _backendUrlService;
        private readonly ILogger<ReadoutDataLoggingApiCallService> _logger;
        private readonly IConfigurationService _configurationService;
        private readonly IHttpManager _httpManager;
        private const string _contentType = "application/json";
        private readonly IApplicationVersionService _applicationVersionService;
        private readonly IUpidService _upidService;
        private readonly IConsentTextService _consentTextService;
        private readonly IFittingCountryService _fittingCountryService;

        public ReadoutDataLoggingApiCallService(IBackendUrlService backendUrlService,
            ILogger<ReadoutDataLoggingApiCallService> logger, IHttpManager httpManager,
            IConfigurationService configurationService, IApplicationVersionService applicationVersion,
            IUpidService upidService, IConsentTextService consentTextService, IFittingCountryService fittingCountryService)
        {
            _backendUrlService = backendUrlService;
            _logger = logger;
            _httpManager = httpManager;
            _configurationService = configurationService;
            _applicationVersionService = applicationVersion;
            _upidService = upidService;
            _consentTextService = consentTextService;
            _fittingCountryService = fittingCountryService;
        }

        /// <summary>
        /// The whole URL and the headers are built first, so an exception from any lookup stops the
        /// call before anything is sent.
        /// </summary>
        public async Task PostReadoutHearingAidData(HeadingAidTelemetryDto headingAidTelemetryDto)
        {
            var request = await CreateAsyncReadoutHearingAidData(headingAidTelemetryDto);
            var response = await _httpManager.PostAsync(request);

            if (response.ResultState == ResultState.Success)
            {
                // Only a successful post moves this timestamp forward, so a failed upload leaves
                // the previous value in place. It is taken in UTC, like the readout time in the
                // metadata.
                await _configurationService.SetConfiguration(ConfigurationKeys.DataloggingTimeStamp, DateTime.UtcNow);
                _logger.LogInformation("ReadoutData Successfully sent to XCloud");
            }
            else
            {
                // The result state and message are logged, and the stored timestamp is left
                // unchanged.
                _logger.LogError(
                    "ReadoutData Sending to XCloud failed with status code: {StatusCode} and error message: {ErrorMessage}",
                    response.ResultState, response.Message);
            }
        }


        /// <summary>
        /// This makes three lookups in sequence: fitting country, consented text and patient ID. It
        /// then turns them into a request with a JSON content type, two client headers and the DTO
        /// as model.
        /// </summary>
        private async Task<Request<HeadingAidTelemetryDto>> CreateAsyncReadoutHearingAidData(
            HeadingAidTelemetryDto headingAidTelemetryDto)
        {
            var fittingCountry = await _fittingCountryService.GetFittingCountry();
            // The consent text is fetched for the general consent feature key, and its Version
            // becomes the third URL argument.
            var legalText = await _consentTextService.RetrieveConsentedDataCollectionText(GeneralConsentConfiguration.FEATURE_KEY);
            var upid = await _upidService.GetUniquePatientId();
            var feature = GeneralConsentConfiguration.FEATURE_KEY;
            var version = legalText.Version;
            // A null fitting country gives a null code here. string.Format then writes it as an
            // empty string in the URL.
            var country = fittingCountry?.Alpha2Code;
            // The template is filled positionally: {0} upid, {1} feature key, {2} consent version,
            // {3} country code. With the invariant culture, the formatting does not depend on the
            // device locale.
            var readoutDataLoggingURL = string.Format(CultureInfo.InvariantCulture,
                _backendUrlService.UpidDataCollectionUrl, upid,
                feature, version, country);

            _logger.LogInformation("ReadOutDataLogging: Constructed readoutDataLoggingURL - {readoutDataLoggingURL}",
                readoutDataLoggingURL);

            // The client version is taken from the application version service on every request.
            var requestHeader = new Dictionary<string, string>
            {
                { "Client-Version", _applicationVersionService.CurrentVersion.ToString() },
                { "Client-Name", "ElviRio-fapi" }
            };


            return new RequestBuilder<HeadingAidTelemetryDto>().WithUrl(readoutDataLoggingURL)
                .WithContentType(_contentType).WithHeaders(requestHeader).WithModel(headingAidTelemetryDto).Build();
        }
    }
}
