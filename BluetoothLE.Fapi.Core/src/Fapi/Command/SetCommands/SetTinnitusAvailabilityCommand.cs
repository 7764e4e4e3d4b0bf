/*
 * Writes the tinnitus noiser enable flag as a Set of the TinnitusNoiserEnable client input in
 * service 33. A bool from the constructor becomes 1 or 0 and is sized to the entity's bit width.
 * Deserialize returns the reply's scalar as int. The Obsolete attribute makes the compiler warn
 * wherever the class is used.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    /// <summary>
    /// Command to enable/disable the Tinnitus availability
    /// </summary>
    [Obsolete("Only there to Validate the correspondig get command")]
    public class SetTinnitusAvailabilityCommand : FapiBleCommandBase<int>
    {
        private uint _toEnable;

        public SetTinnitusAvailabilityCommand(bool toEnable)
        {
            // Kept as uint because WithValue takes an unsigned value.
            _toEnable = toEnable ? 1u : 0u;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(33);
            FapiEntity = ResolveFapiClientInput(FapiService, "TinnitusNoiserEnable");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_toEnable, (uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            // The reply is read as one scalar narrowed to int.
            return ((int)GetFapiScalarValue(slotToCheck));
        }
    }
}
