/*
 * Builds a temporary-setting request that allows BabyBoomer, enables it in Boost mode and writes
 * the given per-channel gains, then reads back whether BabyBoomer is allowed. The base class runs
 * the exchange: InitFapiRequest supplies the serialized request, and Deserialize reads the
 * response through the settings viewer.
 */
using System.Collections.Generic;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.BabyBoomer;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;
using static FapiAccessLayer.ProductFapiService.ChannelGain;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;

namespace Fapi.Core.Internals.MaskMode
{
    internal class EnableMaskModeFapiCommand : FapiHiCommandBase
    {
        private readonly IList<double> _channelGains;

        public EnableMaskModeFapiCommand(IList<double> channelGains, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _channelGains = channelGains;
        }

        /// <summary>
        /// The second SelectService call switches to the Communication_3_1 service, so the channel
        /// gains go to that service within the same request.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsTemporarySetting()
                .SelectService<Communication_1_0>()
                .SetBabyBoomerAllowed(YesNoLowercaseStep.Yes)
                .SetBabyBoomerEnable(BabyBoomerEnableStep_1_0.Boost)
                .SelectService<Communication_3_1>()
                .SetChannelGain(_channelGains)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingsViewer = GetFapiSettingsViewer();
            var babyBoomerViewer = settingsViewer.SelectService<SettingViewer_1_0>();
            // The result is boxed as object, so callers must cast it back to bool.
            return babyBoomerViewer.BabyBoomerAllowed.Value.ToBool();
        }
    }
}
