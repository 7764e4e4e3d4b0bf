/*
 * Fetches dialog graphs over HTTP from the environment-specific dialog-graph service, sending the
 * facade token on every request. Ping and SupportsFullGraph both use a HEAD request to the
 * full-graph path, but Ping turns every failure into false. GetGraph downloads either the full
 * graph or the handling graph. It sends an ETag, so an unchanged graph comes back as a GraphInfo
 * with a null Graph.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Services
{
	public class DialogGraphService : IDialogGraphService
	{
		private const string HandlingPath = "dialog-graphs";
		private const string FullGraphPath = "graphdata";
		private const int HttpRetryDelayInMilliSeconds = 1000;

		private readonly HttpClient _httpClient;
		private readonly IDigitalAssistantAdapter _adapter;
		private readonly string _securityToken;

		public DialogGraphService(HttpClient httpClient, IDigitalAssistantAdapter adapter)
		{
			_httpClient = httpClient;
			_adapter = adapter;

			// Read once at construction, so a different token needs a new instance.
			_securityToken = DigitalAssistantFacadeConfiguration.GetFacadeToken();
		}

		public async Task<bool> Ping()
		{
			try
			{
				var status = await CallSupportsFullGraph();

				return status.IsSuccessStatusCode;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Exceptions from the HEAD request propagate here, unlike in Ping.
		/// </summary>
		public async Task<bool> SupportsFullGraph()
		{
			var response = await CallSupportsFullGraph();

			if (!response.IsSuccessStatusCode)
			{
				return false;
			}

			response.Headers.TryGetValues("FullDialogGraphSupport", out var dialogGraphSupportValue);
			var fullGraphSupported = dialogGraphSupportValue?.FirstOrDefault();
			// A missing header, or a value other than true or false in any letter case, leaves
			// isFullGraphSupported false.
			bool.TryParse(fullGraphSupported, out var isFullGraphSupported);

			return isFullGraphSupported;
		}

		private async Task<HttpResponseMessage> CallSupportsFullGraph()
		{
			var baseUrl = DigitalAssistantFacadeConfiguration.GetDialogGraphUrl(await _adapter.GetCurrentEnvironment());
            string handlingGraphEndpoint = $"{baseUrl}/{FullGraphPath}";

            var request = new HttpRequestMessage(HttpMethod.Head, handlingGraphEndpoint);
			request.Headers.Add("Authorization", _securityToken);

			return await _httpClient.SendAsync(request);
		}

		public async Task<GraphInfo> GetGraph(
			string Etag,
			string rightHiTypeUri,
			string leftHiTypeUri,
			string language,
			bool fullGraph = true)
		{
			var baseUrl = DigitalAssistantFacadeConfiguration.GetDialogGraphUrl(await _adapter.GetCurrentEnvironment());
			var graphPath = fullGraph ? FullGraphPath : HandlingPath;

			var handlingGraphEndpoint = $"{baseUrl}/{graphPath}";

			HttpResponseMessage responseMessage = null;

			try
			{
				var request = GetRequestMessage(Etag, rightHiTypeUri, leftHiTypeUri, language, handlingGraphEndpoint);

				responseMessage = await _httpClient.SendAsync(request);
			}
			catch (TaskCanceledException)
			{
				await Task.Delay(HttpRetryDelayInMilliSeconds);

				var request = GetRequestMessage(Etag, rightHiTypeUri, leftHiTypeUri, language, handlingGraphEndpoint);
				try
				{
					responseMessage = await _httpClient.SendAsync(request);
				}
				catch (Exception)
				{
					return null;
				}
			}
			catch (Exception)
			{
				return null;
			}

			// Any failure yields null: a failed retry, any other exception, or a non-2xx status.
			// Callers therefore cannot tell these causes apart.
			if (!responseMessage.IsSuccessStatusCode)
			{
				return null;
			}

			// Checked after IsSuccessStatusCode because 204 counts as success. The response's ETag
			// is still returned.
			if (responseMessage.StatusCode == HttpStatusCode.NoContent)
			{
				// Http 204 -> no graph update required, keep existing graph
				return new GraphInfo()
				{
					ETag = responseMessage.Headers.ETag?.Tag,
					Graph = null,
					StandardNodeTexts = null,
					RightHITypeUri = rightHiTypeUri,
					LeftHITypeUri = leftHiTypeUri
				};
			}

			var resultJson = await responseMessage.Content.ReadAsStringAsync();

            GraphData graphData = new GraphData();

            // The full graph arrives as an object holding node sources and standard texts, while
            // the handling graph arrives as a bare node list. For the handling graph,
            // StandardNodeTexts stays whatever a new GraphData holds.
            if (fullGraph)
                graphData = JsonConvert.DeserializeObject<GraphData>(resultJson);
            else
                graphData.NodeSources = JsonConvert.DeserializeObject<System.Collections.Generic.List<NodeSource>>(resultJson);

			return new GraphInfo()
			{
				ETag = responseMessage.Headers.ETag?.Tag,
				Graph = graphData.NodeSources,
				StandardNodeTexts = graphData.StandardNodeTexts,
				RightHITypeUri = rightHiTypeUri,
				LeftHITypeUri = leftHiTypeUri
			};  
		}

        private HttpRequestMessage GetRequestMessage(string Etag, string rightHiTypeUri, string leftHiTypeUri, string language, string handlingGraphEndpoint)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, $"{handlingGraphEndpoint}?rightHiTypeUri={rightHiTypeUri}&leftHiTypeUri={leftHiTypeUri}&language={language}");

            request.Headers.Add("Authorization", _securityToken);
            request.Headers.Add("DigitalAssistantVersion", GetVersion());

            // Without a stored ETag no If-None-Match header is sent, so the request is
            // unconditional.
            if (!string.IsNullOrEmpty(Etag))
            {
                // added because IE doesn't return new content with same url
                request.Headers.Add("If-None-Match", Etag);
            }

            return request;
        }

        /// <summary>
        /// Strips AssemblyQualifiedName up to the first comma, then skips that comma and the
        /// following space, leaving the full assembly name. AssemblyName then parses the Version
        /// from it. For example, "Ns.Type, Asm, Version=…, Culture=…" becomes "Asm, Version=…,
        /// Culture=…".
        /// </summary>
        private string GetVersion()
        {
            var nameOfAssembly = GetType().AssemblyQualifiedName;
            var assemblyName = nameOfAssembly
                .SkipWhile(c => c != ',')
                .Skip(2)
                .ToArray();
            var fullName = new string(assemblyName);
            var assembly = new System.Reflection.AssemblyName(fullName);

            return assembly.Version.ToString();
        }
    }
}
