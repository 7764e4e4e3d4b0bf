/*
 * Reads the number of logical gain channels and the per-channel gains in one 3.1 ChannelGain
 * request and returns both together as a MaskModeInformation.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.ChannelGain;
using Fapi.Core.Contracts;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetChannelGainInformationFapiCommand:FapiHiCommandBase
    {
        public GetChannelGainInformationFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Both reads are chained into one request, so Deserialize finds the count and the
            // gains in the same reply.
            return this.CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<Communication_3_1>().GetNumberOfLogicalGainChannels().GetChannelGain()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var fapiSettingViewer = this.GetFapiSettingsViewer();
            // The channel count is taken from the step's ID. The gains are passed on as the raw
            // step elements without conversion.
            var numberOfChannels  = fapiSettingViewer.SelectService<SettingViewer_3_1>().NumberOfLogicalGainChannels.Value.ID;
            var channelGainSteps    = fapiSettingViewer.SelectService<SettingViewer_3_1>().ChannelGain.GetElements();
            return new MaskModeInformation(numberOfChannels,channelGainSteps);
        }
    }
}
