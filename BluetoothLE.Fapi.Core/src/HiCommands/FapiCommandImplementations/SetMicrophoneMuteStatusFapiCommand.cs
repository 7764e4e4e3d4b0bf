/*
 * Builds and decodes the request that mutes or unmutes the microphone. The constructor picks the
 * mute or the unmute command name from the signal-routing service. InitFapiRequest resolves that
 * command and sends it with no parameters, so the choice of command is the whole payload.
 * Deserialize returns the first reply parameter as an int, or -1 when there is none.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetMicrophoneMuteStatusFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Set once in the constructor to one of the two signal-routing command names, and read by
        /// InitFapiRequest to resolve the command.
        /// </summary>
        private string _micMuteCommandString;

        public SetMicrophoneMuteStatusFapiCommand(IParStoreAccess parStoreAccess, bool mute)
            : base(parStoreAccess)
        {
            ResolveMuteState(mute);
        }

        private void ResolveMuteState(bool microphoneMuteState)
        {
            if (microphoneMuteState)
            {
                _micMuteCommandString =
                    SignalRoutingService.Version_4_1.Commands.MuteMicrophone.Name;
            }
            else
            {
                _micMuteCommandString =
                    SignalRoutingService.Version_4_1.Commands.UnmuteMicrophone.Name;
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(SignalRoutingService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService, _micMuteCommandString);

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // Neither command takes inputs, so the slot uses WithoutParameters instead of a data
            // description list.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// A result of -1 means the reply had no command parameters. Otherwise the first
        /// parameter's value is returned.
        /// </summary>
        public override object Deserialize()
        {
            int returnCode = -1;

            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            var fapiCommandParameters = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandParameters.Any())
            {
                returnCode = (int)fapiCommandParameters.ElementAt(0).Value;
            }

            return returnCode;
        }
    }
}
