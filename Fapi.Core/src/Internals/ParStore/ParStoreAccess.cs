/*
 * Maps service contracts read from the ParStore client into the FAPI DTOs used elsewhere:
 * services, commands, command inputs, client and product inputs, client outputs and client status
 * outputs. Every public lookup first resolves one contract by service id and version string
 * through GetFapiClientServiceContract, which throws FapiException when nothing matches. The
 * contract list is fetched on first use, its load time is logged, and it is cached in
 * _fapiClientServiceContracts for the life of the instance. Single input and output lookups by
 * name log a warning and return null when the collection or the entry is missing, while command
 * lookups throw instead.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using ParStore.Api;
using ParStore.Contracts;
using FapiCommandDto = Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiCommandDto;
using ParStoreFapiCommandDto = ParStore.Contracts.FapiCommandDto;

namespace Fapi.Core.Internals.ParStore
{
    internal class ParStoreAccess : IParStoreAccess
    {
        /// <summary>
        /// Created once in the constructor, this client's GetServiceContracts call is the only
        /// source of contracts in this class.
        /// </summary>
        private readonly ParStoreClientServiceAccess _parStoreAccess;
        /// <summary>
        /// Stays null until the first read through AvailableFapiClientServiceContracts fills it.
        /// </summary>
        private IEnumerable<FapiClientServiceContract> _fapiClientServiceContracts;

        /// <summary>
        /// The ?? assignment loads on first access and reuses the result afterwards. If the load
        /// returns null, nothing is cached and the next access loads again.
        /// </summary>
        private IEnumerable<FapiClientServiceContract> AvailableFapiClientServiceContracts => _fapiClientServiceContracts
                                                                                      ?? (_fapiClientServiceContracts =
                                                                                              LoadServiceContracts());

        private IEnumerable<FapiClientServiceContract> LoadServiceContracts()
        {
            // The stopwatch times only the store call, so the logged figure excludes any later
            // enumeration of the returned sequence.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            var serviceContracts = _parStoreAccess.GetServiceContracts();
            stopWatch.Stop();
            Log.Message (
                $"Loading of ParStore contracts took {stopWatch.ElapsedMilliseconds}ms");
            return serviceContracts;
        }

        public ParStoreAccess()
        {
            _parStoreAccess = StoreAccessFactory.CreateAccessForFapiClient();
        }

        /// <summary>
        /// Finds the command by CommandId rather than by name, then finds the input by exact,
        /// case-sensitive name. A missing command, a null CommandInputs collection or a missing
        /// input all yield null through the ?. chain, and no warning is logged.
        /// </summary>
        public FapiEntityDto GetFapiCommandInput(FapiServiceDto fapiService, FapiCommandDto fapiCommand, string name)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId,
                fapiService.Version.ToString());
            var commandInputDto = parStoreFapiService.FapiCommands
                                                     .SingleOrDefault(x => x.CommandId == fapiCommand.CommandId)
                                                     ?.CommandInputs?.SingleOrDefault(x => x.Name.Equals(name));
            if (commandInputDto == null)
                return null;
            // The resulting DTO always gets -1 as its id and 0 as its element count, not values
            // from the store. NumberOfBits is cast to ushort, so in an unchecked context 65536
            // would wrap to 0.
            return new FapiEntityDto(commandInputDto.Name, -1, (ushort) commandInputDto.NumberOfBits, 0,
                FapiEntityType.CommandInput, false);
        }

        /// <summary>
        /// Rebuilds the DTO from the store's own name, id and version. The stored version string
        /// must parse as System.Version, for example "1.2"; otherwise the constructor throws.
        /// </summary>
        public FapiServiceDto GetFapiService(int serviceId, string version)
        {
            FapiClientServiceContract parStoreFapiService = GetFapiClientServiceContract(serviceId, version);
            var fapiService = new FapiServiceDto(parStoreFapiService.Name, parStoreFapiService.Id,
                new System.Version(parStoreFapiService.Version));
            return fapiService;
        }

        public FapiEntityDto GetFapiClientInput(FapiServiceDto fapiService, string name)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId,
                fapiService.Version.ToString());
            IEnumerable<ClientInputDto> parStoreClientInputs = parStoreFapiService.ClientInputs;
            if (parStoreClientInputs == null)
            {
                Log.Warning("Service does not contain any ClientInputs");
                return null;
            }

            // The helper returns the base type. The as cast turns an entry of any other type into
            // null, which gets the same warning as a missing name.
            var inputData = GetFapiEntitiyDto(parStoreClientInputs, name) as ClientInputDto;
            if (inputData == null)
            {
                Log.Warning("Service does not contain ClientInput with name " + name);
                return null;
            }

            // VectorElements.Count() enumerates the sequence to get the element count of the
            // entity.
            return new FapiEntityDto(inputData.Name, inputData.InputId, (ushort) inputData.NumberOfBits,
                inputData.VectorElements.Count(), FapiEntityType.ClientInput, inputData.IsProgramDependent);
        }

        /// <summary>
        /// Searches by exact name directly instead of through GetFapiEntitiyDto. Product inputs
        /// always get false for the program-dependent flag.
        /// </summary>
        public FapiEntityDto GetFapiProductInput(FapiServiceDto fapiService, string name)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId,
                fapiService.Version.ToString());
            IEnumerable<ProductInputDto> productInputs = parStoreFapiService.ProductInputs;
            if (productInputs == null)
            {
                Log.Warning("Service does not contain any ProductInputs");
                return null;
            }

            // SingleOrDefault throws InvalidOperationException when two product inputs share the
            // name, rather than returning either one.
            ProductInputDto inputData = productInputs.SingleOrDefault(x => x.Name.Equals(name));
            if (inputData == null)
            {
                Log.Warning("Service does not contain ProductInput with name " + name);
                return null;
            }
            return new FapiEntityDto(inputData.Name, inputData.InputId, (ushort) inputData.NumberOfBits,
                inputData.VectorElements.Count(), FapiEntityType.ProductInput, false);
        }

        public FapiEntityDto GetFapiClientOutput(FapiServiceDto fapiService, string name)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId,
                fapiService.Version.ToString());
            IEnumerable<ClientOutputDto> clientOutputs = parStoreFapiService.ClientOutputs;

            if (clientOutputs == null)
            {
                Log.Warning("Service does not contain any ClientOutputs");
                return null;
            }

            // Same pattern as client inputs: an exact name match through the helper, then an as
            // cast back to ClientOutputDto.
            var outputData = GetFapiEntitiyDto(clientOutputs, name) as ClientOutputDto;
            if (outputData == null)
            {
                Log.Warning("Service does not contain ClientOutput with name " + name);
                return null;
            }

            return new FapiEntityDto(outputData.Name, outputData.OutputId, (ushort) outputData.NumberOfBits,
                outputData.VectorElements.Count(),
                FapiEntityType.ClientOutput, outputData.IsProgramDependent);
        }

        public FapiEntityDto GetFapiClientStatusOutput(FapiServiceDto fapiService, string name)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId,
                fapiService.Version.ToString());
            var clientOutputs = parStoreFapiService.ClientStatusOutputs;
            if (clientOutputs == null)
            {
                Log.Warning("Service does not contain any ClientOutputs");
                return null;
            }

            // StatusOutputId, not an output id, becomes the entity id of the returned DTO.
            var outputData = GetFapiEntitiyDto(clientOutputs, name) as ClientStatusOutputDto;
            if (outputData == null)
            {
                Log.Warning("Service does not contain ClientStatusOutput with name " + name);
                return null;
            }
            return new FapiEntityDto(outputData.Name, outputData.StatusOutputId, (ushort) outputData.NumberOfBits,
                outputData.VectorElements.Count(),
                FapiEntityType.ClientStatusOutput, outputData.IsProgramDependent);
        }

        /// <summary>
        /// Unlike the input and output lookups, a missing command throws FapiException instead of
        /// returning null.
        /// </summary>
        public FapiCommandDto GetFapiCommand(FapiServiceDto fapiService, string name)
        {
            FapiClientServiceContract parStoreFapiService =
                GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            return GetFapiCommand(parStoreFapiService, name);
        }

        /// <summary>
        /// IEnumerable&lt;T&gt; covariance lets collections of ClientInputDto, ClientOutputDto or
        /// ClientStatusOutputDto be passed here as BaseClientDto. Names are compared with exact,
        /// case-sensitive Equals, and duplicate names make SingleOrDefault throw.
        /// </summary>
        private BaseClientDto GetFapiEntitiyDto(IEnumerable<BaseClientDto> parStoreFapiService, string name)
        {
            return parStoreFapiService.SingleOrDefault(x => x.Name.Equals(name));
        }

        /// <summary>
        /// The unsigned id is cast to int. In an unchecked context 4294967295 becomes -1, which
        /// matches only a contract with that id.
        /// </summary>
        private FapiClientServiceContract GetFapiClientServiceContract(uint serviceId, string version)
        {
            return GetFapiClientServiceContract((int) serviceId, version);
        }

        /// <summary>
        /// Both the id and the version string must match. The version is compared as text, so "1.2"
        /// does not match "1.2.0". A duplicate id and version pair makes SingleOrDefault throw
        /// InvalidOperationException, and no match throws FapiException.
        /// </summary>
        private FapiClientServiceContract GetFapiClientServiceContract(int serviceId, string version)
        {
            var serviceContract = AvailableFapiClientServiceContracts
                .SingleOrDefault(x => x.Id == serviceId && x.Version.Equals(version));
            if (serviceContract == null)
            {
                throw new FapiException($"ParStore does not contain FAPI Service with ID {serviceId} "
                                        + "and Version " + version);
            }
            return serviceContract;
        }

        /// <summary>
        /// A null command collection and a missing name both throw FapiException. The result
        /// carries only the command's id and name.
        /// </summary>
        private FapiCommandDto GetFapiCommand(FapiClientServiceContract parStoreFapiService, string name)
        {
            IEnumerable<ParStoreFapiCommandDto> parStoreFapiCommands = parStoreFapiService.FapiCommands;
            if (parStoreFapiCommands == null)
                throw new FapiException("Service does not contain any ClientInputs");
            ParStoreFapiCommandDto parStoreFapiCommand = parStoreFapiCommands.SingleOrDefault(x => x.Name.Equals(name));
            if (parStoreFapiCommand == null)
            {
                throw new FapiException("Service does not contain Input with name " + name);
            }
            return new FapiCommandDto(parStoreFapiCommand.CommandId, parStoreFapiCommand.Name);
        }

        /// <summary>
        /// Converts every cached contract in the order the store returned them into a new list. One
        /// version string that does not parse makes the whole call throw.
        /// </summary>
        public IEnumerable<FapiServiceDto> GetFapiServices()
        {
            IEnumerable<FapiClientServiceContract> availableFapiContracts = AvailableFapiClientServiceContracts;
            List<FapiServiceDto> fapiServices = new List<FapiServiceDto>();
            foreach (FapiClientServiceContract parStoreFapiService in availableFapiContracts)
            {
                var serviceVersion = new System.Version(parStoreFapiService.Version);
                var fapiService = new FapiServiceDto(parStoreFapiService.Name, parStoreFapiService.Id,
                    serviceVersion);
                fapiServices.Add(fapiService);
            }
            return fapiServices;
        }

        /// <summary>
        /// Converts every client input of the matched contract in store order, keeping each entry's
        /// program-dependent flag and the same ushort cast on the bit count.
        /// </summary>
        public IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService)
        {
            FapiClientServiceContract parStoreFapiService =
                GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            List<FapiEntityDto> parStoreFapiInputs = new List<FapiEntityDto>();
            foreach (ClientInputDto parStoreFapiInput in parStoreFapiService.ClientInputs)
            {
                FapiEntityDto fapiInput = new FapiEntityDto(parStoreFapiInput.Name, parStoreFapiInput.InputId,
                    (ushort) parStoreFapiInput.NumberOfBits, parStoreFapiInput.VectorElements.Count(), FapiEntityType.ClientInput, parStoreFapiInput.IsProgramDependent);
                parStoreFapiInputs.Add(fapiInput);
            }
            return parStoreFapiInputs;
        }

        /// <summary>
        /// Product inputs always get false for the program-dependent flag, as in the single lookup.
        /// </summary>
        public IEnumerable<FapiEntityDto> GetFapiProductInputs(FapiServiceDto fapiService)
        {
            FapiClientServiceContract parStoreFapiService =
                GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            List<FapiEntityDto> parStoreFapiInputs = new List<FapiEntityDto>();
            foreach (ProductInputDto parStoreFapiInput in parStoreFapiService.ProductInputs)
            {
                FapiEntityDto fapiInput = new FapiEntityDto(parStoreFapiInput.Name, parStoreFapiInput.InputId,
                    (ushort) parStoreFapiInput.NumberOfBits, parStoreFapiInput.VectorElements.Count(), FapiEntityType.ProductInput, false);
                parStoreFapiInputs.Add(fapiInput);
            }
            return parStoreFapiInputs;
        }

        public IEnumerable<FapiEntityDto> GetFapiClientOutputs(FapiServiceDto fapiService)
        {
            FapiClientServiceContract parStoreFapiService =
                GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            List<FapiEntityDto> parStoreFapiOutputs = new List<FapiEntityDto>();
            foreach (ClientOutputDto parStoreFapiOutput in parStoreFapiService.ClientOutputs)
            {
                var fapiOutput = new FapiEntityDto(parStoreFapiOutput.Name, parStoreFapiOutput.OutputId,
                    (ushort) parStoreFapiOutput.NumberOfBits, parStoreFapiOutput.VectorElements.Count(),
                    FapiEntityType.ClientOutput, parStoreFapiOutput.IsProgramDependent);
                parStoreFapiOutputs.Add(fapiOutput);
            }
            return parStoreFapiOutputs;
        }

        /// <summary>
        /// Uses StatusOutputId as the entity id of each converted status output.
        /// </summary>
        public IEnumerable<FapiEntityDto> GetFapiClientStatusOutputs(FapiServiceDto fapiService)
        {
            FapiClientServiceContract parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var fapiStatusOutputs = new List<FapiEntityDto>();
            foreach (ClientStatusOutputDto parStoreFapiOutput in parStoreFapiService.ClientStatusOutputs)
            {
                var fapiOutput = new FapiEntityDto(parStoreFapiOutput.Name, parStoreFapiOutput.StatusOutputId,
                    (ushort) parStoreFapiOutput.NumberOfBits, parStoreFapiOutput.VectorElements.Count(),
                    FapiEntityType.ClientStatusOutput, parStoreFapiOutput.IsProgramDependent);
                fapiStatusOutputs.Add(fapiOutput);
            }
            return fapiStatusOutputs;
        }

        /// <summary>
        /// Only the command id and name are carried over into each DTO.
        /// </summary>
        public IEnumerable<FapiCommandDto> GetFapiCommands(FapiServiceDto fapiService)
        {
            var parStoreFapiService = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var fapiCommands = new List<FapiCommandDto>();
            foreach (ParStoreFapiCommandDto parStoreFapiCommand in parStoreFapiService.FapiCommands)
            {
                var fapiCommand = new FapiCommandDto(parStoreFapiCommand.CommandId, parStoreFapiCommand.Name);
                fapiCommands.Add(fapiCommand);
            }
            return fapiCommands;
        }
    }
}
