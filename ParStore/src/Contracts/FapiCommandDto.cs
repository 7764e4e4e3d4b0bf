/*
 * Immutable DTO for one FAPI command, carrying its ids, names, the owning service's name and
 * version, and its command inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ParStore.Library;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about Fapi Commands
    /// </summary>
    public class FapiCommandDto
    {
        public int CommandId { get; }

        public IEnumerable<CommandInputDto> CommandInputs { get; }

        public string Description { get; }

        public Guid Id { get; }

        public string Name { get; }

        public string ServiceName { get; }

        public string ServiceVersion { get; }

        public FapiCommandDto(Guid id, int commandId, string description, string name, string serviceName, string serviceVersion,
                              IEnumerable<CommandInputDto> commandInputs)
        {
            CommandId = commandId;
            // The sort by InputIndex is deferred and re-runs on each enumeration; a null
            // commandInputs throws here, although CreateCommandInputDtos always returns a list.
            CommandInputs = commandInputs.OrderBy(inputs => inputs.InputIndex); ;
            Description = description;
            Id = id;
            Name = name;
            ServiceName = serviceName;
            ServiceVersion = serviceVersion;
        }
    }
}
