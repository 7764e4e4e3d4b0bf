/*
 * Answers lookups for services, commands, inputs and outputs by reading service contracts from a
 * parameter store client and turning them into the framework's DTOs. Most public methods first
 * resolve one contract by service id and version through GetFapiClientServiceContract, which
 * matches only the major version and takes the highest minor. They then search that contract's
 * collection by name or copy the whole collection. The contract list is fetched once from the
 * client made in the constructor and reused by every later call on the same instance. Single input
 * and output lookups log a warning and return null when nothing matches, while a missing service
 * or command throws.
 */
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using ParStore.Api;
using ParStore.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using FapiCommandDto = Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiCommandDto;

namespace BluetoothLE.Fapi.Droid.ParStore
{
    /// <summary>
    /// Maps parameter store service contracts onto the framework's service, command, input and
    /// output DTOs.
    /// </summary>
    public class ParStoreAccess : IParStoreAccess
    {
        /// <summary>
        /// Created once in the constructor and read only through the caching property below.
        /// </summary>
        private readonly ParStoreClientServiceAccess _parStoreAccess;
        /// <summary>
        /// Stays null until the first property read; all lookups on this instance then share the
        /// same sequence.
        /// </summary>
        private IEnumerable<FapiClientServiceContract> _fapiClientServiceContracts;

        public ParStoreAccess()
        {
            // The store client is created right away, but no contracts are read until the first
            // lookup.
            _parStoreAccess = StoreAccessFactory.CreateAccessForFapiClient();
        }

        /// <summary>
        /// Loaded on first use and cached for the lifetime of this instance; later changes in the
        /// store are not seen.
        /// </summary>
        private IEnumerable<FapiClientServiceContract> AvailableFapiClientServiceContracts
        {
            get
            {
                // The ?? re-queries only while the cache is null, so if the store returns null the
                // next read asks again.
                _fapiClientServiceContracts = _fapiClientServiceContracts ?? _parStoreAccess.GetServiceContracts();
                return _fapiClientServiceContracts;
            }
        }

        public FapiEntityDto GetFapiCommandInput(FapiServiceDto fapiService, FapiCommandDto fapiCommand, string name)
        {
            // The version is turned back into a string and parsed again in the resolver, where
            // only its major part has to match.
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            // SingleOrDefault throws if two commands share the id, and yields null when none
            // matches.
            var command = fapiClientServiceContract.FapiCommands.SingleOrDefault(x => x.CommandId == fapiCommand.CommandId);
            // A missing command or input returns null rather than throwing, unlike GetFapiCommand.
            var commandInput = command?.CommandInputs.SingleOrDefault(x => x.Name.Equals(name));
            if (commandInput == null) return null;
            // Command parameters carry no id or vector elements, so -1 and 0 are passed for them.
            return new FapiEntityDto(commandInput.Name, -1, commandInput.NumberOfBits, 0, FapiEntityType.CommandParameter, false);
        }

        public FapiServiceDto GetFapiService(int serviceId, string version)
        {
            // The returned DTO carries the version of the contract that was found, which can
            // differ from the one asked for. Example: asking for "2.0" when the store holds 2.3
            // and 2.5 returns a service with version 2.5.
            var fapiClientServiceContract = GetFapiClientServiceContract(serviceId, version);
            // Throws if the stored version string cannot be parsed by System.Version.
            var serviceVersion = new Version(fapiClientServiceContract.Version);

            return new FapiServiceDto(fapiClientServiceContract.Name, fapiClientServiceContract.Id, serviceVersion);
        }

        public FapiEntityDto GetFapiClientInput(FapiServiceDto fapiService, string name)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());

            // Only a null collection takes this path; an empty one falls through and ends in the
            // null-match warning below.
            if (fapiClientServiceContract.ClientInputs == null)
            {
                Log.Warning("Service does not contain any ClientInputs");
                return null;
            }

            // The as-cast also gives null when the match is not a ClientInputDto, so a wrong entry
            // type is reported like a missing name.
            var fapiClientInput = GetFapiEntitiyDto(fapiClientServiceContract.ClientInputs, name) as ClientInputDto;
            if (fapiClientInput == null)
            {
                Log.Warning("Service does not contain ClientInput with name " + name);
                return null;
            }

            // Product inputs are always created with IsProgramDependent false, while client inputs
            // keep their own flag.
            return new FapiEntityDto(fapiClientInput.Name, fapiClientInput.InputId, fapiClientInput.NumberOfBits, fapiClientInput.VectorElements.Count(), FapiEntityType.ClientInput, fapiClientInput.IsProgramDependent);
        }

        public FapiEntityDto GetFapiProductInput(FapiServiceDto fapiService, string name)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());

            if (fapiClientServiceContract.ProductInputs == null)
            {
                Log.Warning("Service does not contain any ProductInputs");
                return null;
            }

            // Product inputs are searched directly, with no type cast; duplicate names make
            // SingleOrDefault throw instead of returning null.
            var fapiClientInput = fapiClientServiceContract.ProductInputs.SingleOrDefault(x => x.Name.Equals(name));
            if (fapiClientInput == null)
            {
                Log.Warning("Service does not contain ProductInput with name " + name);
                return null;
            }

            return new FapiEntityDto(fapiClientInput.Name, fapiClientInput.InputId, fapiClientInput.NumberOfBits, fapiClientInput.VectorElements.Count(), FapiEntityType.ProductInput, false);
        }

        public FapiEntityDto GetFapiClientOutput(FapiServiceDto fapiService, string name)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());

            if (fapiClientServiceContract.ClientOutputs == null)
            {
                Log.Warning("Service does not contain any ClientOutputs");
                return null;
            }

            // As with client inputs, a match that is not a ClientOutputDto becomes null and takes
            // the warning path.
            var fapiClientOutput = GetFapiEntitiyDto(fapiClientServiceContract.ClientOutputs, name) as ClientOutputDto;
            if (fapiClientOutput == null)
            {
                Log.Warning("Service does not contain ClientOutput with name " + name);
                return null;
            }

            var returnValue = new FapiEntityDto(fapiClientOutput.Name, fapiClientOutput.OutputId, fapiClientOutput.NumberOfBits,
                fapiClientOutput.VectorElements.Count(), FapiEntityType.ClientOutput, fapiClientOutput.IsProgramDependent);
            return returnValue;
        }

        public FapiEntityDto GetFapiClientStatusOutput(FapiServiceDto fapiService, string name)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());

            // Only a null ClientStatusOutputs collection returns here; an empty collection goes on
            // to the name lookup.
            if (fapiClientServiceContract.ClientStatusOutputs == null)
            {
                Log.Warning("Service does not contain any ClientOutputs");
                return null;
            }

            var fapiClientOutput = GetFapiEntitiyDto(fapiClientServiceContract.ClientStatusOutputs, name) as
                ClientStatusOutputDto;
            if (fapiClientOutput == null)
            {
                Log.Warning("Service does not contain ClientStatusOutput with name " + name);
                return null;
            }

            // Status outputs use StatusOutputId as the entity id, where the other outputs use
            // OutputId.
            var returnValue = new FapiEntityDto(fapiClientOutput.Name, fapiClientOutput.StatusOutputId,
                fapiClientOutput.NumberOfBits, fapiClientOutput.VectorElements.Count(), FapiEntityType.ClientStatusOutput, fapiClientOutput.IsProgramDependent);
            return returnValue;
        }

        public FapiCommandDto GetFapiCommand(FapiServiceDto fapiService, string name)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());

            // Delegates to the private overload, which throws rather than returning null when the
            // command list or the name is missing.
            return GetFapiCommand(fapiClientServiceContract, name);
        }

        /// <summary>
        /// Name matching is ordinal and case sensitive; duplicate names make SingleOrDefault throw.
        /// </summary>
        private BaseClientDto GetFapiEntitiyDto(IEnumerable<BaseClientDto> parStoreFapiService, string name)
        {
            return parStoreFapiService.SingleOrDefault(x => x.Name.Equals(name));
        }

        /// <summary>
        /// The uint id is cast unchecked, so ids above int.MaxValue become negative and will not
        /// match.
        /// </summary>
        private FapiClientServiceContract GetFapiClientServiceContract(uint serviceId, string version)
        {
            return GetFapiClientServiceContract((int)serviceId, version);
        }

        /// <summary>
        /// Only the major version has to match; among matches the highest minor wins. Example:
        /// asking for 2.0 picks 2.5 over 2.3, but never 3.0.
        /// </summary>
        private FapiClientServiceContract GetFapiClientServiceContract(int serviceId, string version)
        {
            // The requested string needs at least major and minor parts. Example: "2.0" parses,
            // while "2" makes the Version constructor throw before any contract is checked.
            Version searchedVersion = new Version(version);
            // A contract whose Version string does not parse throws here, even if its Id does not
            // match, because the Where clause parses every contract with that Id.
            var returnValue = AvailableFapiClientServiceContracts
                .Where(x => x.Id == serviceId && new Version(x.Version).Major.Equals(searchedVersion.Major))
                .OrderByDescending(x => new Version(x.Version).Minor)
                .FirstOrDefault();

            // Unlike the entity lookups, a missing service throws instead of returning null.
            if (returnValue == null)
                throw new Exception($"ParStore does not contain FAPI Service with ID {serviceId} " + $"and Version {version}");

            // Only the best match is returned. Other minor versions of the same major are never
            // reachable through these lookups.
            return returnValue;
        }


        /// <summary>
        /// Only CommandId and Name are carried over; command inputs are looked up separately
        /// through GetFapiCommandInput.
        /// </summary>
        private FapiCommandDto GetFapiCommand(FapiClientServiceContract parStoreFapiService, string name)
        {
            // A missing command list or command name throws, while missing inputs and outputs
            // return null.
            if (parStoreFapiService.FapiCommands == null)
                throw new Exception("Service does not contain any ClientInputs");

            // Names are compared with ordinal Equals, and a name that appears twice makes
            // SingleOrDefault throw before the null check.
            var fapiClientInput = parStoreFapiService.FapiCommands.SingleOrDefault(x => x.Name.Equals(name));
            if (fapiClientInput == null)
                throw new Exception("Service does not contain Input with name " + name);

            return new FapiCommandDto(fapiClientInput.CommandId, fapiClientInput.Name);
        }

        /// <summary>
        /// Unlike the single-service lookup, every cached contract is listed, so a service stored
        /// as 2.3 and 2.5 appears twice.
        /// </summary>
        public IEnumerable<FapiServiceDto> GetFapiServices()
        {
            var fapiClientServiceContracts = AvailableFapiClientServiceContracts;
            // A new list is filled, so adding to or removing from the result does not change the
            // cached contract sequence.
            var returnValue = new List<FapiServiceDto>();
            foreach (var fapiClientServiceContract in fapiClientServiceContracts)
            {
                // Parsed per contract; one unparsable version string makes the whole listing
                // throw.
                Version serviceVersion = new Version(fapiClientServiceContract.Version);
                var fapiServiceDto = new FapiServiceDto(fapiClientServiceContract.Name, fapiClientServiceContract.Id,
                    serviceVersion);
                returnValue.Add(fapiServiceDto);
            }

            return returnValue;
        }

        /// <summary>
        /// These list methods do not check for a null collection, so a service without that section
        /// throws NullReferenceException.
        /// </summary>
        public IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService)
        {
            // The service is resolved the same way as in the single lookups, so the list comes
            // from the highest minor version of the requested major.
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var returnValue = new List<FapiEntityDto>();
            var fapiClientInputs = fapiClientServiceContract.ClientInputs;
            // Entries keep the order of the contract's collection, with each one mapped like
            // GetFapiClientInput maps a single match.
            foreach (var fapiClientInput in fapiClientInputs)
            {
                var fapiEntityDto = new FapiEntityDto(fapiClientInput.Name, fapiClientInput.InputId,
                    fapiClientInput.NumberOfBits, fapiClientInput.VectorElements.Count(), FapiEntityType.ClientInput, fapiClientInput.IsProgramDependent);
                returnValue.Add(fapiEntityDto);
            }

            return returnValue;
        }

        public IEnumerable<FapiEntityDto> GetFapiProductInputs(FapiServiceDto fapiService)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var returnValue = new List<FapiEntityDto>();
            var fapiClientInputs = fapiClientServiceContract.ProductInputs;
            foreach (var fapiClientInput in fapiClientInputs)
            {
                // As in GetFapiProductInput, product inputs are always marked not program
                // dependent.
                var fapiEntityDto = new FapiEntityDto(fapiClientInput.Name, fapiClientInput.InputId,
                    fapiClientInput.NumberOfBits, fapiClientInput.VectorElements.Count(), FapiEntityType.ProductInput, false);
                returnValue.Add(fapiEntityDto);
            }

            return returnValue;
        }

        public IEnumerable<FapiEntityDto> GetFapiClientOutputs(FapiServiceDto fapiService)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var returnValue = new List<FapiEntityDto>();
            var fapiClientOutputs = fapiClientServiceContract.ClientOutputs;
            foreach (var fapiClientOutput in fapiClientOutputs)
            {
                // Client outputs keep their own program-dependence flag and use OutputId as the
                // entity id.
                var fapiEntityDto = new FapiEntityDto(fapiClientOutput.Name, fapiClientOutput.OutputId,
                    fapiClientOutput.NumberOfBits, fapiClientOutput.VectorElements.Count(), FapiEntityType.ClientOutput, fapiClientOutput.IsProgramDependent);
                returnValue.Add(fapiEntityDto);
            }

            return returnValue;
        }

        public IEnumerable<FapiEntityDto> GetFapiClientStatusOutputs(FapiServiceDto fapiService)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var returnValue = new List<FapiEntityDto>();
            var fapiClientOutputs = fapiClientServiceContract.ClientStatusOutputs;
            // Status outputs are listed from ClientStatusOutputs and, like the single lookup, use
            // StatusOutputId.
            foreach (var fapiClientOutput in fapiClientOutputs)
            {
                var fapiEntityDto = new FapiEntityDto(fapiClientOutput.Name, fapiClientOutput.StatusOutputId,
                    fapiClientOutput.NumberOfBits, fapiClientOutput.VectorElements.Count(), FapiEntityType.ClientStatusOutput, fapiClientOutput.IsProgramDependent);
                returnValue.Add(fapiEntityDto);
            }

            return returnValue;
        }

        public IEnumerable<FapiCommandDto> GetFapiCommands(FapiServiceDto fapiService)
        {
            var fapiClientServiceContract = GetFapiClientServiceContract(fapiService.ServiceId, fapiService.Version.ToString());
            var returnValue = new List<FapiCommandDto>();
            // The command list is used as it is, with no null check before the loop.
            var fapiClientOutputs = fapiClientServiceContract.FapiCommands;
            foreach (var fapiClientOutput in fapiClientOutputs)
            {
                // Each command becomes an id-and-name pair, matching what GetFapiCommand returns
                // for a single name.
                var fapiEntityDto = new FapiCommandDto(fapiClientOutput.CommandId, fapiClientOutput.Name);
                returnValue.Add(fapiEntityDto);
            }

            return returnValue;
        }
    }
}
