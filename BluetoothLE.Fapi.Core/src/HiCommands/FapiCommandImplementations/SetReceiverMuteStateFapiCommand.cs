/*
 * Mutes or unmutes the receiver by sending one of two signal-routing commands that take no
 * parameters. The constructor picks the command name from the flag. InitFapiRequest resolves the
 * service and that command by name and builds a command slot without parameters. Deserialize
 * returns the first command parameter value in the reply as an int.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetReceiverMuteStateFapiCommand : FapiHiCommandBase
    {
        private string _recMuteCommandString = string.Empty;

        public SetReceiverMuteStateFapiCommand(IParStoreAccess parStoreAccess, bool mute) : base(parStoreAccess)
        {
            ResolveMuteState(mute);
        }

        private void ResolveMuteState(bool receiverMuteState)
        {
            // true selects MuteReceiver and false selects UnmuteReceiver, so the state travels as
            // the choice of command, not as a value written to an input.
            _recMuteCommandString = receiverMuteState ? SignalRoutingService.Version_4_1.Commands.MuteReceiver.Name : SignalRoutingService.Version_4_1.Commands.UnmuteReceiver.Name;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(SignalRoutingService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService, _recMuteCommandString);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithCommand(FapiCommand.CommandId).
                WithoutParameters().
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            // Returns -1 when the response carries no command parameter values; otherwise the
            // first value is cast to int.
            var value = -1;
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            var fapiCommandData = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandData.Any())
            {
                value = (int)fapiCommandData.ElementAt(0).Value;
            }

            return value;
        }
    }
}
