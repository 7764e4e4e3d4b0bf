/*
 * Maps the JSON voice configuration onto properties for domain, sync URL and ICE servers, binding
 * camelCase names such as iceServers through JsonProperty, and formats the values as text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace VideoCall.Core.Models
{
    public class VoipConfiguration
    {
        [JsonProperty("domainKey")]
        public string DomainKey { get; set; }

        [JsonProperty("domainName")]
        public string DomainName { get; set; }

        [JsonProperty("iceServers")]
        public IList<IceLinkServer> IceLinkServers { get; set; }

        [JsonProperty("websyncUrl")]
        public string WebSyncUrl { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($" DomainKey : {DomainKey}");
            sb.AppendLine($" DomainName : {DomainName}");
            sb.AppendLine($" WebSyncUrl : {WebSyncUrl}");

            // A missing iceServers list simply leaves out the server lines; each server's text
            // comes from IceLinkServer.ToString, so one entry spans several lines.
            if (IceLinkServers != null)
            {
                foreach (var iceServer in IceLinkServers)
                {
                    sb.AppendLine($" IcelinkServer : {iceServer}");
                }
            }


            return sb.ToString();
        }
    }
}
