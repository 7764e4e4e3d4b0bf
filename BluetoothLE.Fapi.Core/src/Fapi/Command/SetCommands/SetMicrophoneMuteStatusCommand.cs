/*
 * Mutes or unmutes the microphone by choosing one of two parameterless commands of the mic and
 * location control service, then reads the first reply parameter as an int. The constructor turns
 * the enum into a command name. InitFapiRequest resolves that name to a command id and serializes
 * a slot without parameters. No FapiEntity is resolved, because no value is written. Deserialize
 * returns -1 when the reply has no parameters.
 */
using System;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetMicrophoneMuteStatusCommand : FapiBleCommandBase<int>
    {
        #region Private Member

        /// <summary>
        /// Command name chosen by ResolveMuteState. Once construction succeeds it holds one of two
        /// strings.
        /// </summary>
        private string _micMuteCommandString;

        #endregion

        #region Constructor

        public SetMicrophoneMuteStatusCommand(EnumMicMuteState mute)
        {
            ResolveMuteState(mute);
        }

        #endregion

        /// <summary>
        /// Mute maps to MuteMicrophone and Unmute maps to UnmuteMicrophone. Any other value throws
        /// ArgumentOutOfRangeException from the constructor.
        /// </summary>
        private void ResolveMuteState(EnumMicMuteState mute)
        {
            switch (mute)
            {
                case EnumMicMuteState.Mute:
                    _micMuteCommandString = "MuteMicrophone";
                    break;
                case EnumMicMuteState.Unmute:
                    _micMuteCommandString = "UnmuteMicrophone";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("mute", mute, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.MicAndLocationControl);
            FapiCommand = ResolveFapiCommand(FapiService, _micMuteCommandString);
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // The mute state is carried by which command id is sent, so no parameter value is
            // attached.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var retVal = -1;

            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            var commandParameters = GetFapiCommandParameterValue(requestedFapiData);

            // A reply without parameters yields -1. Otherwise the first parameter's Value is
            // returned as an int.
            if (commandParameters.Any())
            {
                retVal = (int)commandParameters.ElementAt(0).Value;
            }
            return retVal;
        }
    }
}
