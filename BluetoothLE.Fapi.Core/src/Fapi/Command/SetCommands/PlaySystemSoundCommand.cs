/*
 * Asks the hearing instrument to play the indicator sound whose number is given to the
 * constructor. InitFapiRequest runs through GetFapiRequest on first use. It resolves the
 * AudioControl service, its PlayIndicator command and the IndicatorNumber input, wraps a
 * one-parameter slot in a locked exchange, and serializes it. Deserialize reads the response back
 * and returns its first parameter.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class PlaySystemSoundCommand : FapiBleCommandBase<int>
    {
        private readonly uint _id;


        public PlaySystemSoundCommand(uint id)
        {
            _id = id;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService((int) FapiServiceIds.AudioControl);
            FapiCommand = ResolveFapiCommand(FapiService, "PlayIndicator");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "IndicatorNumber");
            FapiProgramSlot = ProgramSlot.MmiUiAppProgramSlot;
            FapiWorkmode = Workmode.BtfuAccess;
            var parameterDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_id, (uint) FapiEntity.NumberOfBits)
            };
            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(parameterDescriptions)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlotBuilder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            // Stays -1 when the matched response data carries no parameters.
            var parameter = -1;
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            var parameters = GetFapiCommandParameterValue(fapiData);

            if (parameters.Any())
            {
                parameter = (int) parameters.ElementAt(0).Value;
            }

            return parameter;
        }
    }
}
