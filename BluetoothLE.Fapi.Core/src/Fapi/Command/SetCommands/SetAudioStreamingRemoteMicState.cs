/*
 * Turns the phone-clip remote microphone stream on or off through the AudioStreaming service's
 * AudioStreamingRemoteMicEnable command. The constructor turns the requested state into 0 or 1.
 * InitFapiRequest, run once from GetFapiRequest, resolves the AsRmicOffOn input, targets the
 * MmiUiApp program slot with the BtfuAccess work mode, and serializes a locked single-parameter
 * exchange. Deserialize yields the first parameter of the returned data for that slot and command.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System;
using Foundation.Core.BusinessLayer.Commands;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetAudioStreamingRemoteMicState : FapiBleCommandBase<int>
    {
        private uint _remoteMicValue;

        public SetAudioStreamingRemoteMicState(EnumPhoneClipRemoteMicState remoteMicState)
        {
            ResolveRemoteMicState(remoteMicState);
        }

        /// <summary>
        /// Only Off (0) and On (1) are accepted; any other enum value throws
        /// ArgumentOutOfRangeException during construction.
        /// </summary>
        private void ResolveRemoteMicState(EnumPhoneClipRemoteMicState remoteMicState)
        {
            switch (remoteMicState)
            {
                case EnumPhoneClipRemoteMicState.Off:
                    _remoteMicValue = 0;
                    break;
                case EnumPhoneClipRemoteMicState.On:
                    _remoteMicValue = 1;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(remoteMicState), remoteMicState, null);
            }
        }
 
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService((int) FapiServiceIds.AudioStreaming);
            FapiCommand = ResolveFapiCommand(FapiService, "AudioStreamingRemoteMicEnable");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "AsRmicOffOn");
            FapiProgramSlot = ProgramSlot.MmiUiAppProgramSlot;
            FapiWorkmode = Workmode.BtfuAccess;
            var parameterDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_remoteMicValue, (uint) FapiEntity.NumberOfBits)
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
            // -1 signals that the response held no parameter values.
            var parameter = -1;
            var response = DeserializeBase();
            // Throws if the response has no data set for the slot, or no data for this service and
            // command; an error code that was reported ends up in ErrorCode.
            var fapiData = FilterFapiData(response);
            var parameters = GetFapiCommandParameterValue(fapiData);

            if (parameters.Any())
            {
                parameter = (int)parameters.ElementAt(0).Value;
            }

            return parameter;
        }
    }
}
