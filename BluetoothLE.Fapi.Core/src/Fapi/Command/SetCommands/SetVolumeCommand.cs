/*
 * Sets the volume position by sending SetVolumePosition in service 35 with one parameter.
 * InitFapiRequest resolves the command and its VolumePosition input, sizes the parameter to that
 * input's bit width, and serializes a Set request for slot 15. Deserialize returns the first
 * parameter value of the reply, or -1 when there is none.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetVolumeCommand : FapiBleCommandBase<int>
    {
        private uint _volumeToBeSet;

        public SetVolumeCommand(int value)
        {
            // Cast without a range check; for example -1 becomes 4294967295 unless checked
            // arithmetic is enabled.
            _volumeToBeSet = (uint)value;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiCommand = ResolveFapiCommand(FapiService, "SetVolumePosition");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "VolumePosition");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            // One parameter holding the stored value, with the width taken from the resolved
            // command input.
            var parameter = new List<FapiCommandDataDescription>
                            {
                                new FapiCommandDataDescription(_volumeToBeSet, (uint)FapiEntity.NumberOfBits), 
                            };

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(parameter)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            // Remains -1 if the filtered response holds no parameters.
            int result = -1;
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            var fapiData = GetFapiCommandParameterValue(slotToCheck);

            if (fapiData.Any())
            {
                result = (int)fapiData.ElementAt(0).Value;
            }

            return result;
        }
    }
}
