using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// ML Request.
    /// </summary>
    public class MlRequest
    {
        /// <summary>
        /// Gets or sets the context state.
        /// </summary>
        public Dictionary<string, string> ContextState { get; set; }

        /// <summary>
        /// Gets or sets the backend state.
        /// </summary>
        public object BackendState { get; set; }

        /// <summary>
        /// Gets or sets the hearing instrument context.
        /// </summary>
        public object HiContext { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user is consenting to share data.
        /// </summary>
        public bool UserIsConsentingToShareData { get; set; }
    }
}
