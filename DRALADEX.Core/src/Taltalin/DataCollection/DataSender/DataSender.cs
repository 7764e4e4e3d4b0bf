/*
 * Sends one or more telemetry items to an HTTP endpoint as a single JSON document and reports the
 * outcome as an HttpResponseMessage instead of throwing. The synchronous and single-item overloads
 * all funnel into SendAsync over a sequence. That method validates the input, merges the items
 * into an HITelemetryMultiData and posts it with a static HttpClient shared by every instance.
 * When something goes wrong it rewrites the response content into a coded error string. The
 * ExtensionMethods helpers build those E- or W-prefixed messages and put them into a response
 * body.
 */
using Newtonsoft.Json;
using DRALADEX.Core.Models.DataTracking;
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Taltalin.DataCollection.DataSender
{
    public class DataSender : ILogEvents, IDataSender
	{
        public event Action<string> OnLogDebug;
        public event Action<string> OnLogError;
        public event Action<string> OnLogWarning;


        /// <summary>
        /// Required to transmit data to Azure Functions
        /// </summary>
        public string XFunctionsKey { get; set; }

        /// <summary>
        /// Static, so every DataSender shares one client and its connection pool, and UseHttpClient
        /// swaps it for all instances at once.
        /// </summary>
        private static HttpClient _httpClient;

        static DataSender()
		{
			_httpClient = new HttpClient();
			_httpClient.DefaultRequestHeaders.Accept.Clear();
		}

		/// <summary>
		/// Disposes the current shared client before replacing it, so a client passed in earlier
		/// becomes unusable once a later one replaces it.
		/// </summary>
		public static void UseHttpClient(HttpClient httpClient)
		{
			_httpClient?.Dispose();
			_httpClient = httpClient;
		}

		/// <summary>
		/// Blocks the caller until the async send completes; the collection overload below does the
		/// same.
		/// </summary>
		public HttpResponseMessage Send(string address, IHITelemetryData data)
		{
			return SendAsync(address, data).Result;
		}

		public HttpResponseMessage Send(string address, IEnumerable<IHITelemetryData> data)
		{
			return SendAsync(address, data).Result;
		}

		/// <summary>
		/// Wraps the item in a one-element array so that it goes through the batch path.
		/// </summary>
		public async Task<HttpResponseMessage> SendAsync(string address, IHITelemetryData data)
		{
			return await SendAsync(address, new IHITelemetryData[] { data }).ConfigureAwait(false);
		}

		public async Task<HttpResponseMessage> SendAsync(string address, IEnumerable<IHITelemetryData> data)
		{
			// Starts from a 400 response with an Unknown error body; each branch below overwrites
			// it, so the caller always gets a response object.
			HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.BadRequest);
			response.SetStringContent("Message could not be sent for unknown reason.".AsError(ErrorCode.Unknown, response));

			try
			{
				LogDebug($"Start sending data to '{address}'...");

				if (string.IsNullOrWhiteSpace(address))
				{
					string content = "No endpoint address has been specified.".AsError(ErrorCode.NoEndpoint, response);
					response.SetStringContent(content);
					LogError(content);
					return response;
				}
				else if (data == null || !data.Any() || data.Any(x => x.Payload == null))
				{
					// Reached when data is null, empty or holds any item with a null Payload; the
					// whole batch is rejected and nothing is sent.
					string content = "No payload has been provided.".AsError(ErrorCode.NoPayload, response);
					response.SetStringContent(content);
					LogError(content);
					return response;
				}

				// Materialized once so that the sequence is not enumerated again for ordering and
				// payload selection.
				var piters = data.ToList();
				// The shared metadata comes from the item with the earliest TimeStamp, and the
				// other items' metadata is dropped. For example, items at 10:05 and 10:01 give the
				// 10:01 item's ClientID and PayloadType. OrderBy is stable, so on a tie the
				// earlier input item wins.
				IHITelemetryData first = piters.OrderBy(x => x.TimeStamp).First();
                var transmitData = new HITelemetryMultiData
                {
                    APIVersion = first.APIVersion,
                    ClientID = first.ClientID,
                    DocumentVersion = first.DocumentVersion,
                    OrganizationID = first.OrganizationID,
                    PayloadType = first.PayloadType,
                    ProductSource = first.ProductSource,
                    ProductSourceVersion = first.ProductSourceVersion,
                    TaltalinDocumentType = first.TaltalinDocumentType
                };
                // Payloads keep their input order, while the document's own TimeStamp is the send
                // time, not any item's time.
                transmitData.Payload = piters.Select(x => x.Payload).ToList();
                transmitData.TimeStamp = DateTime.UtcNow;
                string json = JsonConvert.SerializeObject(transmitData);
                LogDebug(JsonConvert.SerializeObject(transmitData, Formatting.Indented));

                ByteArrayContent byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
				// The key header is added only when a key is set; with a blank key the request
				// goes out without it.
				if (!string.IsNullOrWhiteSpace(XFunctionsKey))
				{
					byteContent.Headers.Add("x-functions-key", XFunctionsKey);
				}

				LogDebug($"Post data to '{address}'...");
				response = await _httpClient.PostAsync(address, byteContent).ConfigureAwait(false);
				LogDebug($"Data posted to '{address}'...");

				// Only 201 Created counts as success. Any other status, including 200, has its
				// body replaced by an ErrorCode.ServerError message that quotes the server's
				// original body.
				if (response.StatusCode != HttpStatusCode.Created)
				{
					string responseContent = response.Content.ReadAsStringAsync().Result;
					string content = $"DataSender sent data to '{address}' with negative response: {responseContent}".AsError(ErrorCode.ServerError, response);
					response.SetStringContent(content);
					LogError(content);
				}

				LogDebug($"Finished sending data to '{address}'...");
			}
			catch (Exception e)
			{
				// Any exception, such as a network failure or an invalid address, sets 400 on
				// whichever response is current, possibly the server's, and replaces its body.
				response.StatusCode = HttpStatusCode.BadRequest;
				string content = $"A client error occurred: {e.Message}".AsError(ErrorCode.InternalError, response);
				response.SetStringContent(content);
				LogError(content);
			}

			return response;
		}

		private string ConvertPayload(object argPayload)
		{
			if (argPayload == null)
			{
				return string.Empty;
			}
			else if (argPayload is string strPayload)
			{
				return strPayload;
			}
			else if (argPayload is byte[] bytePayload)
			{
				return Convert.ToBase64String(bytePayload);
			}
			else
			{
				return argPayload.ToString();
			}
		}

		#region Private Helpers

		protected void LogError(string message) => OnLogError?.Invoke(message);

        protected void LogDebug(string message) { /*Empty*/ }

        protected void LogWarning(string message) => OnLogWarning?.Invoke(message);


        #endregion
    }

	internal static class ExtensionMethods
	{
		public static string AsError(this string @this, ErrorCode code, HttpResponseMessage response = null)
			=> AsError(@this, (int)code, response);

		/// <summary>
		/// Builds "E" plus the code padded to at least three digits, then the numeric and named
		/// status when a response is given. For example, code 7 with a 400 response gives "E007:
		/// (400|BadRequest) message", while code 1234 stays "E1234".
		/// </summary>
		public static string AsError(this string @this, int code, HttpResponseMessage response = null)
		{
			string error = code.ToString();
			var builder = new StringBuilder($"E{error.PadLeft(3, '0')}: ");
			if (response != null)
			{
				builder.Append($"({(int)response.StatusCode}|{response.StatusCode}) ");
			}
			builder.Append(@this);

			return builder.ToString();
		}

		public static string AsWarning(this string @this, WarningCode code, HttpResponseMessage response = null)
			=> AsWarning(@this, (int)code, response);

		/// <summary>
		/// Same layout as AsError, but with a W prefix.
		/// </summary>
		public static string AsWarning(this string @this, int code, HttpResponseMessage response = null)
		{
			string error = code.ToString();
			var builder = new StringBuilder($"W{error.PadLeft(3, '0')}: ");
			if (response != null)
			{
				builder.Append($"({(int)response.StatusCode}|{response.StatusCode}) ");
			}
			builder.Append(@this);

			return builder.ToString();
		}

		/// <summary>
		/// Replaces the response body with UTF-8 text labelled application/json, whether or not the
		/// text is actually JSON.
		/// </summary>
		public static void SetStringContent(this HttpResponseMessage @this, string message)
		{
			@this.Content = new StringContent(message, Encoding.UTF8, "application/json");
		}
	}
}
