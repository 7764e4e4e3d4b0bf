/*
 * Lookup contract for Fapi service metadata. It finds services by id and version string, then
 * within a service finds client inputs, product inputs, client outputs, client status outputs and
 * commands, one by name or all as a list.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Fapi.Core.Contracts
{
    public interface IParStoreAccess
    {
        FapiEntityDto GetFapiClientInput(FapiServiceDto fapiService, string name);
        FapiEntityDto GetFapiClientOutput(FapiServiceDto fapiService, string name);
        FapiEntityDto GetFapiClientStatusOutput(FapiServiceDto fapiService, string name);
        FapiCommandDto GetFapiCommand(FapiServiceDto fapiService, string name);
        FapiEntityDto GetFapiProductInput(FapiServiceDto fapiService, string name);
        /// <summary>
        /// Command inputs are scoped to both a service and one of its commands, while the other
        /// entity lookups need only the service.
        /// </summary>
        FapiEntityDto GetFapiCommandInput(FapiServiceDto fapiService, FapiCommandDto fapiCommand, string name);
        /// <summary>
        /// The version is a string here, while the migration contract uses System.Version.
        /// </summary>
        FapiServiceDto GetFapiService(int serviceId, string version);
        IEnumerable<FapiServiceDto> GetFapiServices();
        IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService);
        IEnumerable<FapiEntityDto> GetFapiProductInputs(FapiServiceDto fapiService);
        IEnumerable<FapiEntityDto> GetFapiClientOutputs(FapiServiceDto fapiService);
        IEnumerable<FapiEntityDto> GetFapiClientStatusOutputs(FapiServiceDto fapiService);
        IEnumerable<FapiCommandDto> GetFapiCommands(FapiServiceDto fapiService);
    }
}
