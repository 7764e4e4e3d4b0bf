/*
 * Builds one FAPI exchange that writes every migration value as a client input, then reads back a
 * combined error code. InitFapiRequest groups the migration entries by program slot, puts the APM
 * slot first and orders the rest by slot. The first slot locks and the last unlocks, and each slot
 * is stored and closed with KeepOpen. Within a slot, entries are grouped by service, and each
 * entry adds one set-client-input with the entity's bit width.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Migration.MigrationCommands
{
    public class SetAllFapiInputsFapiCommand : FapiHiCommandBase
    {
        private readonly IEnumerable<FapiMigrationDto> _fapiMigrationDto;

        public SetAllFapiInputsFapiCommand(IParStoreAccess parStoreAccess, IEnumerable<FapiMigrationDto> fapiMigrationDto)
            : base(parStoreAccess)
        {
            _fapiMigrationDto = fapiMigrationDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // OrderBy on a bool puts false first, so APM, where the key test is false, precedes
            // every other slot; ThenBy then sorts the rest by slot value.
            var slots = _fapiMigrationDto.GroupBy(x => x.Program).OrderBy(x => x.Key != ProgramSlot.APM).ThenBy(x => x.Key).ToArray();
            var fapiExchangeBuilder = new FapiExchangeBuilder();
            var lastIndex = slots.Length-1;
            for (var i = 0; i < slots.Length; i++)
            {
                var slot = slots[i];
                var programSlot = slot.Key;
                var fapiDataSetBuilder = fapiExchangeBuilder.WithSlot(programSlot);
                fapiDataSetBuilder = fapiDataSetBuilder.WithSlotToStore(programSlot);

                // Only the first slot's closing adds Lock to KeepOpen.
                var workmode = Workmode.KeepOpen;
                if (i == 0)
                {
                    fapiDataSetBuilder.WithLock();
                    workmode |= Workmode.Lock;
                }
                // With a single slot, i is both 0 and lastIndex, so that slot both locks and
                // unlocks.
                if (i == lastIndex)
                {
                    fapiDataSetBuilder.WithUnlock();
                }

                var fapiSlotBuilder = new FapiSlotBuilder();
                foreach (var inputsPerService in slot.ToArray().GroupBy(x => x.Service))
                {
                    var serviceBuilder = fapiSlotBuilder.WithService(inputsPerService.Key.ServiceId);
                    foreach (var input in inputsPerService)
                    {
                        var fapiEntityDto = input.Input;
                        var elementBuilder = serviceBuilder.WithSetClientInput(fapiEntityDto.Id);

                        // Scalar inputs send only the first value and vector inputs send all
                        // values; both use the entity's NumberOfBits as width.
                        serviceBuilder = fapiEntityDto.IsScalar 
                            ? elementBuilder.WithValue(input.Value[0], (uint)fapiEntityDto.NumberOfBits) 
                            : elementBuilder.WithValues(input.Value.ToList(), (uint)fapiEntityDto.NumberOfBits);
                    }
                    fapiSlotBuilder = serviceBuilder.Done();
                }
                fapiDataSetBuilder = fapiDataSetBuilder.WithSlotBuilder(fapiSlotBuilder);
                fapiExchangeBuilder = fapiDataSetBuilder.WithClosing(workmode);
            }
            var fapiExchange = fapiExchangeBuilder.Build();
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Combines the error codes of all returned items with bitwise OR, starting from the
        /// existing ErrorCode or OK, and returns the migration entries unchanged.
        /// </summary>
        public override object Deserialize()
        {
            var fapiRequest = GetFapiRequest();
            FapiDeserializer.Deserialize(fapiRequest);
            foreach (var data in fapiRequest.Data)
            {
                foreach (var fapiData in data.Value.Data)
                {
                    var fapiErrorCode = ErrorCode ?? FapiErrorCodes.OK;
                    var fapiData2ErrorCode = (FapiErrorCodes?)fapiData.ErrorCode;
                    ErrorCode = fapiErrorCode | fapiData2ErrorCode;
                }
            }
            return _fapiMigrationDto;
        }
    }
}
