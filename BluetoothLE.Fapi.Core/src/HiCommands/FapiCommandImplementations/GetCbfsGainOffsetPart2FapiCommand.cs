/*
 * Reads the gain offset vectors for the Music and Car classes of the class-based frequency shaping
 * service and writes them into a ClassBasedFrequencyOffsetDto that the caller supplies.
 * InitFapiRequest resolves both client inputs, keeps them in fields and builds one request holding
 * a vector get entry for each. Deserialize must come after it, because it uses those fields to
 * find each vector in the reply. It converts each vector into a band-keyed dictionary and sets
 * Music and Car.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsGainOffsetPart2FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Null until InitFapiRequest resolves them; Deserialize depends on both being set.
        /// </summary>
        private FapiEntityDto _cbfsGainOffsetMusic;
        private FapiEntityDto _cbfsGainOffsetCar;
        /// <summary>
        /// The caller's object is filled in place and returned. Sharing it with
        /// GetCbfsGainOffsetPart1FapiCommand, which sets Relax and Challenging, collects all four
        /// classes in one DTO.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsGainOffsetPart2FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsGainOffsetMusic =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetMusic);

            _cbfsGainOffsetCar =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetCar);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Get entries and their vector shapes alternate, with element count and bits per
            // element read from each resolved entity.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsGainOffsetMusic.Id)
                .WithVector(_cbfsGainOffsetMusic.NumberOfVectorElements, (uint) _cbfsGainOffsetMusic.NumberOfBits)
                .WithGetClientInput(_cbfsGainOffsetCar.Id)
                .WithVector(_cbfsGainOffsetCar.NumberOfVectorElements, (uint) _cbfsGainOffsetCar.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // The stored descriptor selects this entity's raw unsigned values, which
            // CreateDictionary maps to signed ints keyed by frequency band.
            IEnumerable<uint> cbfsGainOffsetMusic = ResolveRequest(fapiRequest, _cbfsGainOffsetMusic);

            IDictionary<ClassBasedFrequencyBands, int> cbfsGainOffsetMusicDict =
                CreateDictionary(cbfsGainOffsetMusic);

            _classBasedFrequencyOffsetDto.Music = cbfsGainOffsetMusicDict;

            IEnumerable<uint> cbfsGainOffsetCar = ResolveRequest(fapiRequest, _cbfsGainOffsetCar);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsGainOffsetCarDict =
                    CreateDictionary(cbfsGainOffsetCar);

            _classBasedFrequencyOffsetDto.Car = cbfsGainOffsetCarDict;

            // Relax and Challenging are untouched, so the returned DTO holds whatever those two
            // properties had before this call.
            return _classBasedFrequencyOffsetDto;
        }
    }
}
