/*
 * Sets the device's power-on delay by writing a client input. The constructor maps a PowerOnDelay
 * value to a code kept in _valueToSet. InitFapiRequest then writes that code into a set slot for
 * the "PowerOnDelay" client input of service 36. Deserialize reads the reply's scalar as an int.
 */
using Foundation.Core.BusinessLayer;
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetPowerOnDelayCommand : FapiBleCommandBase<int>
    {
        private uint _valueToSet;

        public SetPowerOnDelayCommand(PowerOnDelay powerOnDelay)
        {
            ResolvePowerOnDelay(powerOnDelay);
        }

        /// <summary>
        /// Any value outside the three cases throws ArgumentOutOfRangeException during
        /// construction, so no command exists for an undefined delay.
        /// </summary>
        private void ResolvePowerOnDelay(PowerOnDelay powerOnDelay)
        {
            switch (powerOnDelay)
            {
                case PowerOnDelay.NoDelay:
                    _valueToSet = 0u;
                    break;
                // The code sent is an index, not seconds: Delay2S sends 1 and Delay8S sends 2.
                case PowerOnDelay.Delay2S:
                    _valueToSet = 1u;
                    break;
                case PowerOnDelay.Delay8S:
                    _valueToSet = 2u;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("powerOnDelay", powerOnDelay, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(36);
            FapiEntity = ResolveFapiClientInput(FapiService, "PowerOnDelay");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            // The code's bit width comes from the resolved entity's NumberOfBits, not from the
            // enum.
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

            // The scalar is cast to int rather than mapped back to PowerOnDelay, so callers get
            // the raw number.
            return ((int) GetFapiScalarValue(slotToCheck));
        }
    }
}
