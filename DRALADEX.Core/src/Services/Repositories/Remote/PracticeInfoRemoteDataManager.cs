/*
 * Fetches practice information by hearing-aid serial numbers. It builds a query URL from whichever
 * serial numbers are present, then sends a GET request with the correlation header and a 60-second
 * timeout. The content, result state and message of the response are returned in a
 * PracticeInfoWrapper. If neither serial number is usable, it answers without sending any request.
 * Any exception is turned into a Failed wrapper that carries the exception message.
 */
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models.PracticeInfo;
using DRALADEX.Core.Services.Backend;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    public class PracticeInfoRemoteDataManager : IPracticeInfoRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;
        /// <summary>
        /// 60000 ms is 60 seconds.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;
        private readonly string _contentType = "application/json-patch+json";

        public PracticeInfoRemoteDataManager(
            IHttpManager httpManager,
            IBackendUrlService backendUrlService,
            ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        public async Task<PracticeInfoWrapper> GetAsync(string serialNumberLeft, string serialNumberRight)
        {
            try
            {
                string practiceInfoUri = CreateUri(_backendUrlService.PracticeInfoUrl, serialNumberLeft, serialNumberRight);
                // CreateUri returns null only when both serial numbers are null, empty or
                // whitespace.
                if (practiceInfoUri == null)
                {
                    // The state is the bitwise OR of Failed and NoContent, so it equals neither
                    // value alone. Callers must test for it as a flag rather than by equality.
                    return new PracticeInfoWrapper(null, Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.Failed |
                                                    Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.NoContent, string.Empty);
                }
                var request = new RequestBuilder<PracticeInfoModel>()
                    .WithUrl(practiceInfoUri)
                    .WithContentType(_contentType)
                    .WithTimeout(_timeoutInMilliseconds)
                    .WithHeaders(_correlationService.GetCorrelationHeader())
                    .Build();
                // The content, state and message of the response are passed through as received.
                var response = await _httpManager.GetAsync<PracticeInfoModel>(request);

                return new PracticeInfoWrapper(response.Content, response.ResultState, response.Message);
            }
            catch (System.Exception exception)
            {
                var practiceInfoLoadError = exception.Message;

                // An exception is reported as Failed with no content, carrying its message.
                return new PracticeInfoWrapper(null, Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.Failed, practiceInfoLoadError);
            }
        }

        /// <summary>
        /// Whitespace-only serials count as missing. For example, left "A1" with a blank right
        /// gives "{url}?serialNumberLeft=A1". Both present gives
        /// "{url}?serialNumberLeft=A1&amp;serialNumberRight=B2".
        /// </summary>
        private static string CreateUri(string practiceInfoUrl, string serialNumberLeft, string serialNumberRight)
        {
            if (!string.IsNullOrWhiteSpace(serialNumberLeft) && !string.IsNullOrWhiteSpace(serialNumberRight))
            {
                return $"{practiceInfoUrl}?serialNumberLeft={serialNumberLeft}&serialNumberRight={serialNumberRight}";
            }
            if (!string.IsNullOrWhiteSpace(serialNumberLeft))
            {
                return $"{practiceInfoUrl}?serialNumberLeft={serialNumberLeft}";
            }
            if (!string.IsNullOrWhiteSpace(serialNumberRight))
            {
                return $"{practiceInfoUrl}?serialNumberRight={serialNumberRight}";
            }
            return null;
        }
    }
}
