/*
 * Posts a solution request as JSON to the environment-specific ML endpoint with the facade token,
 * then deserialises the MlResponse. Before sending, the consent flag is copied into the request
 * from stored configuration. Every failure is logged and turned into null.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Services
{
	public class MlBackendService
    {
        private readonly HttpClient _httpClient;
        private readonly IDigitalAssistantAdapter _adapter;
		private readonly ILogAdapter _logger;

		public MlBackendService(HttpClient httpClient, IDigitalAssistantAdapter adapter, ILogAdapter logger)
        {
            _httpClient = httpClient;
            _adapter = adapter;
			_logger = logger;
        }

        public virtual async Task<MlResponse> GetSolutionAsync(MlRequest mlRequest)
        {
			try
			{
				var url = DigitalAssistantFacadeConfiguration.GetMlSolutionUrl(await _adapter.GetCurrentEnvironment());
				var token = DigitalAssistantFacadeConfiguration.GetFacadeToken();

				// add user consent
				await UpdateUserConsentFromConfig(mlRequest);

				var requestMessage = new HttpRequestMessage(HttpMethod.Post, url)
				{
					Content = new StringContent(JsonConvert.SerializeObject(mlRequest), Encoding.UTF8, "application/json")
				};
				requestMessage.Headers.Add("Authorization", token);

				var responseMessage = await _httpClient.SendAsync(requestMessage);

				// A non-2xx reply is logged without its status or body and yields null, the same
				// as a client exception.
				if (!responseMessage.IsSuccessStatusCode)
				{
					_logger.Error("ML Backend call failed on backend");
					return null;
				}

				var mlResponse = await responseMessage.Content.ReadAsStringAsync();

				return JsonConvert.DeserializeObject<MlResponse>(mlResponse);
			}
			catch (Exception e)
			{
				_logger.Error("ML Backend call failed with client exception", new Dictionary<string, string>
				{
					{"exception", e.Message }
				});

				return null;
			}
        }

	    /// <summary>
	    /// Reads the data-sharing consent key as a bool and writes it into the request object the
	    /// caller passed in.
	    /// </summary>
	    private async Task UpdateUserConsentFromConfig(MlRequest mlRequest)
	    {
		    // The ZENTANIX data-sharing consent key is what sets the flag sent to the ML service.
		    mlRequest.UserIsConsentingToShareData = await _adapter.GetConfiguration<bool>(ConfigurationKeys.ShareDataWithZentanixConsentGivenConfigurationKey);
	    }
	}
}
