/*
 * Reads the Cr2 offset vectors for the Relax and Challenging classes of the class-based frequency
 * shaping service in one request and fills a caller-supplied ClassBasedFrequencyOffsetDto with
 * them. InitFapiRequest resolves both client-input entities into fields and chains a get entry
 * plus vector shape for each. Deserialize depends on those fields being set, so InitFapiRequest
 * must run before it. It takes each vector from the reply, turns it into a dictionary keyed by
 * frequency band, and assigns Relax and Challenging.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsCr2OffsetPart1FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Descriptors filled by InitFapiRequest; Deserialize reads them to know which values in
        /// the reply belong to which class.
        /// </summary>
        private FapiEntityDto _cbfsCr2OffsetRelax;
        private FapiEntityDto _cbfsCr2OffsetChallenging;
        /// <summary>
        /// Deserialize updates this caller-owned object and returns the same reference, so it can
        /// be combined with the Music and Car results of GetCbfsCr2OffsetPart2FapiCommand.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr2OffsetPart1FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsCr2OffsetRelax =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetRelax);

            _cbfsCr2OffsetChallenging =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetChallenging);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Two entries go into one request: each get call is paired with a vector whose length
            // and bits per element come from that entity.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsCr2OffsetRelax.Id)
                .WithVector(_cbfsCr2OffsetRelax.NumberOfVectorElements, (uint) _cbfsCr2OffsetRelax.NumberOfBits)
                .WithGetClientInput(_cbfsCr2OffsetChallenging.Id)
                .WithVector(_cbfsCr2OffsetChallenging.NumberOfVectorElements,
                    (uint) _cbfsCr2OffsetChallenging.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // ResolveRequest gets the stored descriptor and yields the raw unsigned values for
            // that entity; CreateDictionary maps them onto frequency bands as signed ints.
            IEnumerable<uint> cbfsCr2OffsetRelax = ResolveRequest(fapiRequest, _cbfsCr2OffsetRelax);

            IDictionary<ClassBasedFrequencyBands, int> cbfsCr1OffsetRelaxDict =
                CreateDictionary(cbfsCr2OffsetRelax);

            // Only Relax and Challenging are changed here; Music and Car keep their earlier
            // values.
            _classBasedFrequencyOffsetDto.Relax = cbfsCr1OffsetRelaxDict;

            IEnumerable<uint> cbfsCr2OffsetChallenging = ResolveRequest(fapiRequest, _cbfsCr2OffsetChallenging);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsCr2OffsetChallengingDict =
                    CreateDictionary(cbfsCr2OffsetChallenging);

            _classBasedFrequencyOffsetDto.Challenging = cbfsCr2OffsetChallengingDict;

            return _classBasedFrequencyOffsetDto;
        }
    }
}
