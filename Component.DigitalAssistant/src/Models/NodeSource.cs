using System;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// One node of the dialog graph as the backend sends it; children are referenced by id.
    /// </summary>
    [Serializable]
    public class NodeSource
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public List<string> DisplayText { get; set; }

        public string DisplayTextDetail { get; set; }

        public string SelectionText { get; set; }

        public string SelectionTextDetail { get; set; }

        public List<string> Children { get; set; } = new List<string>();

        public Dictionary<string, string> State { get; set; }

        public string ContentTitle { get; set; }

        public string ContentType { get; set; }

        public string ContentUrl { get; set; }

        public string PreviewUrl { get; set; }

        /// <summary>
        /// Texts of a backend node, one list per outcome of the ML answer.
        /// </summary>
        public List<string> DisplayTextSolutionKept { get; set; }

        public List<string> DisplayTextSolution { get; set; }

        public List<string> DisplayTextNoSolution { get; set; }

        public List<string> DisplayTextSolutionFurther { get; set; }

        public List<string> DisplayTextOtherSolution { get; set; }

        public string ProcessingTitle { get; set; }

        public string ProcessingText { get; set; }
    }
}
