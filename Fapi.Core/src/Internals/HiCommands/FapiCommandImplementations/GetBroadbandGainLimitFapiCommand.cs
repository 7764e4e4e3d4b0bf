/*
 * Reads the broadband gain limit from the device and returns it as a GainValue. The ChannelGain
 * contract version captured at construction picks the layout: exactly 3.1 uses the 3.1 request and
 * viewer, and any other version uses 3.3. Both methods make the same choice, so the reply is
 * always read with the matching viewer.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using System;

    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ChannelGain;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
    using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetBroadbandGainLimitFapiCommand : FapiHiCommandBase
    {
        private readonly Version _channelGainContractVersion;

        public GetBroadbandGainLimitFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._channelGainContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (this._channelGainContractVersion.Equals(new Version(3, 1)))
            {
                return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>().GetBroadbandGainLimit().SerializeFapiCommunicationRequest();
            }
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_3>().GetBroadbandGainLimit().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (this._channelGainContractVersion.Equals(new Version(3, 1)))
            {
                // Only program index 0 is read. The stored value is cast to Step and then to int
                // before GainValue.Create builds the result.
                return GainValue.Create((int)(Step)this.GetFapiSettingsViewer().SelectService<SettingViewer_3_1>().BroadbandGainLimit.GetValueInProgram(0));
            }
            return GainValue.Create((int)(Step)this.GetFapiSettingsViewer().SelectService<SettingViewer_3_3>().BroadbandGainLimit.GetValueInProgram(0));

        }
    }
}
