/*
 * Reads all FAPI inputs of one side of a hearing system, writes a list of inputs back, and
 * migrates old inputs to a new set of services in memory. Read and write each build a single HI
 * command, enqueue it, and await a TaskCompletionSource that the command's processed callback
 * completes. Migration converts the DTOs into service and input configurations, runs the migrator
 * from the factory, and rebuilds DTOs by matching each migrated parameter against the client and
 * product input metadata held in the parameter store. Every exception raised in the public methods
 * is rethrown as a FapiMigrationException that keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;

using Fapi.Core.Contracts;
using Fapi.Core.Migration.MigrationCommands;

using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Logger;

using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.Migration
{
    internal class FapiMigrationService : IFapiMigrationService
    {
        /// <summary>
        /// Byte sizes used by GetResponseSizeWrite to size the expected write response; all three
        /// are four bytes.
        /// </summary>
        private const int NumberOfBytesForScalar = 4;
        private const int NumberOfByteForVector = 4;
        private const int NumberOfByteForInformation = 4;

        /// <summary>
        /// The parameter store supplies input metadata for rebuilding DTOs, the queue runs the read
        /// and write commands, and the factory creates the migrator.
        /// </summary>
        private readonly IParStoreAccess _parStoreAccess;
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly IFapiInputMigrationFactory _migrationFactory;

        public FapiMigrationService(IParStoreAccess parStoreAccess, IHiCommandQueue hiCommandQueue, IFapiInputMigrationFactory migrationFactory)
        {
            _parStoreAccess = parStoreAccess;
            _hiCommandQueue = hiCommandQueue;
            _migrationFactory = migrationFactory;
        }

        /// <summary>
        /// Enqueues one read command for the given side and awaits its processed callback, which
        /// yields the list from the command result or faults the task.
        /// </summary>
        public async Task<IList<FapiMigrationDto>> ReadAllFapiInputs(IBleHearingSystem hearingSystem, Side side, IEnumerable<FapiServiceDto> discoveredServices, byte numberOfPrograms, CancellationToken cancellationToken = default)
        {
            try
            {
                // A cancelled token throws before anything is enqueued, and the catch below turns
                // that into a FapiMigrationException.
                cancellationToken.ThrowIfCancellationRequested();

                // Bridges the queue's callback to this awaitable method.
                var fapiReadAllInputsResult = new TaskCompletionSource<List<FapiMigrationDto>>();

                // The cast to IBleHearingSystemInternal throws for any other implementation, which
                // is also wrapped by the catch. The command starts with an empty result list.
                var fapiCommand = new GetAllFapiInputsHiCommand(((IBleHearingSystemInternal)hearingSystem).GetHearingAidInternal(side), null, discoveredServices, new List<FapiMigrationDto>(), numberOfPrograms);
                // The issue callback answers every issue raised for this command with
                // DiscardCommand set.
                var hiCommandArgs = new HiCommandArgsBuilder()
                    .AddHiCommand(fapiCommand)
                    .WithForcedChannel(HiCommandChannels.Read)
                    .WithCommandIssueCallback(args => Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                    .WithCommandProcessedCallback(args =>
                    {
                        // The result is null if the command value is not a list of
                        // FapiMigrationDto; on success that null is still handed to the caller.
                        var value = args.CommandResultValue as List<FapiMigrationDto>;
                        Log.Message(value != null ? $"Read All Fapi Inputs: # {value.Count}." : "Fapi inputs are null.", hearingSystem.ToString(side));
                        if (args.CompletionSuccessful)
                        {
                            Log.Message("Reading all FAPI inputs was successful.", hearingSystem.ToString(side));
                            // TrySet calls do not throw if the task was already completed, so a
                            // repeated callback has no effect.
                            fapiReadAllInputsResult.TrySetResult(value);
                        }
                        else
                        {
                            Log.Error("Reading all FAPI inputs failed.", hearingSystem.ToString(side));
                            fapiReadAllInputsResult.TrySetException(new Exception("Could not read FAPI inputs."));
                        }
                    }).WithCancellationToken(cancellationToken).Build();

                _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

                // A faulted task rethrows here and is rewrapped, so callers see the message "Could
                // not read FAPI inputs." in a FapiMigrationException.
                return await fapiReadAllInputsResult.Task;
            }
            catch (Exception e)
            {
                // Only the message is carried over; the inner exception and its stack trace are
                // not attached.
                throw new FapiMigrationException(e.Message);
            }
        }

        /// <summary>
        /// Mirrors ReadAllFapiInputs for writing; the returned task yields true on success and
        /// otherwise throws, so false is never returned.
        /// </summary>
        public async Task<bool> WriteAllFapiInputs(IBleHearingSystem hearingSystem, Side side, IList<FapiMigrationDto> inputs, CancellationToken cancellationToken = default)
        {
            try
            {
                cancellationToken.ThrowIfCancellationRequested();

                var fapiMigrationWriteInputResult = new TaskCompletionSource<bool>();

                // The inputs are passed to the command as given, including their ResponseSize
                // values from GetResponseSizeWrite when they come from MigrateFapiInputs.
                var fapiCommand = new SetAllFapiInputsHiCommand(((IBleHearingSystemInternal)hearingSystem).GetHearingAidInternal(side), null, inputs);
                var hiCommandArgs = new HiCommandArgsBuilder()
                    .AddHiCommand(fapiCommand)
                    .WithForcedChannel(HiCommandChannels.Read)
                    .WithCommandIssueCallback(args => Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                    .WithCommandProcessedCallback(args =>
                    {
                        if (args.CompletionSuccessful)
                        {
                            Log.Message("Writing all FAPI inputs was successful.", hearingSystem.ToString(side));
                            fapiMigrationWriteInputResult.TrySetResult(true);
                        }
                        else
                        {
                            Log.Error("Writing all FAPI inputs failed.", hearingSystem.ToString(side));
                            fapiMigrationWriteInputResult.TrySetException(new Exception("Writing FAPI inputs failed."));
                        }
                    }).WithCancellationToken(cancellationToken).Build();

                _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

                return await fapiMigrationWriteInputResult.Task;
            }
            catch (Exception e)
            {
                throw new FapiMigrationException(e.Message);
            }
        }

        /// <summary>
        /// Runs synchronously: converts old services, old inputs and new services into
        /// configurations, migrates them, and maps the result back to DTOs against the new
        /// services.
        /// </summary>
        public IList<FapiMigrationDto> MigrateFapiInputs(IEnumerable<FapiServiceDto> newServices, IEnumerable<FapiMigrationDto> oldInputs, IEnumerable<FapiServiceDto> oldServices, int numberOfPrograms, CancellationToken cancellationToken, Version oldRulesetVersion, Version newRulesetVersion)
        {
            try
            {
                var oldServiceConfiguration = ConvertToFapiServiceConfiguration(oldServices, oldRulesetVersion);
                // ToDictionary throws on two inputs with the same key, that is, the same service,
                // input id, type and, for program-dependent inputs, program.
                var oldInputConfiguration = ConvertToFapiInputConfiguration(oldInputs);
                // Materialized once because the new services are enumerated twice, for the
                // configuration and for the DTO mapping.
                var fapiServiceDtos = newServices as FapiServiceDto[] ?? newServices.ToArray();
                var newFapiServiceConfiguration = ConvertToFapiServiceConfiguration(fapiServiceDtos, newRulesetVersion);
                var migratedConfiguration = _migrationFactory.Create(null).Migrate(oldServiceConfiguration, oldInputConfiguration, newFapiServiceConfiguration, numberOfPrograms);
                return ConvertToFapiMigrationDto(migratedConfiguration, fapiServiceDtos);
            }
            catch (Exception e)
            {
                throw new FapiMigrationException(e.Message);
            }
        }

        private static FapiServiceConfiguration ConvertToFapiServiceConfiguration(IEnumerable<FapiServiceDto> services, Version ruleSetVersion)
        {
            // Each service contributes only its id and version; the ruleset version is attached to
            // the whole configuration.
            return new FapiServiceConfiguration(services.Select(service => new FapiServiceData(service.ServiceId, service.Version)).ToList(), ruleSetVersion);
        }

        private static FapiInputConfiguration ConvertToFapiInputConfiguration(IEnumerable<FapiMigrationDto> inputs)
        {
            // Keys come from GetFapiParameter and values from ToAbstractFapiParameter.
            return new FapiInputConfiguration(inputs.ToDictionary(GetFapiParameter, ToAbstractFapiParameter));
        }

        /// <summary>
        /// Builds the dictionary key for one input; any entity type other than Scalar maps to
        /// Vector. Program-dependent inputs also carry the program slot as an int, so the same
        /// input in two programs gives two distinct keys.
        /// </summary>
        private static FapiParameterID GetFapiParameter(FapiMigrationDto input)
        {
            if (input.Input.IsProgramDependent)
            {
                return new ProgramDependentFapiParameterID(input.Service.ServiceId, input.Input.Id, input.Input.EntityType == FapiEntityType.Scalar ? FapiParameterType.Scalar : FapiParameterType.Vector, (int)input.Program);
            }

            return new FapiParameterID(input.Service.ServiceId, input.Input.Id, input.Input.EntityType == FapiEntityType.Scalar ? FapiParameterType.Scalar : FapiParameterType.Vector);
        }

        /// <summary>
        /// Output order follows the migrated configuration's inputs; a parameter whose service id
        /// matches no discovered service produces no DTO.
        /// </summary>
        private List<FapiMigrationDto> ConvertToFapiMigrationDto(FapiInputConfiguration inputConfiguration, IEnumerable<FapiServiceDto> discoveredServices)
        {
            var newInputs = new List<FapiMigrationDto>();

            var fapiDiscoveredServices = discoveredServices as FapiServiceDto[] ?? discoveredServices.ToArray();
            foreach (var input in inputConfiguration.Inputs)
            {
                AddInputs(fapiDiscoveredServices, input, newInputs);
            }

            return newInputs;
        }

        /// <summary>
        /// Every discovered service with a matching id is handled, so one parameter can yield a
        /// client DTO and a product DTO per matching service.
        /// </summary>
        private void AddInputs(IEnumerable<FapiServiceDto> fapiDiscoveredServices, KeyValuePair<FapiParameterID, AbstractFapiParameterValue> input, List<FapiMigrationDto> newInputs)
        {
            foreach (var discoveredService in fapiDiscoveredServices)
            {
                if (discoveredService.ServiceId.Equals(input.Key.ServiceID))
                {
                    AddClientInputs(discoveredService, input, newInputs);
                    AddProductInputs(discoveredService, input, newInputs);
                }
            }
        }

        private void AddProductInputs(FapiServiceDto discoveredService, KeyValuePair<FapiParameterID, AbstractFapiParameterValue> input, List<FapiMigrationDto> newInputs)
        {
            // Only the first product input with the parameter's id is used, because of the return
            // below.
            var readMetaInputs = _parStoreAccess.GetFapiProductInputs(discoveredService);
            foreach (var readMetaInput in readMetaInputs)
            {
                if (readMetaInput.Id.Equals(input.Key.ParameterID))
                {
                    newInputs.Add(new FapiMigrationDto
                    {
                        Service = discoveredService,
                        Input = readMetaInput,
                        Value = FromAbstractFapiParameter(input.Value),
                        Program = ProgramSlot.All,
                        ResponseSize = GetResponseSizeWrite(readMetaInput)
                    });
                    return;
                }
            }
        }

        private void AddClientInputs(FapiServiceDto discoveredService, KeyValuePair<FapiParameterID, AbstractFapiParameterValue> input, List<FapiMigrationDto> newInputs)
        {
            // As with product inputs, only the first client input with a matching id is added.
            var readMetaInputs = _parStoreAccess.GetFapiClientInputs(discoveredService);
            foreach (var readMetaInput in readMetaInputs)
            {
                if (readMetaInput.Id.Equals(input.Key.ParameterID))
                {
                    newInputs.Add(new FapiMigrationDto
                    {
                        Service = discoveredService,
                        Input = readMetaInput,
                        Value = FromAbstractFapiParameter(input.Value),
                        Program = (ProgramSlot)((input.Key as ProgramDependentFapiParameterID)?.ProgramSlot ?? (int)ProgramSlot.All),
                        ResponseSize = GetResponseSizeWrite(readMetaInput)
                    });
                    return;
                }
            }
        }

        /// <summary>
        /// Scalars of up to 10 bits need 4 bytes and wider ones 8, for example 16 bits gives 4 * 2
        /// = 8. A vector needs 4 information bytes plus 4 per element, so 3 elements give 4 + 3 * 4
        /// = 16.
        /// </summary>
        private static int GetResponseSizeWrite(FapiEntityDto input)
        {
            if (input.IsScalar)
            {
                if (input.NumberOfBits > 10)
                {
                    return NumberOfBytesForScalar * 2;
                }

                return NumberOfBytesForScalar;
            }

            return NumberOfByteForInformation + input.NumberOfVectorElements * NumberOfByteForVector;
        }

        private static AbstractFapiParameterValue ToAbstractFapiParameter(FapiMigrationDto input)
        {
            AbstractFapiParameterValue fapiParameter;
            // Uses IsScalar, while GetFapiParameter uses EntityType, so the value and key types
            // depend on separate properties.
            if (input.Input.IsScalar)
            {
                // Only the first element is used; an empty Value array throws
                // IndexOutOfRangeException, which MigrateFapiInputs wraps.
                fapiParameter = new SingleFapiParameterValue(input.Value[0]);
            }
            else
            {
                fapiParameter = new VectorFapiParameterValue(input.Value);
            }

            return fapiParameter;
        }

        private static uint[] FromAbstractFapiParameter(AbstractFapiParameterValue abstractFapiParameter)
        {
            var singleFapiParameterValue = abstractFapiParameter as SingleFapiParameterValue;
            // A single value becomes a one-element array and a vector returns its register value;
            // any other value type, or null, gives null.
            return singleFapiParameterValue != null ? new[] { singleFapiParameterValue.RegisterValue } : (abstractFapiParameter as VectorFapiParameterValue)?.RegisterValue;
        }
    }
}
