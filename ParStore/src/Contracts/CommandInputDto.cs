/*
 * Immutable command input DTO with its own scalar value type and no vector elements; unlike the
 * client DTOs it does not derive from BaseClientDto, and it stores NumberOfBits as uint.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public class CommandInputDto
    {
        public Guid Id { get; }

        public uint InputIndex { get; }

        public string Description { get; }

        public string Name { get; }

        public uint NumberOfBits { get; }

        public CommandScalarValueDto ScalarValue { get; }

        public IEnumerable<StepValueDto> StepValues { get; }

        public CommandInputDto(Guid id, string description, string name, uint inputIndex, uint numberOfBits,
                               CommandScalarValueDto scalarValue, IEnumerable<StepValueDto> stepValues)
        {
            Id = id;
            InputIndex = inputIndex;
            Description = description;
            Name = name;
            NumberOfBits = numberOfBits;
            ScalarValue = scalarValue;
            // Step values are kept as passed and may be null when the command input has no steps.
            StepValues = stepValues;
        }
    }
}
