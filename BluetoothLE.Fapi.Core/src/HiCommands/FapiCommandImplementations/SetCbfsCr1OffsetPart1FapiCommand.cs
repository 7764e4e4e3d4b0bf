/*
 * Writes the CR1 offsets for the Relax and Challenging classes of
 * ClassBasedFrequencyShapingService in a single request. The constructor only stores the DTO.
 * InitFapiRequest resolves both client inputs and turns each class's dictionary into a value list
 * with the inherited GetDictionaryValuesAsList. It then appends one set-client-input entry for
 * each list that is not null, each sized to its own input's bit width.
 */
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetCbfsCr1OffsetPart1FapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        #region Data Members

        /// <summary>
        /// These are filled on each InitFapiRequest call and stay null until a request is built.
        /// </summary>
        private FapiEntityDto _cbfsCr1OffsetRelax;
        private FapiEntityDto _cbfsCr1OffsetChallenging;
        /// <summary>
        /// Must not be null when InitFapiRequest runs, because its Relax and Challenging members
        /// are read there.
        /// </summary>
        private ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        #endregion

        #region Constructors and Destructors

        public SetCbfsCr1OffsetPart1FapiCommand(IParStoreAccess parStoreAccess,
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
            _cbfsCr1OffsetRelax = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr1OffsetRelax);
            _cbfsCr1OffsetChallenging = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsCr1OffsetChallenging);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // Either list may come back null; that class is then left out of the request. If both
            // are null, the slot carries only the service.
            List<uint> relaxList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Relax);
            List<uint> challengingList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Challenging);

            var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);
            // Reassigning slotBuilder keeps the chain intact whether or not each block runs. When
            // both lists exist, Relax is added before Challenging.
            if (relaxList != null)
            {
                // Each list is written with its own input's NumberOfBits, so the two classes can
                // use different widths.
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr1OffsetRelax.Id)
                    .WithValues(relaxList, (uint)_cbfsCr1OffsetRelax.NumberOfBits);
            }
            if (challengingList != null)
            {
                slotBuilder = slotBuilder
                    .WithSetClientInput(_cbfsCr1OffsetChallenging.Id)
                    .WithValues(challengingList, (uint)_cbfsCr1OffsetChallenging.NumberOfBits);
            }

            FapiSlotBuilder slot = slotBuilder.Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion
    }
}
