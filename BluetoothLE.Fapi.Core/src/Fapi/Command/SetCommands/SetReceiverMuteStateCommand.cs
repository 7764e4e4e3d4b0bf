/*
 * Mutes or unmutes the receiver by sending a parameterless command in service 29. The constructor
 * turns the enum into a command name, and InitFapiRequest resolves that name to a command id.
 * Deserialize returns the first parameter value in the response, or -1 if there is none.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using System;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetReceiverMuteStateCommand : FapiBleCommandBase<int>
    {
        private string _recMuteCommandString;

        public SetReceiverMuteStateCommand(EnumRecMuteState mute)
        {
            ResolveMuteState(mute);
        }

        /// <summary>
        /// Runs in the constructor, so an undefined enum value throws ArgumentOutOfRangeException
        /// before any request is built.
        /// </summary>
        private void ResolveMuteState(EnumRecMuteState mute)
        {
            switch (mute)
            {
                case EnumRecMuteState.On:
                    _recMuteCommandString = "MuteReceiver";
                    break;
                case EnumRecMuteState.Off:
                    _recMuteCommandString = "UnmuteReceiver";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("mute", mute, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(29);
            // Resolved by the name picked in the constructor, so the two enum values send two
            // different commands and not one command with a value.
            FapiCommand = ResolveFapiCommand(FapiService, _recMuteCommandString);
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            // Stays -1 when the filtered response carries no command parameters.
            int result = -1;
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            var fapiData = GetFapiCommandParameterValue(slotToCheck);

            if (fapiData.Any())
            {
                // Only the first parameter is read; any further values are ignored.
                result = (int)fapiData.ElementAt(0).Value;
            }

            return result;
        }
    }
}
