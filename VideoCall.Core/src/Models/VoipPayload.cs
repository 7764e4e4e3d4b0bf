/*
 * Holds the call fields carried by a VoIP payload, binding camelCase JSON keys to properties
 * through Newtonsoft attributes, and renders them as readable lines of text.
 */
using Newtonsoft.Json;
using System.Text;

namespace VideoCall.Core.Models
{
    public class VoipPayload
    {
        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        [JsonProperty("sessionId")]
        public string SessionId { get; set; }

        /// <summary>
        /// With no string-enum converter on these properties, Newtonsoft writes Origin and CallType
        /// as numbers by default; for example, Portal is written as 2.
        /// </summary>
        [JsonProperty("origin")]
        public CallOrigin Origin { get; set; }

        [JsonProperty("correlationContext")]
        public string CorrelationContext { get; set; }

        [JsonProperty("callType")]
        public CallType CallType { get; set; }

        /// <summary>
        /// Puts each field on its own line with a leading space; a null string field shows as an
        /// empty value, because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(" Request Id : " + RequestId);
            stringBuilder.AppendLine(" Session Id : " + SessionId);
            stringBuilder.AppendLine(" CallOrigin : " + Origin.ToString());
            stringBuilder.AppendLine(" CorrelationContext : " + CorrelationContext);
            stringBuilder.AppendLine(" CallType : " + CallType.ToString());
            return stringBuilder.ToString();
        }
    }
}
