/*
 * Client status output DTO holding the shared BaseClientDto fields plus one numeric status output
 * id, all fixed at construction; the base constructor sorts the vector elements before this id is
 * set.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public class ClientStatusOutputDto : BaseClientDto
    {
        public int StatusOutputId { get; }

        public ClientStatusOutputDto(bool allowMacroAccess, string description,
                                     ETemplateConfigurationTypes eTemplateConfiguration, Guid id, int statusOutputId,
                                     bool isProgramDependent, string name, byte numberOfBits, ScalarValueDto scalarValue,
                                     string serviceName, string serviceVersion, IEnumerable<StepValueDto> stepValues,
                                     IEnumerable<VectorValueDto> vectorElements) :
            base(
                allowMacroAccess, description, eTemplateConfiguration, id, isProgramDependent, name, numberOfBits,
                scalarValue, serviceName, serviceVersion, stepValues,
                vectorElements)
        {
            // ContractBuilder fills StatusOutputId from the serializer input's InputId, because
            // status outputs are read from the same input list, filtered by InputType.
            StatusOutputId = statusOutputId;
        }
    }
}
