/*
 * Reads and writes a pairing id at Constants.PairingIdUrl through one shared HttpClient, sending
 * the caller's access token as a bearer token. Each call first sets the Authorization header on
 * that client. A GET then returns the response body as the id, or a POST sends the id as the body.
 * Failures are logged and rethrown.
 */
using System;
using System.Net.Http.Headers;
using System.Net.Http;
using Microsoft.Identity.Client;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Component.ADB2CAuthorization
{
    public class PairingIdSyncService : IPairingIdSyncService
    {
        private readonly ILogger<PairingIdSyncService> _logger;
        private readonly HttpClient _httpClient;
        public PairingIdSyncService(ILogger<PairingIdSyncService> logger,
            HttpClient httpClient)
        {
            _logger = logger;
            _httpClient = httpClient;
        }

        public async Task<string> GetPairingId(string accessToken)
        {
            // The empty default is never returned on failure, because the catch rethrows; an empty
            // string comes back only when the server's body is empty.
            string pairingId = "";

            try
            {
                _logger.LogInformation("Getting the pairing id from web");
                pairingId = await CreateHttpClient(accessToken).GetStringAsync(Constants.PairingIdUrl);
                _logger.LogInformation("Pairing Id in the web is " + pairingId);
            }
            catch (Exception ex)
            {
                _logger.LogTrace(ex, ex.Message);
                _logger.LogError(ex, $"Error in ADB2CComponent :  PairingIdSyncService : GetPairingId");
                throw;
            }

            return pairingId;
        }

        public async Task SetPairingId(string pairingId, string accessToken)
        {
            try
            {
                _logger.LogInformation("Setting the pairing id " + pairingId + " to web");
                var httpClient = CreateHttpClient(accessToken);
                // The raw id string is the whole body, with no JSON wrapping, though the content
                // type is set to JSON.
                var httpContent = new StringContent(pairingId);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue(@"application/Json");
                // An error status from the server throws, so the failure reaches the caller.
                var response = await httpClient.PostAsync(Constants.PairingIdUrl, httpContent);
                response.EnsureSuccessStatusCode();

                _logger.LogInformation("Pairing Id " + pairingId + " is set in the web");
            }
            catch (Exception ex)
            {
                _logger.LogTrace(ex, ex.Message);
                _logger.LogError(ex, $"Error in ADB2CComponent :  PairingIdSyncService : SetPairingId");
                throw;
            }
        }


        /// <summary>
        /// Returns the injected instance rather than a new one. The header goes on its defaults, so
        /// it stays on every later request through that shared client until the next call replaces
        /// it.
        /// </summary>
        private HttpClient CreateHttpClient(string accessToken)
        {
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                "Bearer", accessToken);
            return _httpClient;
        }
    }
}
