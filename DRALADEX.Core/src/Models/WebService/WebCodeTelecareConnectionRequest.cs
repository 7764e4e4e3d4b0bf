/*
 * Adds the web code to the shared request fields; Newtonsoft.Json writes it as ConnectionCode.
 */
using Newtonsoft.Json;

namespace DRALADEX.Core.Models.WebService
{
    public class WebCodeTelecareConnectionRequest : TelecareConnectionRequest
    {
        [JsonProperty("ConnectionCode")]
        public string WebCode { get; set; }
    }
}
