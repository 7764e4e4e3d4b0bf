/*
 * One input of a command in the export XML. XmlSerializer maps each public property to an element
 * of the same name.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Serialization.Serialization
{
    public class CommandInput
    {
        public Guid CommandId { get; set; }
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string Format { get; set; }
        public string Formula { get; set; }
        public string InverseFormula { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 bits parse.
        /// </summary>
        public byte NumberOfBits { get; set; }
        public uint InputIndex { get; set; }
        public List<Step> Steps { get; set; }
    }
}
