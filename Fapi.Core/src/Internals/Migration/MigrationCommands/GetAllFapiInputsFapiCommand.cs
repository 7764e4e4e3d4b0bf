/*
 * Builds one read exchange that fetches every client and product input of the discovered services
 * from the device, then copies the returned values into migration records. InitFapiRequest splits
 * each service's inputs into program-independent and program-dependent sets. It writes one read
 * data set for the independent slot and one per program slot, and appends a FapiMigrationDto for
 * each requested input to the caller's list. Deserialize then matches each getter in the response
 * to its record by slot, service and input id, so it relies on InitFapiRequest having filled that
 * list first.
 */
using System.Collections.Generic;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;

namespace Fapi.Core.Internals.Migration.MigrationCommands
{
    internal class GetAllFapiInputsFapiCommand : FapiHiCommandBase
    {
        private readonly IParStoreAccess _parStoreAccess;
        private readonly IEnumerable<FapiServiceDto> _discoveredFapiServices;
        /// <summary>
        /// Caller-owned list: InitFapiRequest adds one record per requested input and slot,
        /// Deserialize fills in their values, and the same instance is returned.
        /// </summary>
        private readonly IList<FapiMigrationDto> _fapiMigrationDtos; 
        /// <summary>
        /// Number of program slots to read; zero means only the independent data set is built.
        /// </summary>
        private readonly byte _amountOfProgramsToBeRead;

        public GetAllFapiInputsFapiCommand(
            IParStoreAccess parStoreAccess,
            IEnumerable<FapiServiceDto> discoveredFapiServices,
            IList<FapiMigrationDto> fapiMigrationDtos,
            byte amountOfPrograms,
            IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _parStoreAccess = parStoreAccess;
            _discoveredFapiServices = discoveredFapiServices;
            _fapiMigrationDtos = fapiMigrationDtos;
            _amountOfProgramsToBeRead = amountOfPrograms;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Keeps each ProgramSlot whose underlying byte value is below the count; later code
            // uses only the array's length and derives the slots from loop indexes.
            ProgramSlot[] programSlotRange = ((ProgramSlot[])System.Enum.GetValues(typeof(ProgramSlot))).Cast<ProgramSlot>()
                .Where(x => (byte) x < _amountOfProgramsToBeRead).ToArray();
            var fapiServices = _discoveredFapiServices;
            var programIndependentDtos = new Dictionary<FapiServiceDto, List<FapiEntityDto>>();
            var programDependentDtos = new Dictionary<FapiServiceDto, List<FapiEntityDto>>();

            foreach (var fapiService in fapiServices)
            {
                var serviceClientInputs = _parStoreAccess.GetFapiClientInputs(fapiService).ToArray();
                var serviceProductInputs = _parStoreAccess.GetFapiProductInputs(fapiService).ToArray();

                // Holds every client and product input of the service; the two queries below split
                // it by IsProgramDependent.
                var programIndependentDtosToAdd = new List<FapiEntityDto>();
                programIndependentDtosToAdd.AddRange(serviceClientInputs);
                programIndependentDtosToAdd.AddRange(serviceProductInputs);

                var programIndependentDtoListToAdd = programIndependentDtosToAdd.Where(x => !x.IsProgramDependent).ToList();
                var programDependentDtoListToAdd = programIndependentDtosToAdd.Where(x => x.IsProgramDependent).ToList();
                // A service enters a dictionary only when it has at least one input of that kind,
                // so no empty service block is written.
                if (programIndependentDtoListToAdd.Count > 0)
                {
                    programIndependentDtos.Add(fapiService, programIndependentDtoListToAdd);
                }
                if (programDependentDtoListToAdd.Count > 0)
                {
                    programDependentDtos.Add(fapiService, programDependentDtoListToAdd);
                }
            }

            var fapiBuilder = new FapiExchangeBuilder();

            // The independent data set is added first because it takes the lock; the last program
            // data set releases it, or the independent data set itself when no program is read.
            fapiBuilder = AddProgramIndependentData(fapiBuilder, programIndependentDtos);
            fapiBuilder = AddProgramDependentValues(programSlotRange, fapiBuilder, programDependentDtos);

            var fapiRequest = fapiBuilder.Build();
            return FapiSerializer.Serialize(fapiRequest);
        }

        /// <summary>
        /// Writes one read data set per selected slot, each requesting every program-dependent
        /// input of every service and recording a migration entry for it. With a count of 3,
        /// indexes 0, 1 and 2 are cast to slots, and the unlock goes on index 2.
        /// </summary>
        private FapiExchangeBuilder AddProgramDependentValues(ProgramSlot[] programSlotRange, FapiExchangeBuilder fapiExchangeBuilder, Dictionary<FapiServiceDto, List<FapiEntityDto>> programDependentFapiEntities)
        {
            for (var index = 0; index <= programSlotRange.Length - 1; index++)
            {
                // The slot comes from casting the loop index, not from the contents of
                // programSlotRange.
                var programSlot = (ProgramSlot) index;

                var fapiDataSetBuilder = fapiExchangeBuilder.WithSlot(programSlot);
                // The same slot is used both as the selected slot and as the slot to store to.
                fapiDataSetBuilder = fapiDataSetBuilder.WithSlotToStore(programSlot);

                // A fresh slot builder per program keeps each data set limited to its own
                // requests.
                var fapiSlotBuilder = new FapiSlotBuilder();
                foreach (var fapiServiceDto in programDependentFapiEntities)
                {
                    var serviceBuilder = fapiSlotBuilder.WithService(fapiServiceDto.Key.ServiceId);
                    foreach (var fapiEntityDto in fapiServiceDto.Value)
                    {
                        var fapiMigrationDto = new FapiMigrationDto()
                        {
                            Service = fapiServiceDto.Key,
                            Input = fapiEntityDto,
                            Program = programSlot
                        };
                        _fapiMigrationDtos.Add(fapiMigrationDto);

                        var getElementBuilder = serviceBuilder.WithGetClientInput(fapiEntityDto.Id);
                        // Scalars are requested by bit width alone; vectors also need their
                        // element count.
                        serviceBuilder = fapiEntityDto.IsScalar
                            ? getElementBuilder.WithScalar((uint) fapiEntityDto.NumberOfBits)
                            : getElementBuilder.WithVector(fapiEntityDto.NumberOfVectorElements,
                                (uint) fapiEntityDto.NumberOfBits);
                    }

                    // Done hands back the slot builder, so the next service is added to the same
                    // slot.
                    fapiSlotBuilder = serviceBuilder.Done();
                }

                fapiDataSetBuilder = fapiDataSetBuilder.WithSlotBuilder(fapiSlotBuilder);
                // With an empty range this loop never runs, which is why the independent data set
                // then adds the unlock itself.
                if (index == programSlotRange.Length - 1)
                {
                    fapiDataSetBuilder = fapiDataSetBuilder.WithUnlock();
                }
                // Closing in read mode returns the exchange builder that the next data set is
                // chained onto.
                fapiExchangeBuilder = fapiDataSetBuilder.WithClosing(Workmode.Read);
            }
            return fapiExchangeBuilder;
        }

        /// <summary>
        /// Reads all program-independent inputs in one data set that also takes the lock, which
        /// is released by a later data set, or by this one when no program is read.
        /// </summary>
        private FapiExchangeBuilder AddProgramIndependentData(FapiExchangeBuilder fapiExchangeBuilder, Dictionary<FapiServiceDto, List<FapiEntityDto>> programIndependentFapiEntities)
        {
            FapiDataSetBuilder builderProgramIndependent = fapiExchangeBuilder.WithSlot(ProgramSlot.Independent);
            // The lock is attached to the first data set before any inputs are added to it.
            builderProgramIndependent = builderProgramIndependent.WithLock();
            var fapiSlotBuilder = new FapiSlotBuilder();
            foreach (var fapiServiceDto in programIndependentFapiEntities)
            {
                var serviceBuilder = fapiSlotBuilder.WithService(fapiServiceDto.Key.ServiceId);
                foreach (var fapiEntityDto in fapiServiceDto.Value)
                {
                    var fapiMigrationDto = new FapiMigrationDto()
                    {
                        Service = fapiServiceDto.Key,
                        Input = fapiEntityDto,
                        Program = ProgramSlot.Independent
                    };
                    // Tagging records with ProgramSlot.Independent lets Deserialize match them
                    // against the independent data set's key.
                    _fapiMigrationDtos.Add(fapiMigrationDto);

                    var getElementBuilder = serviceBuilder.WithGetClientInput(fapiEntityDto.Id);
                    serviceBuilder = fapiEntityDto.IsScalar
                        ? getElementBuilder.WithScalar((uint)fapiEntityDto.NumberOfBits)
                        : getElementBuilder.WithVector(fapiEntityDto.NumberOfVectorElements,
                            (uint)fapiEntityDto.NumberOfBits);
                }

                fapiSlotBuilder = serviceBuilder.Done();
            }



            builderProgramIndependent = builderProgramIndependent.WithSlotBuilder(fapiSlotBuilder);
            if (_amountOfProgramsToBeRead == 0)
            {
                builderProgramIndependent = builderProgramIndependent.WithUnlock();
            }
            fapiExchangeBuilder = builderProgramIndependent.WithClosing(Workmode.Read);

            return fapiExchangeBuilder;
        }

        /// <summary>
        /// Parses the response into the request from GetFapiRequest, then, for each data set keyed
        /// by slot, finds the records for that slot and writes each getter's value into the
        /// matching record.
        /// </summary>
        public override object Deserialize()
        {
            var fapiRequest = GetFapiRequest();
            FapiDeserializer.Deserialize(fapiRequest);

            foreach (var fapiDataKeyValuePair in fapiRequest.Data)
            {
                var fapiMigrationDtosPerProgram = _fapiMigrationDtos.Where(x => x.Program == fapiDataKeyValuePair.Key)
                    .ToArray();
                foreach (var fapiData in fapiDataKeyValuePair.Value.Data)
                {
                    if (fapiData.IsGetter())
                    {
                        // Single throws when no record or more than one record matches, for
                        // example if the same input id appears twice in one service for one slot.
                        var fapiMigrationDto = fapiMigrationDtosPerProgram.Single(x =>
                            x.Input.Id == fapiData.Identity.Identifier &&
                            x.Service.ServiceId == fapiData.Identity.Service);
                        switch (fapiData.Value)
                        {
                            // A scalar becomes a one-element array, so every record stores its
                            // value as an array; any other value type leaves Value unchanged.
                            case FapiScalarValue fapiScalarValue:
                                fapiMigrationDto.Value = new[] {fapiScalarValue.Value};
                                break;
                            case FapiVectorValue fapiVectorValue:
                                fapiMigrationDto.Value = fapiVectorValue.Values.ToArray();
                                break;
                        }
                    }
                }
            }

            return _fapiMigrationDtos;
        }
    }
}
