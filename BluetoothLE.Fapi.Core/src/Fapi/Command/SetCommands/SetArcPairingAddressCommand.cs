/*
 * Sends an ARC pairing address to the instrument through the HimaPairing service's
 * SetArcPairingAddress command. The address is a single byte widened to uint, so it lies between 0
 * and 255. The request is built lazily, like the other set commands: resolve the service, the
 * command and the ArcAddress input, pack one parameter into the MmiUiApp program slot, wrap it
 * with lock, unlock and a BtfuAccess closing, and serialize.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetArcPairingAddressCommand : FapiBleCommandBase<int>
    {
        private readonly uint _address;

        public SetArcPairingAddressCommand(byte address)
        {
            _address = address;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService((int) FapiServiceIds.HimaPairing);
            FapiCommand = ResolveFapiCommand(FapiService, "SetArcPairingAddress");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "ArcAddress");
            FapiProgramSlot = ProgramSlot.MmiUiAppProgramSlot;
            FapiWorkmode = Workmode.BtfuAccess;
            var parameterDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_address, (uint) FapiEntity.NumberOfBits)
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
            var parameter = -1;
            // DeserializeBase runs InitFapiRequest if needed. That fills FapiService, FapiCommand
            // and FapiProgramSlot, which FilterFapiData matches on. FilterFapiData also copies any
            // error code in the response into ErrorCode.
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
