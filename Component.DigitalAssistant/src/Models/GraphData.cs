using System;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Container for a node sequence and the standard node texts.
    /// </summary>
    [Serializable]
    public class GraphData
    {
        /// <summary>
        /// Gets or sets the node sequence.
        /// </summary>
        public List<NodeSource> NodeSources { get; set; }

        /// <summary>
        /// Gets or sets the standard node texts.
        /// </summary>
        public StandardNodeTexts StandardNodeTexts { get; set; }
    }
}
