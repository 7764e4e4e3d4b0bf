/*
 * Reads whether the receiver is muted and returns the answer as a mute-state enum. The signal
 * routing contract version is read once in the constructor, and both the request and the reading
 * branch on it. An exact 4.1 uses the 4.1 contract and any other version uses the 8.0 contract, so
 * the reply is read through the contract that built the request.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.SignalRouting;
using static FapiAccessLayer.ProductFapiService.SignalRouting;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetReceiverMuteStateFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Attributes
        /// <summary>
        /// Cached at construction, so a version change after the command is created is not seen by
        /// it.
        /// </summary>
        private readonly Version _signalRoutingContractVersion;

        #endregion


        #region Constructor
        public GetReceiverMuteStateFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _signalRoutingContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        #endregion


        protected override FapiRequest InitFapiRequest()
        {
            if (_signalRoutingContractVersion.Equals(new Version("4.1")))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_4_1>()
                    .GetIsReceiverMuted().SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_8_0>()
                    .GetIsReceiverMuted().SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            bool isReceiverMuted;

            if (_signalRoutingContractVersion.Equals(new Version("4.1")))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_4_1>();
                isReceiverMuted = ((BoolStep)settingViewer.IsReceiverMuted.Value).ToBool();
            }
            else
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_8_0>();
                isReceiverMuted = ((BoolStep)settingViewer.IsReceiverMuted.Value).ToBool();
            }

            // A true boolean step maps to Muted and a false one to UnMuted.
            return isReceiverMuted ? EnumRecMuteState.Muted : EnumRecMuteState.UnMuted;
        }
    }
}
