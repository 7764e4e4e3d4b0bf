/*
 * Turns services deserialized by the serializer into the contract and DTO objects that the access
 * interfaces return. Each service becomes one ProductConfigurationServiceContract or
 * FapiClientServiceContract. Its flat Inputs list is split by the InputType string into client
 * inputs, client outputs, client status outputs and product inputs, and each entry gets converted
 * scalar, step and vector values. Null or empty source collections give empty lists, with two
 * exceptions: step values give null, and scalar values are null when no format is set. The builder
 * has no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;
using ParStore.Library;
using ParStore.Serializer;

namespace ParStore.Interface
{
    internal class ContractBuilder
    {
        /// <summary>
        /// Produces one contract per service in collection order; a null or empty collection
        /// returns an empty list, never null.
        /// </summary>
        internal IEnumerable<ProductConfigurationServiceContract> CreateProductConfigurationServiceContract(ICollection<Serializer.Service> services)
        {
            var productConfigurationServiceContracts = new List<ProductConfigurationServiceContract>();

            if (IsNullOrEmpty(services))
            {
                return productConfigurationServiceContracts;
            }

            foreach (var service in services)
            {
                // Product contracts carry only product inputs and client inputs; the service's
                // security level string is converted to the SecurityLevel enum, and its
                // comma-separated platform string to a list.
                productConfigurationServiceContracts.Add(new ProductConfigurationServiceContract(service.ServiceId, service.Name,
                                                                                                 service.Version,
                                                                                                 service.SecurityLevel
                                                                                                     .ToEnumValue<SecurityLevel>(),
                                                                                                 service.RuleSetType,
                                                                                                 service.State,
                                                                                                 SetPlatform(service.Platforms),
                                                                                                 CreateProductInputs(service),
                                                                                                 CreateClientInputs(service)));
            }
            return productConfigurationServiceContracts;
        }

        /// <summary>
        /// Same mapping as for the product contracts, but each FAPI contract also gets client
        /// outputs, client status outputs and FAPI commands.
        /// </summary>
        internal IEnumerable<FapiClientServiceContract> CreateFapiClientServiceContracts(ICollection<Serializer.Service> services)
        {
            var fapiClientServiceContracts = new List<FapiClientServiceContract>();

            if (IsNullOrEmpty(services))
            {
                return fapiClientServiceContracts;
            }

            foreach (var service in services)
            {
                fapiClientServiceContracts.Add(new FapiClientServiceContract(service.ServiceId, service.Name, service.Version, service.SecurityLevel
                                                                                 .ToEnumValue<SecurityLevel>(),
                                                                             service.RuleSetType,
                                                                             service.State, SetPlatform(service.Platforms),
                                                                             CreateClientInputs(service),
                                                                             CreateClientOutputs(service),
                                                                             CreateClientStatusOutputs(service),
                                                                             CreateProductInputs(service),
                                                                             CreateFapiCommands(service)));
            }
            return fapiClientServiceContracts;
        }


        /// <summary>
        /// Splits the comma-separated string, converts each token to ChipPlatform and keeps each
        /// value once, in first-seen order; a null string throws NullReferenceException on Split.
        /// </summary>
        private static IEnumerable<ChipPlatform> SetPlatform(string platforms)
        {
            var chipPlatforms = new List<ChipPlatform>();

            // The Where reads chipPlatforms while the loop adds to it. This works because the
            // query is lazy and iterates the split tokens, not that list: for two tokens that
            // convert to the same platform, the second is tested after the first was added, so it
            // is dropped.
            foreach (var chipPlatform in platforms.Split(',')
                                                  .ToList()
                                                  .Select(EnumConversions.ToEnumValue<ChipPlatform>)
                                                  .Where(chipPlatform => !chipPlatforms.Contains(chipPlatform)))
            {
                chipPlatforms.Add(chipPlatform);
            }

            return chipPlatforms;
        }

        /// <summary>
        /// These three private wrappers only forward to the internal Create...Dtos methods, so the
        /// contract builders and direct callers share one mapping.
        /// </summary>
        private IEnumerable<ClientInputDto> CreateClientInputs(Serializer.Service service)
        {
            return CreateClientInputDtos(service);
        }

        private IEnumerable<ClientOutputDto> CreateClientOutputs(Serializer.Service service)
        {
            return CreateClientOutputDtos(service);
        }

        private IEnumerable<ClientStatusOutputDto> CreateClientStatusOutputs(Serializer.Service service)
        {
            return CreateClientStatusOutputDtos(service);
        }

        /// <summary>
        /// Picks the inputs whose InputType is exactly "ClientInput" and maps each to a
        /// ClientInputDto stamped with the service's name and version; service.Inputs must not be
        /// null, because Where is called on it directly.
        /// </summary>
        internal IEnumerable<ClientInputDto> CreateClientInputDtos(Serializer.Service service)
        {
            var clientInputDtos = new List<ClientInputDto>();
            // String.Equals here is ordinal and case-sensitive, so an input typed "clientinput"
            // matches none of the four filters and lands in no collection.
            var clientInputs = service.Inputs.Where(input => input.InputType.Equals("ClientInput")).ToList();

            // ToList never returns null, so this check only catches the case where no input
            // matched.
            if (IsNullOrEmpty(clientInputs))
            {
                return clientInputDtos;
            }

            foreach (var input in clientInputs)
            {
                // An ETemplateConfiguration string that names no enum member throws
                // InvalidCastException, which ends the whole contract build, not just this input.
                clientInputDtos.Add(new ClientInputDto(input.AllowMacroAccess, input.CoreCompetence, input.DefaultValue,
                                                       input.Description,
                                                       input.ETemplateConfiguration.ToETemplateConfigurationEnumValue(),
                                                       input.Id,
                                                       input.InputId, input.IsProgramDependent, input.Name, input.NumberOfBits,
                                                       input.ReviewCompetence, CreateScalarValue(input), service.Name,
                                                       service.Version, CreateStepValues(input.StepValues),
                                                       CreateVectorValues(input.VectorValues)));
            }
            return clientInputDtos;
        }

        /// <summary>
        /// Same as CreateClientInputDtos, but for InputType "ClientOutput"; InputId becomes
        /// OutputId, and the competence and default value fields are not carried over.
        /// </summary>
        internal IEnumerable<ClientOutputDto> CreateClientOutputDtos(Serializer.Service service)
        {
            var clientOutputDtos = new List<ClientOutputDto>();
            var clientOutputs = service.Inputs.Where(input => input.InputType.Equals("ClientOutput")).ToList();

            if (IsNullOrEmpty(clientOutputs))
            {
                return clientOutputDtos;
            }

            foreach (var input in clientOutputs)
            {
                clientOutputDtos.Add(new ClientOutputDto(input.AllowMacroAccess, input.Description,
                                                         input.ETemplateConfiguration.ToETemplateConfigurationEnumValue(),
                                                         input.Id,
                                                         input.InputId, input.IsProgramDependent, input.Name, input.NumberOfBits, CreateScalarValue(input),
                                                         service.Name, service.Version, CreateStepValues(input.StepValues),
                                                         CreateVectorValues(input.VectorValues)));
            }
            return clientOutputDtos;
        }

        /// <summary>
        /// Same pattern for InputType "ClientStatusOutput", with InputId becoming StatusOutputId.
        /// </summary>
        internal IEnumerable<ClientStatusOutputDto> CreateClientStatusOutputDtos(Serializer.Service service)
        {
            var clientStatusOutputDtos = new List<ClientStatusOutputDto>();

            var clientStatusOutputs = service.Inputs.Where(input => input.InputType.Equals("ClientStatusOutput")).ToList();
            if (IsNullOrEmpty(clientStatusOutputs))
            {
                return clientStatusOutputDtos;
            }

            foreach (var input in clientStatusOutputs)
            {
                clientStatusOutputDtos.Add(new ClientStatusOutputDto(input.AllowMacroAccess, input.Description,
                                                                     input.ETemplateConfiguration
                                                                          .ToETemplateConfigurationEnumValue(), input.Id, input.InputId,
                                                                     input.IsProgramDependent, input.Name,
                                                                     input.NumberOfBits, CreateScalarValue(input), service.Name,
                                                                     service.Version, CreateStepValues(input.StepValues),
                                                                     CreateVectorValues(input.VectorValues)));
            }
            return clientStatusOutputDtos;
        }

        /// <summary>
        /// Maps a command's inputs in their source order; null or empty input gives an empty list,
        /// so FapiCommandDto's OrderBy always gets a non-null source.
        /// </summary>
        internal IEnumerable<CommandInputDto> CreateCommandInputDtos(ICollection<Serializer.CommandInput> commandInputs)
        {
            var commandInputDtos = new List<CommandInputDto>();

            if (IsNullOrEmpty(commandInputs))
            {
                return commandInputDtos;
            }

            foreach (var commandInput in commandInputs)
            {
                // Command step values come from the Steps list, and scalar values use the
                // three-field CommandScalarValueDto, which has no unit.
                commandInputDtos.Add(new CommandInputDto(commandInput.Id, commandInput.Description, commandInput.Name, commandInput.InputIndex,
                                                         commandInput.NumberOfBits, CreateCommandScalarValue(commandInput), CreateStepValues(commandInput.Steps)));
            }
            return commandInputDtos;
        }

        /// <summary>
        /// Filters for InputType "ProductInput"; unlike the client mappings it reads no
        /// ETemplateConfiguration, so a product input cannot throw InvalidCastException here.
        /// </summary>
        internal IEnumerable<ProductInputDto> CreateProductInputs(Serializer.Service service)
        {
            var productInputDtos = new List<ProductInputDto>();

            var productInputs = service.Inputs.Where(input => input.InputType.Equals("ProductInput")).ToList();
            if (IsNullOrEmpty(productInputs))
            {
                return productInputDtos;
            }

            foreach (var input in productInputs)
            {
                productInputDtos.Add(new ProductInputDto(input.CoreCompetence, input.DefaultValue, input.Description, input.Id, input.InputId,
                                                         input.Name, input.NumberOfBits, input.ReviewCompetence,
                                                         CreateScalarValue(input), service.Name, service.Version,
                                                         CreateStepValues(input.StepValues), CreateVectorValues(input.VectorValues)));
            }
            return productInputDtos;
        }

        /// <summary>
        /// A scalar value exists only when Format is non-empty: an input with Formula and Unit set
        /// but an empty Format gets null, so ScalarValue can be null on any DTO built here.
        /// </summary>
        private static ScalarValueDto CreateScalarValue(Serializer.Input input)
        {
            if (string.IsNullOrEmpty(input.Format))
            {
                return null;
            }

            return new ScalarValueDto(input.Format, input.Formula, input.InverseFormula, input.Unit);
        }

        /// <summary>
        /// Same rule for command inputs: without a Format there is no CommandScalarValueDto.
        /// </summary>
        private static CommandScalarValueDto CreateCommandScalarValue(Serializer.CommandInput commandInput)
        {
            if (string.IsNullOrEmpty(commandInput.Format))
            {
                return null;
            }

            return new CommandScalarValueDto(commandInput.Format, commandInput.Formula, commandInput.InverseFormula);
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no steps, so StepValues on the
        /// DTOs can be null; otherwise the steps are copied at once into a new list.
        /// </summary>
        private static IEnumerable<StepValueDto> CreateStepValues(List<Step> stepValues)
        {
            if (IsNullOrEmpty(stepValues))
            {
                return null;
            }

            return stepValues.Select(step => new StepValueDto(step.Id, step.Description, step.Name, step.Value)).ToList();
        }

        /// <summary>
        /// An iterator: nothing runs until it is enumerated, and an absent list yields an empty
        /// sequence instead of null, which keeps the DTOs' OrderBy from throwing.
        /// </summary>
        private static IEnumerable<VectorValueDto> CreateVectorValues(List<Vector> vectorValues)
        {
            if (IsNullOrEmpty(vectorValues)) yield break;
            // Because the DTO's OrderBy is also deferred, each enumeration of VectorElements
            // re-reads the serializer list and creates new VectorValueDto objects. Two passes
            // therefore give equal but distinct instances, and later changes to that list show
            // through.
            foreach (var vector in vectorValues)
            {
                yield return new VectorValueDto(vector.DefaultValue, vector.Id, vector.Label, vector.ModelId);
            }
        }

        /// <summary>
        /// Builds one FapiCommandDto per serializer command, in source order; a null or empty
        /// command list gives an empty list.
        /// </summary>
        internal IEnumerable<FapiCommandDto> CreateFapiCommands(Serializer.Service service)
        {
            var fapiCommandDtos = new List<FapiCommandDto>();

            if (IsNullOrEmpty(service.FapiCommands))
            {
                return fapiCommandDtos;
            }

            // AddRange enumerates the Select at once, so every command and its inputs are built
            // before this method returns.
            fapiCommandDtos.AddRange(service.FapiCommands.Select(command => new FapiCommandDto(command.Id, command.CommandId,
                                                                                               command.Description, command.Name,
                                                                                               service.Name, service.Version,
                                                                                               CreateCommandInputDtos(command.CommandInputs))));

            return fapiCommandDtos;
        }

        /// <summary>
        /// Accepts any ICollection, such as the List instances passed here; Any reports whether at
        /// least one element exists.
        /// </summary>
        private static bool IsNullOrEmpty<T>(ICollection<T> collection) where T : class
        {
            return collection == null || !collection.Any();
        }
    }
}
