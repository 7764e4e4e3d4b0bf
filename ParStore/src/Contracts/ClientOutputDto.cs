/*
 * Client output DTO holding the shared BaseClientDto fields plus a numeric output id; unlike
 * ClientInputDto it has no default value or competence fields.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public class ClientOutputDto : BaseClientDto
    {
        public int OutputId { get; }

        public ClientOutputDto(bool allowMacroAccess, string description, ETemplateConfigurationTypes eTemplateConfiguration,
                               Guid id, int outputId, bool isProgramDependent, string name, byte numberOfBits,
                               ScalarValueDto scalarValue, string serviceName, string serviceVersion,
                               IEnumerable<StepValueDto> stepValues, IEnumerable<VectorValueDto> vectorElements) :
            base(
                allowMacroAccess, description, eTemplateConfiguration, id, isProgramDependent, name, numberOfBits,
                scalarValue, serviceName, serviceVersion,
                stepValues, vectorElements)
        {
            // OutputId is an int independent of the inherited Guid Id; ContractBuilder fills it
            // from the serializer input's InputId.
            OutputId = outputId;
        }
    }
}
