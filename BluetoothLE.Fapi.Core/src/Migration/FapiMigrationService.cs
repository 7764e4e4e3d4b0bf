/*
 * Moves a hearing aid's FAPI input values across a change of FAPI services: it asks the device
 * which services it offers, reads the current input values, converts them to the new service
 * layout and writes them back. Every device exchange builds a HiCommand forced onto the HA
 * channel, enqueues it and awaits a TaskCompletionSource that the command's processed callback
 * completes. Discovery keeps the service count in a field between its two commands, so the count
 * must be fetched before the list. Reading and writing share a packing loop that expands
 * program-dependent inputs into six slots, splits vectors too large for a 132-byte frame and
 * batches the rest into frames. Migration maps the DTOs to the converter's configuration types and
 * back, matching parameters to ParStore entities.
 */
namespace BluetoothLE.Fapi.Core.Migration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using BluetoothLE.Fapi.Core.ParStore;

    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
    using Foundation.Core.BusinessLayer.HiCommands;
    using Foundation.Core.BusinessLayer.HiCommands.Builder;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

    using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using IHearingAid = BleWrapper.Core.Contracts.IBleHearingAid;

    /// <summary>
    /// Apart from the injected collaborators, the only state is the service count from the last
    /// discovery; overlapping discoveries on one instance share that field, so one can request the
    /// list with the other's count.
    /// </summary>
    public class FapiMigrationService : IFapiMigrationService
    {
        private readonly IParStoreAccess _parStoreAccess;

        private readonly IHiCommandQueue _hiCommandQueue;

        private readonly IFapiInputMigrationFactory _migrationFactory;

        /// <summary>
        /// Set by DiscoverFapiServices from the device's reply and read by GetFapiServices, both to
        /// size the list request and to decide whether the reply was complete.
        /// </summary>
        private int _serviceCount;

        /// <summary>Number of bytes reserved for the scalar value in a FAPI-Response frame</summary>
        private const int NumberOfBytesForScalar = 4;

        /// <summary>Number of bytes reserved for the number of vector elements in a FAPI-Response frame</summary>
        private const int NumberOfByteForVector = 4;

        /// <summary>Number of bytes reserved for the information field, that encodes the number of vector bytes in a FAPI-Response frame</summary>
        private const int NumberOfByteForInformation = 4;

        /// <summary>Maximum number of bytes in a FAPI-Response frame</summary>
        private const int FrameSize = 132;

        /// <summary>Maximum number of usable vector elements</summary>
        private const int MaxNumVectors = 32;

        /// <summary>Maximum number of usable scalar elements</summary>
        private const int MaxNumScalars = 16;

        /// <summary>Total number of Programs</summary>
        private const int NumberOfPrograms = 6;

        /// <summary>
        /// The dependencies are stored as given with no null checks, so a null one fails only when
        /// a method using it runs: ParStore for input listing and DTO conversion, the queue for
        /// every device command, the factory for migration.
        /// </summary>
        public FapiMigrationService(IParStoreAccess parStoreAccess, IHiCommandQueue hiCommandQueue, IFapiInputMigrationFactory migrationFactory)
        {
            _parStoreAccess = parStoreAccess;
            _hiCommandQueue = hiCommandQueue;
            _migrationFactory = migrationFactory;
        }

        /// <summary>
        /// Discovers FAPI services supported by the hearing instrument.
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <returns>Asynchronous task result</returns>
        public async Task<IEnumerable<FapiServiceDto>> DiscoverFapiServices(IHearingAid hearingAid)
        {
            // Must run first, because GetFapiServices reads _serviceCount to know how many
            // services to request.
            this._serviceCount = await this.GetFapiServiceCount(hearingAid);

            await Task.Delay(50);

            return await this.GetFapiServices(hearingAid);
        }

        /// <summary>
        /// Gets the number of FAPI services supported by the hearing instrument.
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <returns>Number of available FAPI services</returns>
        private async Task<int> GetFapiServiceCount(IHearingAid hearingAid)
        {
            // Completed only from the processed callback, so the await below finishes only once
            // the queue has processed the command and invoked it.
            var taskCompletionSource = new TaskCompletionSource<int>();

            var serviceCountHiCommand = new GetFapiServiceCountHiCommand(GetSide(hearingAid));
            // Forcing the HA channel and attaching the callback are what tie the queued command's
            // result back to this awaiting call.
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(serviceCountHiCommand)
                                                          .WithForcedChannel(HiCommandChannels.CommChannelHa)
                                                          .WithCommandProcessedCallback(serviceCount =>
                                                          {
                                                              // A result that is not a count completes the task with 0.
                                                              var count = serviceCount.CommandResultValue as int? ?? 0;
                                                              // TrySetResult ignores later calls instead of
                                                              // throwing, so a callback fired twice keeps the
                                                              // first count.
                                                              taskCompletionSource.TrySetResult(count);
                                                          })
                                                          .Build();
            this._hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Gets the FAPI Services supported by the hearing instrument.
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <returns>List of FAPI Services</returns>
        private async Task<IEnumerable<FapiServiceDto>> GetFapiServices(IHearingAid hearingAid)
        {
            var taskCompletionSource = new TaskCompletionSource<IEnumerable<FapiServiceDto>>();

            // Requests services starting at index 0 for the number found by discovery; the count
            // is narrowed to a byte for the command.
            var serviceCountHiCommand = new GetFapiServicesHiCommand(GetSide(hearingAid), 0, (byte)this._serviceCount);
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(serviceCountHiCommand)
                                                          .WithForcedChannel(HiCommandChannels.CommChannelHa)
                                                          .WithCommandProcessedCallback(fapiServices =>
                                                          {
                                                              // A result of any other type completes the task
                                                              // with an empty list.
                                                              if (!(fapiServices.CommandResultValue is IList<FapiServiceDto> fapiServiceType))
                                                              {
                                                                  taskCompletionSource.TrySetResult(Array.Empty<FapiServiceDto>());
                                                                  return;
                                                              }

                                                              // The list object from the command result is passed
                                                              // on as is, not copied.
                                                              taskCompletionSource.TrySetResult(fapiServiceType);
                                                          })
                                                          .Build();
            this._hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            var discoveredServices = await taskCompletionSource.Task;

            // Reuses the result when it is already an array and otherwise materialises it once, so
            // the length check and the return do not enumerate twice.
            var services = discoveredServices as FapiServiceDto[] ?? discoveredServices.ToArray();
            // Example: a count of 5 with 5 services returned stores them, while 4 returned leaves
            // the repository untouched but still returns those 4; because of ??=, a repository
            // value that is already set is not replaced here.
            if (services.Length == this._serviceCount)
            {
                // Store a global reference to the available FAPI services (FAPI ConnectionManager service and infrastructure like HiCommandQueue is not available at framework level)
                FapiRepository.AvailableFapiServices ??= discoveredServices;
            }

            return services;
        }

        /// <summary>
        /// Gets all FAPI inputs (scalar and vectors)
        /// including multiplicities (client specific inputs)
        /// from the ParStore based on the discovered FAPI services.
        /// </summary>
        /// <param name="discoveredServices">Discovered FAPI services Enumeration.</param>
        /// <returns>
        /// List of FAPI inputs considering the multiplicities.
        /// </returns>
        private List<FapiMigrationDto> GetAllAvailableInputsForDiscoveredServicesFromParStore(IEnumerable<FapiServiceDto> discoveredServices)
        {
            // Ids run across all services in the order inputs are added; later they link
            // program-slot copies and read-back vector chunks to their source entry.
            var idCounter = 0;
            var allAvailableInputs = new List<FapiMigrationDto>();
            foreach (var discoveredService in discoveredServices)
            {
                // product & client inputs
                allAvailableInputs.AddRange(_parStoreAccess.GetFapiProductInputs(discoveredService)
                                                           .Select(productInput => new FapiMigrationDto
                                                           {
                                                               Id = idCounter++,
                                                               Service = discoveredService,
                                                               Input = productInput,
                                                               ResponseSize = GetResponseSizeRead(productInput),
                                                           }));
                var clientInputs = _parStoreAccess.GetFapiClientInputs(discoveredService);

                foreach (var clientInput in clientInputs)
                {
                    allAvailableInputs.Add(new FapiMigrationDto { Id = idCounter, Service = discoveredService, Input = clientInput, ResponseSize = GetResponseSizeRead(clientInput) });
                    // A program-dependent client input reserves six ids, one per program slot,
                    // matching the Id + 0 to Id + 5 given to its slot copies in ReadAllFapiInputs.
                    // Example: such an input at id 2 makes the next input start at 8.
                    idCounter = clientInput.IsProgramDependent ? idCounter + NumberOfPrograms : idCounter + 1;
                }
            }

            return allAvailableInputs;
        }

        /// <summary>
        /// Gets the expected message size for the Read-Operation
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>Response message size in number of bytes.</returns>
        private static int GetResponseSizeRead(FapiEntityDto entity)
        {
            // Scalars take two 4-byte words, 8 bytes; vectors take a 4-byte information field plus
            // 4 bytes per element. Example: 10 elements give 4 + 40 = 44; 32 elements give exactly
            // 132, the frame size, and 33 give 136, which has to be split.
            return entity.IsScalar ? NumberOfBytesForScalar * 2 : NumberOfByteForInformation + (entity.NumberOfVectorElements * NumberOfByteForVector);
        }

        /// <summary>
        /// Reads all FAPI inputs (scalar and vectors)
        /// including multiplicities (client specific inputs)
        /// from the hearing instrument.
        /// </summary>
        /// <param name="discoveredServices">Discovered FAPI serviceType enumeration.</param>
        /// <param name="hearingAid"></param>
        /// <returns>List of FAPI input objects</returns>
        public async Task<List<FapiMigrationDto>> ReadAllFapiInputs(IHearingAid hearingAid, IEnumerable<FapiServiceDto> discoveredServices)
        {
            // Generate get-commands for all available FAPI inputs (discovered FAPI services supported by connector plugin)
            var entries = GetAllAvailableInputsForDiscoveredServicesFromParStore(discoveredServices);
            var numOfReadRequests = 0;

            // Combine commands in requests
            var requests = new List<FapiMigrationDto>();
            // Collects the responses of all frames; the chunks of a split vector are merged back
            // into one entry here by AddOrUpdateResult.
            var results = new List<FapiMigrationDto>();
            // Bytes still free in the frame being filled; reset to a full frame after each send.
            var remSpace = FrameSize;
            // entries works as a queue: the head is expanded, split or packed and removed, or it
            // stays while the pending frame is sent, after which it fits the empty frame. The loop
            // ends when the list is empty, and an empty input list returns an empty result without
            // sending anything.
            while (entries.Count > 0)
            {
                var entry = entries[0];
                // A program-dependent input still on the empty slot is replaced by six copies for
                // slots 0 to 5, inserted right behind it so they are packed next; the copies have
                // a slot set and so are not expanded again.
                if (entry.Input.IsProgramDependent && entry.Program == ProgramSlot.__EMPTY_PROGRAM__)
                {
                    for (int p = 0; p < NumberOfPrograms; p++)
                    {
                        // Ids Id + 0 to Id + 5 match the six ids reserved when the input list was
                        // built.
                        entries.Insert(
                            p + 1,
                            new FapiMigrationDto
                            {
                                Id = entry.Id + p,
                                Service = entry.Service,
                                Input = entry.Input,
                                ResponseSize = entry.ResponseSize,
                                VectorStart = entry.VectorStart,
                                VectorEnd = entry.VectorEnd,
                                Program = (ProgramSlot)p,
                            });
                    }

                    entries.RemoveAt(0);
                    continue;
                }

                // If it fits, it joins the pending frame; when that empties the queue, control
                // falls through to send the last, partly filled frame.
                if (entry.ResponseSize <= remSpace)
                {
                    requests.Add(entry);
                    entries.RemoveAt(0);
                    remSpace -= entry.ResponseSize;
                    if (entries.Count != 0)
                    {
                        continue;
                    }
                }
                else if (entry.ResponseSize > FrameSize)
                {
                    // Only inputs larger than a whole frame reach here, and they are cut into
                    // chunks of at most 16 elements. Example: 40 elements give ceil(40 / 16) = 3
                    // chunks, [0,16), [16,32) and [32,40), sized 128, 128 and 64 bytes.
                    double numCommandsStillNeeded = Math.Ceiling((double)entry.Input.NumberOfVectorElements / MaxNumScalars);
                    for (int c = 0; c < numCommandsStillNeeded; c++)
                    {
                        var start = c * MaxNumScalars;
                        var end = Math.Min(MaxNumScalars * (c + 1), entry.Input.NumberOfVectorElements);
                        // Counts 8 bytes per element, so a full 16-element chunk needs 128 bytes
                        // and still fits an empty 132-byte frame.
                        var newSize = (end - start) * 8;

                        // Chunks keep the original Id and program so AddOrUpdateResult can merge
                        // them into one result; they go to the front of the queue in element
                        // order.
                        entries.Insert(
                            c + 1,
                            new FapiMigrationDto
                            {
                                Id = entry.Id,
                                Service = entry.Service,
                                Input = entry.Input,
                                ResponseSize = newSize,
                                Program = entry.Program,
                                VectorStart = start,
                                VectorEnd = end,
                            });
                    }

                    // Removing the original after the inserts leaves the first chunk at the head
                    // for the next iteration.
                    entries.RemoveAt(0);
                    continue;
                }

                // Reached when the head does not fit the remaining space or the queue has just
                // emptied; the pending frame is read in one command, and the head stays in the
                // queue for a fresh frame.
                var responses = await ReadInputs(hearingAid, requests);
                numOfReadRequests++;
                AddOrUpdateResult(results, responses);
                requests.Clear();
                remSpace = FrameSize;
            }

            return results;
        }

        /// <summary>
        /// Merges one frame's responses into the running results: whole values are appended, while
        /// vectors over 32 elements come as chunks, of which the first is appended and each later
        /// one is copied into the results that share its Id.
        /// </summary>
        private static void AddOrUpdateResult(List<FapiMigrationDto> results, List<FapiMigrationDto> responses)
        {
            foreach (var response in responses)
            {
                if (response.Input.IsScalar)
                {
                    results.Add(response);
                    continue;
                }
                
                // A vector of at most 32 elements needs at most 4 + 32 * 4 = 132 bytes, one frame,
                // so it was never split.
                if (response.Input.NumberOfVectorElements <= MaxNumVectors)
                {
                    results.Add(response);
                    continue;
                }

                // The first chunk of a split vector becomes the result that the following chunks
                // fill.
                if (response.VectorStart == 0)
                {
                    results.Add(response);
                    continue;
                }

                // vector value was split before.. combine results
                foreach (var result in results)
                {
                    // Every earlier result with this Id receives the copy, not only the first.
                    if (!result.Id.Equals(response.Id))
                    {
                        continue;
                    }
                    
                    for (int i = 0; i < response.VectorEnd - response.VectorStart; i++)
                    {
                        // Chunk values are indexed from 0, result values by absolute element
                        // position. Example: the chunk [16,32) copies its Value[0..15] into
                        // Value[16..31] of the result; the first chunk's Value array therefore has
                        // to span the whole vector, or this index is out of range.
                        result.Value[response.VectorStart + i] = response.Value[i];
                    }
                }
            }
        }

        /// <summary>
        /// Writes all FAPI inputs (scalar and vectors)
        /// including multiplicities (client specific inputs)
        /// to the hearing instrument.
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <param name="inputs"></param>
        /// <returns>Asynchronous task result</returns>
        public async Task WriteAllFapiInputs(IHearingAid hearingAid, List<FapiMigrationDto> inputs)
        {
            // Uses the same packing as ReadAllFapiInputs, but consumes the caller's list in place,
            // so after a normal return that list is empty.
            var requests = new List<FapiMigrationDto>();
            int numOfWriteRequests = 0;

            var remSpace = FrameSize;
            // A failed frame write throws out of this loop and leaves the unsent inputs, including
            // any expanded or split copies, in the caller's list.
            while (inputs.Count > 0)
            {
                var entry = inputs[0];
                // Expands a program-dependent input on the empty slot into one copy per slot 0 to
                // 5, inserted right behind it.
                if (entry.Input.IsProgramDependent && entry.Program == ProgramSlot.__EMPTY_PROGRAM__)
                {
                    for (int p = 0; p < NumberOfPrograms; p++)
                    {
                        inputs.Insert(
                            p + 1,
                            new FapiMigrationDto
                            {
                                Id = entry.Id + 1,
                                Service = entry.Service,
                                Input = entry.Input,
                                ResponseSize = entry.ResponseSize,
                                VectorStart = entry.VectorStart,
                                VectorEnd = entry.VectorEnd,
                                Program = (ProgramSlot)p,
                            });
                    }

                    inputs.RemoveAt(0);
                    continue;
                }

                // For lists built by MigrateFapiInputs the sizes come from GetResponseSizeWrite,
                // so narrow scalars take 4 bytes instead of 8 and more of them fit in one frame.
                if (entry.ResponseSize <= remSpace)
                {
                    requests.Add(entry);
                    inputs.RemoveAt(0);
                    remSpace -= entry.ResponseSize;
                    if (inputs.Count != 0)
                    {
                        continue;
                    }
                }
                else if (entry.ResponseSize > FrameSize)
                {
                    // Same 16-element chunking as reading; each chunk carries the entry's whole
                    // Value array together with its own VectorStart and VectorEnd range.
                    double numCommandsStillNeeded = Math.Ceiling((double)entry.Input.NumberOfVectorElements / MaxNumScalars);
                    for (int c = 0; c < numCommandsStillNeeded; c++)
                    {
                        var start = c * MaxNumScalars;
                        var end = Math.Min(MaxNumScalars * (c + 1), entry.Input.NumberOfVectorElements);
                        var newSize = (end - start) * 8;

                        inputs.Insert(
                            c + 1,
                            new FapiMigrationDto
                            {
                                Id = entry.Id,
                                Service = entry.Service,
                                Input = entry.Input,
                                ResponseSize = newSize,
                                Program = entry.Program,
                                VectorStart = start,
                                VectorEnd = end,
                                Value = entry.Value,
                            });
                    }

                    inputs.RemoveAt(0);
                    continue;
                }

                // Sends the pending frame and waits for the device to confirm it before the next
                // frame is packed.
                await WriteInputs(hearingAid, requests);
                numOfWriteRequests++;
                requests.Clear();
                remSpace = FrameSize;
            }
        }

        /// <summary>
        /// Old services and values are turned into the converter's types, the device is
        /// rediscovered to get the target service layout, the converter maps the old values onto it
        /// for six programs, and the result is matched back to ParStore entities of the new
        /// services; nothing is written to the device here.
        /// </summary>
        public async Task<List<FapiMigrationDto>> MigrateFapiInputs(IHearingAid hearingAid, IEnumerable<FapiMigrationDto> oldInputs, IEnumerable<FapiServiceDto> oldServices)
        {
            //convert to FapiInput input
            var fapiServiceConfig = ConvertToFapiServiceConfiguration(oldServices);
            // Each old input becomes one dictionary entry keyed by service, parameter, type and,
            // for program-dependent inputs, slot; two inputs with equal keys make ToDictionary
            // throw.
            var inputConfiguration = ConvertToFapiInputConfiguration(oldInputs);

            //2.   discover new services and convert to FapiServiceConfiguration
            var discoveredServices = await DiscoverFapiServices(hearingAid);
            // Discovery also updates _serviceCount; the services are materialised once because
            // they serve both the target configuration and the entity lookup.
            var services = discoveredServices as FapiServiceDto[] ?? discoveredServices.ToArray();
            var target = ConvertToFapiServiceConfiguration(services);
            //3.   take your software conversion tool and convert old parameter list
            var converter = _migrationFactory.Create();
            // The program count given to the converter is the same six used for slot expansion.
            var convertedParameterList = converter.Migrate(fapiServiceConfig, inputConfiguration, target, NumberOfPrograms);

            return ConvertToFapiMigrationDto(convertedParameterList, services);
        }

        private static FapiServiceConfiguration ConvertToFapiServiceConfiguration(IEnumerable<FapiServiceDto> services)
        {
            // Only the id and version of each service are carried over; the second argument is
            // passed as null.
            return new FapiServiceConfiguration(services.Select(service => new FapiServiceData((uint)service.ServiceId, service.Version)).ToList(), null);
        }

        private static FapiInputConfiguration ConvertToFapiInputConfiguration(IEnumerable<FapiMigrationDto> inputs)
        {
            return new FapiInputConfiguration(
                inputs.ToDictionary(GetFapiParameter, ToAbstractFapiParameter));
        }

        private static FapiParameterID GetFapiParameter(FapiMigrationDto input)
        {
            // Program-dependent inputs get a key that includes their slot, so the six slots of one
            // input stay distinct dictionary keys; any entity type other than ProductInput is
            // keyed as a client input.
            return input.Input.IsProgramDependent
                       ? new ProgramDependentFapiParameterID(
                       (uint)input.Service.ServiceId,
                       (uint)input.Input.Id,
                       input.Input.EntityType == FapiEntityType.ProductInput ? FapiParameterType.ProductInput : FapiParameterType.ClientInput,
                       (int)input.Program)
                       :            new FapiParameterID(
                       (uint)input.Service.ServiceId,
                       (uint)input.Input.Id,
                       input.Input.EntityType == FapiEntityType.ProductInput ? FapiParameterType.ProductInput : FapiParameterType.ClientInput);
        }

        /// <summary>
        /// Converter output is matched back to entities of the new services by service id and
        /// parameter id; inputs with no match are dropped, and ids are renumbered from 0 without
        /// reserving slots.
        /// </summary>
        private List<FapiMigrationDto> ConvertToFapiMigrationDto(FapiInputConfiguration inputConfiguration, IEnumerable<FapiServiceDto> discoveredServices)
        {
            var result = new List<FapiMigrationDto>();
            var idCounter = 0;
            var services = discoveredServices as FapiServiceDto[] ?? discoveredServices.ToArray();
            foreach (var input in inputConfiguration.Inputs)
            {
                foreach (var fapiService in services)
                {
                    if (!fapiService.ServiceId.Equals((int)input.Key.ServiceID))
                    {
                        continue;
                    }
                    
                    // Client inputs are searched first; the first entity with the parameter id is
                    // taken and its slot comes from the key.
                    foreach (var entity in _parStoreAccess.GetFapiClientInputs(fapiService))
                    {
                        if (!entity.Id.Equals((int)input.Key.ParameterID))
                        {
                            continue;
                        }

                        // Keys that are not program-dependent leave the program on the empty slot.
                        result.Add(
                            new FapiMigrationDto
                            {
                                Id = idCounter++,
                                Service = fapiService,
                                Input = entity,
                                Value = FromAbstractFapiParameter(input.Value),
                                Program = (ProgramSlot)((input.Key as ProgramDependentFapiParameterID)?.ProgramSlot ?? (int)ProgramSlot.__EMPTY_PROGRAM__),
                                ResponseSize = GetResponseSizeWrite(entity),
                            });
                        // Ends only the client search; the product search below still runs for the
                        // same key.
                        break;
                    }

                    // Product matches always get the empty slot, whatever the key holds.
                    foreach (var entity in _parStoreAccess.GetFapiProductInputs(fapiService))
                    {
                        if (!entity.Id.Equals((int)input.Key.ParameterID))
                        {
                            continue;
                        }
                        
                        result.Add(
                            new FapiMigrationDto
                            {
                                Id = idCounter++,
                                Service = fapiService,
                                Input = entity,
                                Value = FromAbstractFapiParameter(input.Value),
                                Program = ProgramSlot.__EMPTY_PROGRAM__,
                                ResponseSize = GetResponseSizeWrite(entity),
                            });
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the expected message size for the Write-Operation
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Response message size in number of bytes.</returns>
        private static int GetResponseSizeWrite(FapiEntityDto input)
        {
            if (input.IsScalar)
            {
                // Scalars up to 10 bits take one 4-byte word and wider ones two. Example: an 8-bit
                // scalar needs 4 bytes, a 16-bit one 8 bytes.
                return input.NumberOfBits > 10 ? NumberOfBytesForScalar * 2 : NumberOfBytesForScalar;
            }

            // Vectors are sized as for reading: a 4-byte information field plus 4 bytes per
            // element.
            return NumberOfByteForInformation + (input.NumberOfVectorElements * NumberOfByteForVector);
        }

        private static AbstractFapiParameterValue ToAbstractFapiParameter(FapiMigrationDto input)
        {
            AbstractFapiParameterValue value;
            if (input.Input.IsScalar)
            {
                // A scalar uses only the first element, so Value must hold at least one.
                value = new SingleFapiParameterValue(input.Value[0]);
            }
            else
            {
                value = new VectorFapiParameterValue(input.Value);
            }

            return value;
        }

        private static uint[] FromAbstractFapiParameter(AbstractFapiParameterValue abstractFapiParameter)
        {
            // Any other parameter kind yields a null Value.
            return abstractFapiParameter switch
            {
                SingleFapiParameterValue v1 => new[] { v1.RegisterValue },
                VectorFapiParameterValue v2 => v2.RegisterValue,
                _ => null,
            };
        }

        /// <summary>
        /// Reads the requested fapi inputs
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <param name="discoveredInputs"></param>
        /// <returns>Asynchronous task result</returns>
        private async Task<List<FapiMigrationDto>> ReadInputs(IHearingAid hearingAid, List<FapiMigrationDto> discoveredInputs)
        {
            var taskCompletionSource = new TaskCompletionSource<List<FapiMigrationDto>>();

            // One command carries every input packed into the frame.
            var fapiInputsHiCommand = new GetFapiInputsCommand(GetSide(hearingAid), discoveredInputs);
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(fapiInputsHiCommand)
                                                          .WithForcedChannel(HiCommandChannels.CommChannelHa)
                                                          .WithCommandProcessedCallback(args =>
                                                          {
                                                              var fapiInputs = args.CommandResultValue as List<FapiMigrationDto>;
                                                              // A result that is not a List<FapiMigrationDto>
                                                              // completes the task with null.
                                                              taskCompletionSource.TrySetResult(fapiInputs);
                                                          })
                                                          .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Writes the given fapi inputs to the hearing instrument
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <param name="migratedInputs"></param>
        /// <returns>Whether was successful</returns>
        private async Task<object> WriteInputs(IHearingAid hearingAid, List<FapiMigrationDto> migratedInputs)
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();

            var fapiInputsHiCommand = new SetFapiInputsCommand(GetSide(hearingAid), migratedInputs);
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(fapiInputsHiCommand)
                                                          .WithForcedChannel(HiCommandChannels.CommChannelHa)
                                                          .WithCommandProcessedCallback(args =>
                                                          {
                                                              // A failed write ends the writing with an
                                                              // exception, so the migration does not go on.
                                                              if (args.CompletionSuccessful)
                                                              {
                                                                  taskCompletionSource.TrySetResult(true);
                                                              }
                                                              else
                                                              {
                                                                  taskCompletionSource.TrySetException(new Exception("Writing FAPI inputs failed."));
                                                              }
                                                          })
                                                          .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            // The bool comes back as object; only true is ever returned, since failure surfaces as
            // the exception.
            return await taskCompletionSource.Task;
        }
        
        /// <summary>
        /// Reads out the ruleset version that is currently active on the device, we need this to identify the parHi run by the FW
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <returns>
        /// The currently active (running) ruleset version.
        /// </returns>
        public async Task<Version> ReadRunningRuleSetVersion(IHearingAid hearingAid)
        {
            var taskCompletionSource = new TaskCompletionSource<Version>();

            var fapiRuleSetHiCommand = new GetFapiRulesetHiCommand(GetSide(hearingAid));
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(fapiRuleSetHiCommand)
                                                          .WithForcedChannel(HiCommandChannels.CommChannelHa)
                                                          .WithCommandIssueCallback(args => Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                                                          .WithCommandProcessedCallback(args =>
                                                          {
                                                              // A result that is not a Version completes the task
                                                              // with null.
                                                              taskCompletionSource.TrySetResult(args.CommandResultValue as Version);
                                                          })
                                                          .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        private static EnumEarSide GetSide(IHearingAid hearingAid)
        {
            // Every side value other than Right maps to Left.
            return hearingAid.Side != Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right ? EnumEarSide.Left : EnumEarSide.Right;
        }
    }
}
