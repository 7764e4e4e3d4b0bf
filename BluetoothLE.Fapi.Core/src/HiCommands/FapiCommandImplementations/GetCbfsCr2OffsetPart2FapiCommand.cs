/*
 * Reads the Cr2 offset vectors for the Music and Car classes of the class-based frequency shaping
 * service and writes them into a ClassBasedFrequencyOffsetDto that the caller supplies.
 * InitFapiRequest resolves both client inputs into fields and builds a single request with one
 * vector get entry per class. Deserialize, which needs those fields and so must come second,
 * extracts each vector, converts it into a band-keyed dictionary and sets Music and Car. The class
 * is internal, unlike the other commands here.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    internal class GetCbfsCr2OffsetPart2FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Resolved in InitFapiRequest and used again in Deserialize; both are null until
        /// InitFapiRequest has run.
        /// </summary>
        private FapiEntityDto _cbfsCr2OffsetMusic;
        private FapiEntityDto _cbfsCr2OffsetCar;
        /// <summary>
        /// The object passed in is filled and returned as is. Passing the same instance to
        /// GetCbfsCr2OffsetPart1FapiCommand as well gathers Relax, Challenging, Music and Car in
        /// one place.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr2OffsetPart2FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsCr2OffsetMusic =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetMusic);

            _cbfsCr2OffsetCar =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetCar);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Each class contributes a get entry and its vector shape, both taken from the
            // resolved entity's element count and bit width.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsCr2OffsetMusic.Id)
                .WithVector(_cbfsCr2OffsetMusic.NumberOfVectorElements, (uint) _cbfsCr2OffsetMusic.NumberOfBits)
                .WithGetClientInput(_cbfsCr2OffsetCar.Id)
                .WithVector(_cbfsCr2OffsetCar.NumberOfVectorElements, (uint) _cbfsCr2OffsetCar.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // Values are picked out of the reply by the entity descriptor, then converted from
            // unsigned raw values to signed ints keyed by frequency band.
            IEnumerable<uint> cbfsCr2OffsetMusic = ResolveRequest(fapiRequest, _cbfsCr2OffsetMusic);

            IDictionary<ClassBasedFrequencyBands, int> cbfsCr2MusicOffsetDict =
                CreateDictionary(cbfsCr2OffsetMusic);

            _classBasedFrequencyOffsetDto.Music = cbfsCr2MusicOffsetDict;

            IEnumerable<uint> cbfsCr2OffsetCar = ResolveRequest(fapiRequest, _cbfsCr2OffsetCar);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsCr2OffsetCarDict =
                    CreateDictionary(cbfsCr2OffsetCar);

            // Relax and Challenging on the DTO are left unchanged.
            _classBasedFrequencyOffsetDto.Car = cbfsCr2OffsetCarDict;

            return _classBasedFrequencyOffsetDto;
        }
    }
}
