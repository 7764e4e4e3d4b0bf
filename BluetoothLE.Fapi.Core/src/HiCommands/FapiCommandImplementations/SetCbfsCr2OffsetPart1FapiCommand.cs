/*
 * Builds one request that writes the Cr2 relax and challenging offset lists to the frequency
 * shaping service for the active program. The constructor only keeps the offset DTO, and all
 * lookups happen in InitFapiRequest. That method resolves the service and both client inputs,
 * turns each class dictionary into a list through the base class helper, adds one client-input
 * write per non-null list to a single slot, and serializes the exchange.
 */
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Writes the relax and challenging offset lists of Cr2; music and car are sent by the matching
    /// Part2 command.
    /// </summary>
    public class SetCbfsCr2OffsetPart1FapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        #region Data Members

        /// <summary>
        /// Reassigned on every InitFapiRequest call; supplies the id and bit width for the relax
        /// write.
        /// </summary>
        private FapiEntityDto _cbfsCr2OffsetRelax;
        private FapiEntityDto _cbfsCr2OffsetChallenging;
        private ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        #endregion

        #region Constructors and Destructors

        public SetCbfsCr2OffsetPart1FapiCommand(IParStoreAccess parStoreAccess,
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
            : base(parStoreAccess)
        {
            // The DTO is only stored here and is read when InitFapiRequest runs, so its values at
            // that moment are the ones sent.
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        #endregion

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(HiService.ServiceId);
            // Both entities must be resolved before the slot is built, because their ids and bit
            // widths go into it.
            _cbfsCr2OffsetRelax = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr2OffsetRelax);
            _cbfsCr2OffsetChallenging = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr2OffsetChallenging);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // A list that comes back null is skipped, so the device keeps its current offsets for
            // that class.
            List<uint> relaxList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Relax);
            List<uint> challengingList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Challenging);

            // Relax is written before challenging in one slot; if both lists are null, only the
            // service is named.
            var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);
            if (relaxList != null)
            {
                // Each relax value is packed at the bit width the device description gives for
                // this client input.
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr2OffsetRelax.Id)
                    .WithValues(relaxList, (uint)_cbfsCr2OffsetRelax.NumberOfBits);
            }
            if (challengingList != null)
            {
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr2OffsetChallenging.Id)
                    .WithValues(challengingList, (uint)_cbfsCr2OffsetChallenging.NumberOfBits);
            }

            FapiSlotBuilder slot = slotBuilder.Done();
            // The program slot and work mode set above are applied when the exchange is built from
            // this slot.
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion
    }
}
