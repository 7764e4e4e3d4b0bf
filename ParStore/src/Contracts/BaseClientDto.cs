/*
 * Abstract base that holds the fields shared by the client input, output and status output DTOs.
 * The protected constructor sets every value once and exposes it through get-only properties, so
 * an instance cannot change after construction; each subclass adds only its own identifier fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ParStore.Contracts
{
    public abstract class BaseClientDto
    {
        public bool AllowMacroAccess { get; }

        public string Description { get; }

        public ETemplateConfigurationTypes ETemplateConfiguration { get; }

        public Guid Id { get; }

        public bool IsProgramDependent { get; }

        public string Name { get; }

        public byte NumberOfBits { get; }

        public ScalarValueDto ScalarValue { get; }

        public string ServiceName { get; }

        public string ServiceVersion { get; }

        public IEnumerable<StepValueDto> StepValues { get; }

        public IEnumerable<VectorValueDto> VectorElements { get; }

        protected BaseClientDto(bool allowMacroAccess, string description,
                                ETemplateConfigurationTypes eTemplateConfiguration, Guid id,
                                bool isProgramDependent, string name, byte numberOfBits, ScalarValueDto scalarValue,
                                string serviceName, string serviceVersion, IEnumerable<StepValueDto> stepValues,
                                IEnumerable<VectorValueDto> vectorElements)
        {
            AllowMacroAccess = allowMacroAccess;
            Description = description;
            ETemplateConfiguration = eTemplateConfiguration;
            Id = id;
            IsProgramDependent = isProgramDependent;
            Name = name;
            NumberOfBits = numberOfBits;
            ScalarValue = scalarValue;
            ServiceName = serviceName;
            ServiceVersion = serviceVersion;
            // StepValues is stored as passed, unsorted; ContractBuilder passes null when an input
            // has no steps.
            StepValues = stepValues;
            // OrderBy is deferred: the sort runs on each enumeration of VectorElements, ascending
            // by ModelId with ties kept in source order, and a null vectorElements argument throws
            // ArgumentNullException here.
            VectorElements = vectorElements.OrderBy(vectorElement => vectorElement.ModelId);
        }
    }
}
