/*
 * Reads the class-based frequency shaping gain offset vectors for the Relax and Challenging
 * classes with one request and stores them in a ClassBasedFrequencyOffsetDto that the caller
 * supplies. InitFapiRequest resolves both client-input entities into fields and appends a get
 * entry with a matching vector shape for each. Deserialize relies on those fields, so
 * InitFapiRequest must run first. It pulls each vector from the reply, turns it into a dictionary
 * keyed by frequency band, and assigns Relax and Challenging.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsGainOffsetPart1FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Set only by InitFapiRequest; Deserialize reads them to find each class's values in the
        /// reply.
        /// </summary>
        private FapiEntityDto _cbfsGainOffsetRelax;
        private FapiEntityDto _cbfsGainOffsetChallenging;
        /// <summary>
        /// Mutated and returned by Deserialize rather than replaced, so
        /// GetCbfsGainOffsetPart2FapiCommand can add Music and Car to the same object.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsGainOffsetPart1FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsGainOffsetRelax =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetRelax);

            _cbfsGainOffsetChallenging =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetChallenging);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Vector length and bit width for each entry come from its entity descriptor, so the
            // request shape follows the resolved service.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsGainOffsetRelax.Id)
                .WithVector(_cbfsGainOffsetRelax.NumberOfVectorElements, (uint) _cbfsGainOffsetRelax.NumberOfBits)
                .WithGetClientInput(_cbfsGainOffsetChallenging.Id)
                .WithVector(_cbfsGainOffsetChallenging.NumberOfVectorElements,
                    (uint) _cbfsGainOffsetChallenging.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // ResolveRequest returns the unsigned values for this entity only; CreateDictionary
            // turns them into signed ints per frequency band.
            IEnumerable<uint> cbfsGainOffsetRelax = ResolveRequest(fapiRequest, _cbfsGainOffsetRelax);

            IDictionary<ClassBasedFrequencyBands, int> cbfsGainOffsetRelaxDict =
                CreateDictionary(cbfsGainOffsetRelax);

            // Writes only Relax at this step; Music and Car keep their prior contents.
            _classBasedFrequencyOffsetDto.Relax = cbfsGainOffsetRelaxDict;

            IEnumerable<uint> cbfsGainOffsetChallenging = ResolveRequest(fapiRequest, _cbfsGainOffsetChallenging);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsGainOffsetChallengingDict =
                    CreateDictionary(cbfsGainOffsetChallenging);

            _classBasedFrequencyOffsetDto.Challenging = cbfsGainOffsetChallengingDict;

            return _classBasedFrequencyOffsetDto;
        }
    }
}
