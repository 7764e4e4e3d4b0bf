/*
 * Sends user text or named events to a remote chatbot backend and turns its JSON reply into a
 * ChatBotResponse. Both public entry points lead into GetChatBotResponse. It builds a
 * ChatBotRequest from the adapter's session id and the current language code, serializes it,
 * resolves the endpoint for the adapter's current environment on every call, and posts it with
 * correlation and Basic authorization headers. The language code is the only mutable state:
 * SetLanguageCode normalizes it once and every later request reuses it.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DRALADEX.DigitalAssistant.Bot.Interfaces;
using DRALADEX.DigitalAssistant.Bot.Models;
using Component.DigitalAssistant.Models;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Bot
{
    /// <summary>
    /// This class provides the functionality to communicate with the central chatbot service. Using the Dialogflow API. 
    /// </summary>
    public class ChatBotService : IChatBotService
    {
        private const string DefaultLanguageCode = "en";
        /// <summary>
        /// Read by every request and changed only through SetLanguageCode, so it always holds one
        /// of the values ConvertToSupportedLanguage can return.
        /// </summary>
        private string _currentLanguageCode = DefaultLanguageCode;
        /// <summary>
        /// Header names for request correlation; their values are built per request in
        /// GetChatBotResponse.
        /// </summary>
        private const string CorrelationIdHeader = "Request-Id";
        private const string CorrelationContextHeader = "Correlation-Context";
        /// <summary>
        /// Injected and used for every send; this class never disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly IDigitalAssistantAdapter _digitalAssistandAdapter;

        public ChatBotService(HttpClient httpClient, IDigitalAssistantAdapter digitalAssistandAdapter)
        {
            _httpClient = httpClient;
            _digitalAssistandAdapter = digitalAssistandAdapter;
        }

        public async Task<ChatBotResponse> GetChatBotResponseForText(string queryText, RequestPayload payload = null)
        {
            // A text query never resets the context and carries no event name.
            return await GetChatBotResponse(queryText, false, null,  payload);
        }
        
        public async Task<ChatBotResponse> GetChatBotResponseForEvent(string eventName, bool resetContext, RequestPayload payload = null)
        {
            // An event request sends no text, so TextInput is serialized as null.
            return await GetChatBotResponse(null, resetContext, eventName, payload);
        }
        
        /// <summary>
        /// Maps a device language code to one the backend accepts: "nb" becomes "no", "de" and "nl"
        /// pass through, and anything else falls back to "en", including null, "en" itself or "fr".
        /// </summary>
        private string ConvertToSupportedLanguage(string languageCode)
        {
            switch (languageCode)
            {
                case "nb":
                    return "no";

                case "de":
                case "nl":
                    return languageCode;

                default:
                    return DefaultLanguageCode;
            }
        }

        /// <summary>
        /// Takes effect for the next request, because GetChatBotResponse reads the field when it
        /// builds the request.
        /// </summary>
        public void SetLanguageCode(string languageCode)
        {
            _currentLanguageCode = ConvertToSupportedLanguage(languageCode);
        }

        public string GetCurrentLanguageCode()
        {
            return _currentLanguageCode;
        }

        private async Task<ChatBotResponse> GetChatBotResponse(string queryText, bool resetContext, string eventName, RequestPayload payload = null)
        {
            // Fetched once per call, so the request body and the Correlation-Context header carry
            // the same session id.
            var sessionId = _digitalAssistandAdapter.GetSessionId();
            var request = new ChatBotRequest
            {
                TextInput = queryText,
                SessionId = sessionId,
                LanguageCode = _currentLanguageCode,
                Payload = payload,
                ResetContext = resetContext,
                Event = eventName
            };
            string requestJson = JsonConvert.SerializeObject(request);
            Debug.WriteLine("Backend Payload " + requestJson);
            // Resolved per request, so switching environment in the adapter redirects the next
            // message without rebuilding this service; an unknown environment throws here before
            // anything is sent.
            string dialogflowServiceUrl = await GetDialogflowServiceUrl();
            var httpRequestMessage = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(dialogflowServiceUrl),
                Content = new StringContent(requestJson, Encoding.UTF8, "application/json")
            };
            // Request-Id is "|" plus the Base64 of the GUID's text plus ".". A GUID string has 36
            // characters, which encode to 48 Base64 characters, so the header value is 50
            // characters long.
            httpRequestMessage.Headers.Add(CorrelationIdHeader, "|" + GetBase64String(Guid.NewGuid().ToString()) + ".");
            httpRequestMessage.Headers.Add(CorrelationContextHeader, "da.session.id=" + sessionId);
            httpRequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Basic", GetAuthHeaderValue());
            HttpResponseMessage response = await _httpClient.SendAsync(httpRequestMessage);
            // The body is read and deserialized whatever the HTTP status code is; a body that is
            // not valid JSON makes JsonConvert throw.
            string responseContent = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<ChatBotResponse>(responseContent);
        }

        /// <summary>
        /// The NgRok address is built from the adapter's NgRokId at call time, so it follows the
        /// latest id entered in the NgRok menu entry.
        /// </summary>
        private async Task<string> GetDialogflowServiceUrl()
        {
            var curEnv = await _digitalAssistandAdapter.GetCurrentEnvironment();

            switch (curEnv)
            {
                case BackendEnvironment.Development:
                    return "https://da-dialogflow.cloudapi-dev.vendor.example/api/chatbot/detectintent";
                case BackendEnvironment.Staging:
                    return "https://da-dialogflow.cloudapi-staging.vendor.example/api/chatbot/detectintent";
                case BackendEnvironment.Production:
                    return "https://da-dialogflow.cloudapi.vendor.example/api/chatbot/detectintent";
                case BackendEnvironment.NgRok:
                    return $"https://{_digitalAssistandAdapter.NgRokId}.ngrok.io/api/chatbot/detectintent";
                    
                default:
                    // Reached for any environment value not listed above.
                    throw new NotSupportedException($"Service URL for {curEnv} not found!");
            }
        }

        /// <summary>
        /// Takes a fixed user-and-key pair joined by a colon, as the Basic scheme expects, and
        /// encodes it as UTF-8 and then Base64 on every request.
        /// </summary>
        private static string GetAuthHeaderValue()
        {
            var apiKey = "digital-assistant:<API_KEY_PLACEHOLDER>";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(apiKey));
        }

        /// <summary>
        /// UTF-8 bytes of the input as Base64; used only for the Request-Id header.
        /// </summary>
        private static string GetBase64String(string input)
        {
            byte[] inputBytes = Encoding.UTF8.GetBytes(input);
            return Convert.ToBase64String(inputBytes);
        }
    }
}
