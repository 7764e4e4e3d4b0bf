/*
 * Mutes or unmutes the receiver as a permanent setting through the signal-routing service and
 * returns the error code of the command sent. The contract version is captured in the constructor.
 * InitFapiRequest and Deserialize each dispatch on it, either to a 4.1 helper or to a helper that
 * uses the 8.0 types, so the request and the reply use the same contract.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.SignalRouting;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetReceiverMuteStateFapiCommand : FapiHiCommandBase
    {
        private readonly bool _muteState;
        private readonly Version _signalRoutingContractVersion;

        public SetReceiverMuteStateFapiCommand(bool mute, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _muteState = mute;
            // Read once per instance. Both dispatch methods depend on this field.
            _signalRoutingContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // This is exact Version equality: 4.1 with a build or revision set does not match and
            // takes the 8.0 path.
            if (_signalRoutingContractVersion.Equals(new Version(4, 1)))
            {
                return SignalRouting_4_1_Request();
            }

            // Every version other than exactly 4.1, whether older or newer, is sent with the 8.0
            // contract.
            return SignalRouting_AlternativeVersion_Request();
        }

        private FapiRequest SignalRouting_4_1_Request()
        {
            var communication41 = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_4_1>();

            // The mute state decides which of the two commands is added before serialization.
            if (_muteState)
            {
                communication41.SendMuteReceiverCommand();
            }
            else
            {
                communication41.SendUnmuteReceiverCommand();
            }

            return communication41.SerializeFapiCommunicationRequest();
        }

        private FapiRequest SignalRouting_AlternativeVersion_Request()
        {
            var communication8 = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_8_0>();

            if (_muteState)
            {
                communication8.SendMuteReceiverCommand();
            }
            else
            {
                communication8.SendUnmuteReceiverCommand();
            }

            return communication8.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Must test the same condition as InitFapiRequest so that the viewer version matches
            // the request that was sent.
            if (_signalRoutingContractVersion.Equals(new Version(4, 1)))
            {
                return SignalRouting_4_1_Response();
            }

            return SignalRouting_AlternativeVersion_Response();
        }

        private object SignalRouting_AlternativeVersion_Response()
        {
            var fapiSettingsViewer8 = GetFapiSettingsViewer().SelectService<SettingViewer_8_0>();
            // Returns the error code of the command that matches _muteState. If no code is
            // present, the default value of its type is returned.
            return _muteState ? fapiSettingsViewer8.MuteReceiver.ErrorCode.GetValueOrDefault() : fapiSettingsViewer8.UnmuteReceiver.ErrorCode.GetValueOrDefault();
        }

        private object SignalRouting_4_1_Response()
        {
            var fapiSettingsViewer41 = GetFapiSettingsViewer().SelectService<SettingViewer_4_1>();
            return _muteState ? fapiSettingsViewer41.MuteReceiver.ErrorCode.GetValueOrDefault() : fapiSettingsViewer41.UnmuteReceiver.ErrorCode.GetValueOrDefault();
        }
    }
}
