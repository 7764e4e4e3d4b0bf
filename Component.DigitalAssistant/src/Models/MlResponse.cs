using Newtonsoft.Json;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Ml Response.
    /// </summary>
    [JsonObject]
    public class MlResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether optimization is needed.
        /// </summary>
        [JsonProperty("isOptimizable")]
        public bool IsOptimizable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether other solution is availble.
        /// </summary>
        [JsonProperty("isOtherSolutionAvailable")]
        public bool IsOtherSolutionAvailable { get; set; }

        /// <summary>
        /// Gets or sets the solution action.
        /// </summary>
        [JsonProperty("solutionAction")]
        public SolutionAction SolutionAction { get; set; }

        /// <summary>
        /// Gets or sets the response payload.
        /// </summary>
        [JsonProperty("solution")]
        public ResponsePayload Solution { get; set; }
    }
}
