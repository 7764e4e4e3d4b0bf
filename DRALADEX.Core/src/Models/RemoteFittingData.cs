/*
 * JSON model for remote fitting data. JsonProperty fixes the camelCase wire names, so renaming the
 * C# properties keeps the JSON format.
 */
using System;
using Newtonsoft.Json;

namespace DRALADEX.Core.Models
{    
    public class RemoteFittingData
    {

        [JsonProperty("patientId")]
        public Guid PatientId { get; set; }

        [JsonProperty("channelToken")]
        public string ChannelToken { get; set; }

        [JsonProperty("torronixId")]
        public Guid TorronixId { get; set; }

        [JsonProperty("relayUrl")]
        public string RelayUrl { get; set; }

        [JsonProperty("hubName")]
        public string HubName { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }
    }
}
