/*
 * Reads the class-based frequency shaping Cr1 offset vectors for the Relax and Challenging classes
 * in one request and stores them in a ClassBasedFrequencyOffsetDto that the caller supplies.
 * InitFapiRequest resolves both client-input entities, keeps them in fields, and chains two
 * get-plus-vector entries into the request. Deserialize has to run after InitFapiRequest, because
 * it uses those same fields to pull each vector out of the reply. It turns each vector into a
 * band-keyed dictionary with the inherited CreateDictionary, then writes Relax and Challenging on
 * the DTO.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsCr1OffsetPart1FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Set only in InitFapiRequest, so these stay null until that method has run.
        /// </summary>
        private FapiEntityDto _cbfsCr1OffsetRelax;
        private FapiEntityDto _cbfsCr1OffsetChallenging;
        /// <summary>
        /// Shared with the caller. Deserialize changes this instance and returns it instead of a
        /// new object, so other commands can fill the remaining properties of the same DTO.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr1OffsetPart1FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsCr1OffsetRelax =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetRelax);

            _cbfsCr1OffsetChallenging =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetChallenging);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Each get entry is followed by its own vector shape, which is taken from the resolved
            // entity's element count and bit width.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsCr1OffsetRelax.Id)
                .WithVector(_cbfsCr1OffsetRelax.NumberOfVectorElements, (uint) _cbfsCr1OffsetRelax.NumberOfBits)
                .WithGetClientInput(_cbfsCr1OffsetChallenging.Id)
                .WithVector(_cbfsCr1OffsetChallenging.NumberOfVectorElements,
                    (uint) _cbfsCr1OffsetChallenging.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // ResolveRequest is given the descriptor kept from InitFapiRequest to pick this
            // entity's unsigned values out of the reply. CreateDictionary then maps them to signed
            // ints keyed by frequency band.
            IEnumerable<uint> cbfsCr1OffsetRelax = ResolveRequest(fapiRequest, _cbfsCr1OffsetRelax);

            IDictionary<ClassBasedFrequencyBands, int> cbfsCr1OffsetRelaxDict =
                CreateDictionary(cbfsCr1OffsetRelax);

            // Only Relax is written at this point; Music and Car on the DTO keep whatever they
            // held before.
            _classBasedFrequencyOffsetDto.Relax = cbfsCr1OffsetRelaxDict;

            IEnumerable<uint> cbfsCr1OffsetChallenging = ResolveRequest(fapiRequest, _cbfsCr1OffsetChallenging);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsCr1OffsetChallengingDict =
                    CreateDictionary(cbfsCr1OffsetChallenging);

            _classBasedFrequencyOffsetDto.Challenging = cbfsCr1OffsetChallengingDict;

            return _classBasedFrequencyOffsetDto;
        }
    }
}
