/*
 * One command of a service in the export XML, with its own list of inputs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ParStore.Serialization.Serialization
{
    /// <summary>
    /// Sets the XML type name that XmlSerializer uses for FapiCommands list items.
    /// </summary>
    [XmlType("FapiCommand")]
    public class FapiCommand
    {
        public Guid ServiceId { get; set; }
        public Guid Id { get; set; }
        public int CommandId { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public List<CommandInput> CommandInputs { get; set; }
    }
}
