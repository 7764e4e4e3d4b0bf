/*
 * Describes an incoming VoIP call as read from JSON through Newtonsoft attributes. It holds the
 * session, signalling URL, domain credentials, caller details, ICE servers and tracing ids. It can
 * also report whether the call is a video call and render itself as multi-line text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using VideoCall.Enums;

namespace VideoCall.Models
{
    public class VoIP
    {
        public const String RequestIdHeaderKey = "request-id";
        public const String CorrelationContextKey = "Correlation-Context";

        [JsonProperty("sessionId")]
        public String SessionId { get; set; }

        [JsonProperty("websyncUrl")]
        public String WebsyncUrl { get; set; }

        [JsonProperty("callType")]
        public VoipCallType CallType { get; set; }

        [JsonProperty("domainKey")]
        public String DomainKey { get; set; }

        [JsonProperty("domainName")]
        public String DomainName { get; set; }

        /// <summary>
        /// The JSON key callerName fills ZENTANIXName, so renaming the property leaves the wire
        /// format unchanged.
        /// </summary>
        [JsonProperty("callerName")]
        public String ZENTANIXName { get; set; }

        [JsonProperty("callerImageUrl")]
        public String ImageUrl { get; set; }

        [JsonProperty("iceServers")]
        public List<IcelinkTurnServer> IceServers { get; set; }

        [JsonProperty("origin")]
        public VoipCallOrigin Origin { get; set; }

        [JsonProperty("requestId")]
        public String RequestId { get; set; }

        [JsonProperty("correlationContext")]
        public String CorrelationContext { get; set; }


        /// <summary>
        /// Any call type other than VIDEO counts as a non-video call.
        /// </summary>
        public Boolean IsVideoCall()
        {
            return CallType == VoipCallType.VIDEO;
        }

        /// <summary>
        /// Each field goes on its own line. Each ICE server is printed through its own ToString,
        /// which hides the password. A null server list is skipped instead of throwing. Caller name
        /// and image URL are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("Session Id: " + SessionId);
            builder.AppendLine("Request Id: " + RequestId);
            builder.AppendLine("Correlation Context: " + CorrelationContext);
            builder.AppendLine("Websync Url: " + WebsyncUrl);
            builder.AppendLine("Call Type: " + CallType);
            builder.AppendLine("Domain Key: " + DomainKey);
            builder.AppendLine("Domain Name: " + DomainName);
            if (IceServers != null)
            {
                foreach (var iceServer in IceServers)
                {
                    builder.AppendLine("IceServer: " + iceServer);
                }
            }
            builder.AppendLine("Origin: " + Origin);

            return builder.ToString();
        }
    }
}
