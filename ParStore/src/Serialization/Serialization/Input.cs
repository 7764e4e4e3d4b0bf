/*
 * One service input in the export XML: identity, bounds, formulas, bit width, ownership texts, and
 * lists of step and vector values.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Serialization.Serialization
{
    public class Input
    {
        public Guid ServiceId { get; set; }
        public Guid Id { get; set; }
        public bool AllowMacroAccess { get; set; }
        public string CoreCompetence { get; set; }
        /// <summary>
        /// Unsigned, so a negative default in the XML makes deserialization fail.
        /// </summary>
        public uint DefaultValue { get; set; }
        public string Description { get; set; }
        public string ETemplateConfiguration { get; set; }
        public string Format { get; set; }
        public string Formula { get; set; }
        public int InputId { get; set; }
        public string InputType { get; set; }
        /// <summary>
        /// Nullable, so an export may leave either bound unset.
        /// </summary>
        public long? Minimum { get; set; }
        public long? Maximum { get; set; }
        public string Name { get; set; }
        public string InverseFormula { get; set; }
        public bool IsProgramDependent { get; set; }
        public string ReviewCompetence { get; set; }
        public string Unit { get; set; }
        public byte NumberOfBits { get; set; }
        public virtual List<Step> StepValues { get; set; }
        public virtual List<Vector> VectorValues { get; set; }
    }
}
