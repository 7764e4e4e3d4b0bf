using System.Collections.Generic;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Graph information.
    /// </summary>
    public class GraphInfo
    {
        /// <summary>
        /// Gets or sets uri of the right hearing aid type.
        /// </summary>
        [JsonProperty("rightHITypeUri")]
        public string RightHITypeUri { get; set; }

        /// <summary>
        /// Gets or sets uri of the left hearing aid type.
        /// </summary>
        [JsonProperty("leftHITypeUri")]
        public string LeftHITypeUri { get; set; }

        /// <summary>
        /// Gets or sets the ETag value.
        /// </summary>
        [JsonProperty("eTag")]
        public string ETag { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        [JsonProperty("language")]
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the graph node sources.
        /// </summary>
        [JsonProperty("graph")]
        public List<NodeSource> Graph { get; set; }

        /// <summary>
        /// Gets or sets the standard node texts.
        /// </summary>
        [JsonProperty("standardNodeTexts")]
        public StandardNodeTexts StandardNodeTexts { get; set; }
    }
}
