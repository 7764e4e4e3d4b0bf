/*
 * Reads the Cr1 offset vectors for the Music and Car classes of the class-based frequency shaping
 * service and writes them into a ClassBasedFrequencyOffsetDto that the caller supplies.
 * InitFapiRequest resolves the two client inputs, stores them in fields, and builds one request
 * with two vector get entries. Deserialize relies on those fields, so it must follow
 * InitFapiRequest. It extracts each vector, converts it to a band-keyed dictionary and assigns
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
    public class GetCbfsCr1OffsetPart2FapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Entity descriptors resolved in InitFapiRequest and reused in Deserialize to locate each
        /// vector in the reply; they are null before InitFapiRequest runs.
        /// </summary>
        private FapiEntityDto _cbfsCr1OffsetMusic;
        private FapiEntityDto _cbfsCr1OffsetCar;
        /// <summary>
        /// Deserialize sets Music and Car on this object and returns it. If the same instance is
        /// handed to GetCbfsCr1OffsetPart1FapiCommand, which sets Relax and Challenging, that one
        /// object ends up holding all four classes.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr1OffsetPart2FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            _cbfsCr1OffsetMusic =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetMusic);

            _cbfsCr1OffsetCar =
                ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetCar);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // Element count and bit width for each vector come from its resolved entity, so the
            // request follows whatever the service description reports.
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(_cbfsCr1OffsetMusic.Id)
                .WithVector(_cbfsCr1OffsetMusic.NumberOfVectorElements, (uint) _cbfsCr1OffsetMusic.NumberOfBits)
                .WithGetClientInput(_cbfsCr1OffsetCar.Id)
                .WithVector(_cbfsCr1OffsetCar.NumberOfVectorElements, (uint) _cbfsCr1OffsetCar.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // The reply is searched per entity, using the same descriptor that produced the
            // matching get entry.
            IEnumerable<uint> cbfsCr1OffsetMusic = ResolveRequest(fapiRequest, _cbfsCr1OffsetMusic);

            IDictionary<ClassBasedFrequencyBands, int> cbfsCr1MusicOffsetDict =
                CreateDictionary(cbfsCr1OffsetMusic);

            // Relax and Challenging are not touched by this command.
            _classBasedFrequencyOffsetDto.Music = cbfsCr1MusicOffsetDict;

            IEnumerable<uint> cbfsCr1OffsetCar = ResolveRequest(fapiRequest, _cbfsCr1OffsetCar);

            IDictionary<ClassBasedFrequencyBands, int>
                cbfsCr1OffsetCarDict =
                    CreateDictionary(cbfsCr1OffsetCar);

            _classBasedFrequencyOffsetDto.Car = cbfsCr1OffsetCarDict;

            return _classBasedFrequencyOffsetDto;
        }
    }
}
