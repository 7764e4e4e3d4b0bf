/*
 * Client input DTO that adds competence fields, a default value and a numeric input id to the
 * shared fields of BaseClientDto, whose constructor runs first and sorts the vector elements.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public class ClientInputDto : BaseClientDto
    {
        public string CoreCompetence { get; }

        public uint DefaultValue { get; }

        /// <summary>
        /// InputId is a separate int, independent of the Guid Id inherited from the base class.
        /// </summary>
        public int InputId { get; }

        public string ReviewCompetence { get; }

        /// <summary>
        /// Client Input Constructor
        /// </summary>
        public ClientInputDto(bool allowMacroAccess, string coreCompetence, uint defaultValue, string description,
                              ETemplateConfigurationTypes eTemplateConfiguration, Guid id, int inputId,
                              bool isProgramDependent, string name, byte numberOfBits,
                              string reviewCompetence, ScalarValueDto scalarValue, string serviceName, string serviceVersion,
                              IEnumerable<StepValueDto> stepValues, IEnumerable<VectorValueDto> vectorElements) :
            base(
                allowMacroAccess, description, eTemplateConfiguration, id, isProgramDependent, name, numberOfBits,
                scalarValue, serviceName, serviceVersion,
                stepValues, vectorElements)
        {
            // Set after the base constructor has stored the shared fields; like them, these cannot
            // change afterwards.
            CoreCompetence = coreCompetence;
            DefaultValue = defaultValue;
            InputId = inputId;
            ReviewCompetence = reviewCompetence;
        }
    }
}
