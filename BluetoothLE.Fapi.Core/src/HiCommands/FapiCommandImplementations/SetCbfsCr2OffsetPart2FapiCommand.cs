/*
 * Writes the CR2 offsets for the Music and Car classes of ClassBasedFrequencyShapingService in one
 * request. The DTO given to the constructor is stored unchanged. InitFapiRequest resolves the CR2
 * Music and CR2 Car client inputs and converts each dictionary into a value list with the
 * inherited GetDictionaryValuesAsList. It then writes each list that is not null as a
 * set-client-input entry at its input's bit width.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetCbfsCr2OffsetPart2FapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        #region Data Members

        /// <summary>
        /// Both entities are looked up again on every InitFapiRequest call, and are null before the
        /// first one.
        /// </summary>
        private FapiEntityDto _cbfsCr2OffsetMusic;
        private FapiEntityDto _cbfsCr2OffsetCar;
        /// <summary>
        /// Read only when the request is built; its Music and Car members are dereferenced there,
        /// so it must be non-null.
        /// </summary>
        private ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        #endregion

        #region Constructors and Destructors

        public SetCbfsCr2OffsetPart2FapiCommand(IParStoreAccess parStoreAccess,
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
            _cbfsCr2OffsetMusic = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr2OffsetMusic);
            _cbfsCr2OffsetCar = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr2OffsetCar);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // Each list can be null, in which case that class is omitted. If both are null, only
            // the service goes into the slot.
            List<uint> musicList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Music);
            List<uint> carList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Car);

            // The builder is reassigned per block so the chain survives either block being
            // skipped. The order is Music, then Car.
            var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);
            if (musicList != null)
            {
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr2OffsetMusic.Id)
                    .WithValues(musicList, (uint)_cbfsCr2OffsetMusic.NumberOfBits);
            }
            if (carList != null)
            {
                // The Car values use the Car input's own NumberOfBits as their width.
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr2OffsetCar.Id)
                    .WithValues(carList, (uint)_cbfsCr2OffsetCar.NumberOfBits);
            }

            FapiSlotBuilder slot = slotBuilder.Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion
    }
}
