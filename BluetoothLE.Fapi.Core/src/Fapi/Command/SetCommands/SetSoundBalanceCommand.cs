/*
 * Sets the sound balance position by sending the SetSoundBalancePosition command in service 35
 * with one parameter. InitFapiRequest resolves the command and its SoundBalancePosition input,
 * whose bit width sizes the parameter. Deserialize returns the first parameter value of the reply,
 * or -1 if the reply has none.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetSoundBalanceCommand : FapiBleCommandBase<int>
    {
        private uint _volumeToBeSet;

        public SetSoundBalanceCommand(int volumeToBeSet)
        {
            // The int is cast to uint without a range check; unless checked arithmetic is enabled,
            // -1 becomes 4294967295.
            _volumeToBeSet = (uint)volumeToBeSet;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiCommand = ResolveFapiCommand(FapiService, "SetSoundBalancePosition");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "SoundBalancePosition");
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
            // Left at -1 when the filtered response holds no parameters.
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
