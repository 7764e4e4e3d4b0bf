/*
 * Enables or disables the TV box audio stream through the AudioStreaming service's
 * AudioStreamingTvBoxEnable command. The constructor turns the requested state into 0 or 1.
 * InitFapiRequest, invoked lazily by GetFapiRequest, resolves the AsTvBoxOffOn input and builds a
 * one-parameter slot for the MmiUiApp program slot. It serializes that slot inside a lock, unlock
 * and BtfuAccess closing. Deserialize then pulls the first parameter out of the matching response
 * data.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetAudioStreamingTvBoxStateCommand : FapiBleCommandBase<int>
    {
        private uint _tvStreamValue;

        public SetAudioStreamingTvBoxStateCommand(EnumTvStream tvStreamState)
        {
            ResolveTvStreamState(tvStreamState);
        }

        /// <summary>
        /// Maps Off to 0 and On to 1; other values throw ArgumentOutOfRangeException, so an invalid
        /// state fails at construction rather than at send time.
        /// </summary>
        private void ResolveTvStreamState(EnumTvStream tvStreamState)
        {
            switch (tvStreamState)
            {
                case EnumTvStream.Off:
                    _tvStreamValue = 0;
                    break;
                case EnumTvStream.On:
                    _tvStreamValue = 1;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tvStreamState), tvStreamState, null);
            }
        }
 
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService((int) FapiServiceIds.AudioStreaming);
            FapiCommand = ResolveFapiCommand(FapiService, "AudioStreamingTvBoxEnable");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "AsTvBoxOffOn");
            FapiProgramSlot = ProgramSlot.MmiUiAppProgramSlot;
            FapiWorkmode = Workmode.BtfuAccess;
            var parameterDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_tvStreamValue, (uint) FapiEntity.NumberOfBits)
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
            // -1 is returned if no parameters come back.
            var parameter = -1;
            // Parsing reuses the cached FapiRequest, so the fields that InitFapiRequest set, which
            // FilterFapiData relies on, are already present.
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
