using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using System.Collections.Generic;

namespace BluetoothLE.Fapi.Core.ParStore
{
    /// <summary>
    /// Provides access for getting information from the ParStore
    /// </summary>
    public interface IParStoreAccess
    {
        /// <summary>
        /// This method returns the FapiClient input defined in the ParStore for an 
        /// specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="name">The name of the FapiClient input</param>
        /// <returns>
        /// Returns the FAPI client input
        /// </returns>
        FapiEntityDto GetFapiClientInput(FapiServiceDto fapiService, string name);

        /// <summary>
        /// This method returns the FapiClient output defined in the ParStore for an 
        /// specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="name">The name of the FapiClient output</param>
        /// <returns>
        /// Returns the FAPI client output
        /// </returns>
        FapiEntityDto GetFapiClientOutput(FapiServiceDto fapiService, string name);

        /// <summary>
        /// This method returns the FapiClient status output defined in the ParStore for an 
        /// specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="name">The name of the FapiClient status output</param>
        /// <returns>
        /// Returns the FAPI client status output
        /// </returns>
        FapiEntityDto GetFapiClientStatusOutput(FapiServiceDto fapiService, string name);

        /// <summary>
        /// This method returns the FAPI command defined in the ParStore for an 
        /// specific FAPI service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="name">The name of the FAPI command</param>
        /// <returns>
        /// Returns the FAPI command
        /// </returns>
        FapiCommandDto GetFapiCommand(FapiServiceDto fapiService, string name);

        /// <summary>
        /// This method returns the FAPI product input defined in the ParStore for an 
        /// specific FAPI service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="name">The name of the FAPI product input</param>
        /// <returns>
        /// Returns the FAPI product input
        /// </returns>
        FapiEntityDto GetFapiProductInput(FapiServiceDto fapiService, string name);

        /// <summary>
        /// This method returns the FAPI command input defined in the ParStore for an 
        /// specific FAPI service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <param name="fapiCommand">The FAPI command</param>
        /// <param name="name">The name of the FAPI command input</param>
        /// <returns>
        /// Returns the FAPI command input
        /// </returns>
        FapiEntityDto GetFapiCommandInput(FapiServiceDto fapiService, FapiCommandDto fapiCommand, string name);

        /// <summary>
        /// This method returns the available FAPI service with the 
        /// corresponding id and version.
        /// </summary>
        /// <param name="serviceId">The FAPI service id</param>
        /// <param name="version">The FAPI service version</param>
        /// <returns>
        /// Returns the FAPI service
        /// </returns>
        FapiServiceDto GetFapiService(int serviceId, string version);

        /// <summary>
        /// This method returns all available FAPI services.
        /// </summary>
        /// <returns>
        /// Returns all available FAPI services.
        /// </returns>
        IEnumerable<FapiServiceDto> GetFapiServices();

        /// <summary>
        /// Returns the available FAPI client inputs for an specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <returns>
        /// Returns the available FAPI client inputs for an specific service.
        /// </returns>
        IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService);

        /// <summary>
        /// Returns the available FAPI product inputs for an specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <returns>
        /// Returns the available FAPI product inputs for an specific service.
        /// </returns>
        IEnumerable<FapiEntityDto> GetFapiProductInputs(FapiServiceDto fapiService);

        /// <summary>
        /// This method returns the FapiClient outputs defined in the ParStore for an 
        /// specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <returns>
        /// Returns the FAPI client outputs
        /// </returns>
        IEnumerable<FapiEntityDto> GetFapiClientOutputs(FapiServiceDto fapiService);

        /// <summary>
        /// This method returns the FapiClient status outputs defined in the ParStore for an 
        /// specific service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <returns>
        /// Returns the FAPI client status outputs
        /// </returns>
        IEnumerable<FapiEntityDto> GetFapiClientStatusOutputs(FapiServiceDto fapiService);

        /// <summary>
        /// This method returns the FAPI commands defined in the ParStore for an 
        /// specific FAPI service.
        /// </summary>
        /// <param name="fapiService">The FAPI service</param>
        /// <returns>
        /// Returns the FAPI commands
        /// </returns>
        IEnumerable<FapiCommandDto> GetFapiCommands(FapiServiceDto fapiService);
    }
}
