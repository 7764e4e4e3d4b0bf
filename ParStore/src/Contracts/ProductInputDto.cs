/*
 * Immutable DTO for a product input. It repeats most BaseClientDto fields plus the competence
 * fields and a default value, but it does not derive from that class and has no AllowMacroAccess,
 * ETemplateConfiguration or IsProgramDependent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about ProductInputs
    /// </summary>
    public class ProductInputDto
    {
        public string CoreCompetence { get; }

        public uint DefaultValue { get; }

        public string Description { get; }

        public Guid Id { get; }

        public int InputId { get; }

        public string Name { get; }

        public byte NumberOfBits { get; }

        public string ReviewCompetence { get; }

        public ScalarValueDto ScalarValue { get; }

        public string ServiceName { get; }

        public string ServiceVersion { get; }

        public IEnumerable<StepValueDto> StepValues { get; }

        public IEnumerable<VectorValueDto> VectorElements { get; }


        public ProductInputDto(string coreCompetence, uint defaultValue, string description, Guid id, int inputId, string name, byte numberOfBits,
                               string reviewCompetence, ScalarValueDto scalarValue, string serviceName, string serviceVersion,
                               IEnumerable<StepValueDto> stepValues, IEnumerable<VectorValueDto> vectorElements)
        {
            CoreCompetence = coreCompetence;
            DefaultValue = defaultValue;
            Description = description;
            Id = id;
            InputId = inputId;
            Name = name;
            NumberOfBits = numberOfBits;
            ReviewCompetence = reviewCompetence;
            ScalarValue = scalarValue;
            ServiceName = serviceName;
            ServiceVersion = serviceVersion;
            // Step values stay unsorted and may be null.
            StepValues = stepValues;
            // As in BaseClientDto, vector elements are sorted by ModelId lazily on each
            // enumeration; a null argument throws ArgumentNullException, which CreateVectorValues
            // avoids by yielding an empty sequence.
            VectorElements = vectorElements.OrderBy(vectorElement => vectorElement.ModelId);
        }
    }
}
