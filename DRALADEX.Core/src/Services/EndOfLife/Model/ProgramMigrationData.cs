using Newtonsoft.Json;

namespace DRALADEX.Core.Services.EndOfLife.Model
{
    /// <summary>
    /// ProgramMigrationData is class for program migration data
    /// </summary>
    public class ProgramMigrationData
    {
        /// <summary>
        /// Gets or sets the program identifier.
        /// </summary>
        /// <value>
        /// The program identifier.
        /// </value>
        [JsonProperty("programId")]
        public string ProgramID { get; set; }

        /// <summary>
        /// Gets or sets the name of the program.
        /// </summary>
        /// <value>
        /// The name of the program.
        /// </value>
        [JsonProperty("programName")]
        public string ProgramName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is tinnitus.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is tinnitus; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("isTinnitus")]
        public bool IsTinnitus { get; set; }
    }
}
