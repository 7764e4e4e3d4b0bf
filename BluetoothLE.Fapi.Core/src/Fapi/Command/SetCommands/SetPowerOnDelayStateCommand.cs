/*
 * Switches the power-on delay on or off. A bool from the constructor becomes 1 or 0, which
 * InitFapiRequest writes as a Set of the PowerOnDelayEnable client input in service 36, sized to
 * the entity's bit width. Deserialize returns the scalar the device answers with, narrowed to int.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetPowerOnDelayStateCommand : FapiBleCommandBase<int>
    {
        private uint _valueToSet;

        public SetPowerOnDelayStateCommand(bool enable)
        {
            // Stored as unsigned because the slot builder's WithValue takes the value as uint.
            _valueToSet = enable ? 1u : 0u;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(36);
            FapiEntity = ResolveFapiClientInput(FapiService, "PowerOnDelayEnable");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_valueToSet, (uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            return ((int)GetFapiScalarValue(slotToCheck));
        }
    }
}
