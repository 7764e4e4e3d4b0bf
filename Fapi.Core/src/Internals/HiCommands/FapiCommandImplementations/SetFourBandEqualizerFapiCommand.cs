/*
 * Builds a permanent-setting request that writes four equalizer band values through version 3.0 of
 * the communication service, and reads back the error code reported for that write. The
 * constructor only stores the band dictionary. The dictionary is read when InitFapiRequest runs,
 * and Deserialize queries the matching 3.0 settings viewer.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System.Collections.Generic;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.FourBandEqualizer;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetFourBandEqualizerFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Band values keyed by band. Low, LowMid, HighMind and High must all be present.
        /// </summary>
        private readonly IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;

        public SetFourBandEqualizerFapiCommand(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _fourBandEqualizer = fourBandEqualizer;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Each band is looked up with the indexer, so a missing key throws
            // KeyNotFoundException here rather than in the constructor.
            return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_3_0>()
                    .SendSetFourBandEqualizerInCurrentHpCommand(_fourBandEqualizer[EnumFourBandEqualizer.Low], _fourBandEqualizer[EnumFourBandEqualizer.LowMid], _fourBandEqualizer[EnumFourBandEqualizer.HighMind], _fourBandEqualizer[EnumFourBandEqualizer.High])
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().SetFourBandEqualizerInCurrentHp.ErrorCode.GetValueOrDefault();
        }
    }
}
