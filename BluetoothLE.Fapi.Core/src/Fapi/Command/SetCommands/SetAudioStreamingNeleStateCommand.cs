/*
 * Switches audio-streaming NELE on or off in the instrument via the AudioStreaming service's
 * AudioStreamingNeleEnable command. The constructor maps the enum to 0 or 1 before any request
 * exists. GetFapiRequest later calls InitFapiRequest once; it resolves the AsNeleOffOn input and
 * serializes a single-parameter exchange. Deserialize parses the reply held in the same
 * FapiRequest and returns its first parameter.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetAudioStreamingNeleStateCommand : FapiBleCommandBase<int>
    {
        private uint _neleValue;

        public SetAudioStreamingNeleStateCommand(EnumNeleStream neleState)
        {
            ResolveNeleState(neleState);
        }

        /// <summary>
        /// Off gives 0 and On gives 1. Any other value, such as an undefined number cast to the
        /// enum, throws ArgumentOutOfRangeException from the constructor, so no command object is
        /// created.
        /// </summary>
        private void ResolveNeleState(EnumNeleStream neleState)
        {
            switch (neleState)
            {
                case EnumNeleStream.Off:
                    _neleValue = 0;
                    break;
                case EnumNeleStream.On:
                    _neleValue = 1;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(neleState), neleState, null);
            }
        }
 
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService((int) FapiServiceIds.AudioStreaming);
            FapiCommand = ResolveFapiCommand(FapiService, "AudioStreamingNeleEnable");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "AsNeleOffOn");
            FapiProgramSlot = ProgramSlot.MmiUiAppProgramSlot;
            FapiWorkmode = Workmode.BtfuAccess;
            var parameterDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_neleValue, (uint) FapiEntity.NumberOfBits)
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
            // Stays -1 when the matched command data has no parameters; otherwise the first one is
            // returned, e.g. 1 if the reply carries the value 1.
            var parameter = -1;
            var response = DeserializeBase();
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
