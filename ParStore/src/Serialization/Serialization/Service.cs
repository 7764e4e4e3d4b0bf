/*
 * One service of the export, with identity, version and state texts, plus its inputs and commands.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Serialization.Serialization
{
    public class Service
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Unlike the Guid ServiceId on Input and FapiCommand, this is an integer.
        /// </summary>
        public int ServiceId { get; set; }
        public string RuleSetType { get; set; }
        public string State { get; set; }
        public List<Input> Inputs { get; set; }
        public List<FapiCommand> FapiCommands { get; set; }
    }
}
