/*
 * Sets the tinnitus noiser volume position by sending SetTinnitusNoiserVolumePosition in service
 * 35 with one parameter. InitFapiRequest resolves the command and its TinnitusNoiserVolumePosition
 * input, whose bit width sizes the parameter, then serializes a Set request for slot 15.
 * Deserialize returns the first parameter of the reply or -1.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetTinnitusVolumeCommand : FapiBleCommandBase<int>
    {
        private uint _volumeToBeSet;

        public SetTinnitusVolumeCommand(int volumeToBeSet)
        {
            // No range check; a negative int wraps to a large uint unless checked arithmetic is
            // enabled.
            _volumeToBeSet = (uint)volumeToBeSet;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);

            FapiCommand = ResolveFapiCommand(FapiService, "SetTinnitusNoiserVolumePosition");
            // The input is looked up within the command, and its bit width sizes the parameter
            // below.
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "TinnitusNoiserVolumePosition");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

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
            // -1 is returned when the reply carries no parameter values.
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
