/*
 * Writes the CR1 offsets for the Music and Car classes of ClassBasedFrequencyShapingService in one
 * request. The constructor just keeps the DTO. InitFapiRequest resolves the two client inputs and
 * converts each class's dictionary into a value list with the inherited GetDictionaryValuesAsList.
 * It then adds a set-client-input entry for every list that is not null, at that input's bit
 * width, before serializing the exchange.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetCbfsCr1OffsetPart2FapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        #region Data Members

        /// <summary>
        /// Resolved inside InitFapiRequest rather than in the constructor, so they are null until a
        /// request is built.
        /// </summary>
        private FapiEntityDto _cbfsCr1OffsetMusic;
        private FapiEntityDto _cbfsCr1OffsetCar;
        /// <summary>
        /// Its Music and Car members are read when the request is built, so it must not be null by
        /// then.
        /// </summary>
        private ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        #endregion

        #region Constructors and Destructors

        public SetCbfsCr1OffsetPart2FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        #endregion

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(HiService.ServiceId);
            _cbfsCr1OffsetMusic = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr1OffsetMusic);
            _cbfsCr1OffsetCar = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr1OffsetCar);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // A null list drops that class from the request. With both null, the slot names only
            // the service.
            List<uint> musicList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Music);
            List<uint> carList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Car);

            // slotBuilder is reassigned inside each block, so skipping one block leaves the chain
            // intact. When both lists exist, Music precedes Car.
            var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);
            if (musicList != null)
            {
                // Values are packed at the Music input's own NumberOfBits, independent of the Car
                // input's width.
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr1OffsetMusic.Id)
                    .WithValues(musicList, (uint)_cbfsCr1OffsetMusic.NumberOfBits);
            }
            if (carList != null)
            {
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr1OffsetCar.Id)
                    .WithValues(carList, (uint)_cbfsCr1OffsetCar.NumberOfBits);
            }

            FapiSlotBuilder slot = slotBuilder.Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion
    }
}
