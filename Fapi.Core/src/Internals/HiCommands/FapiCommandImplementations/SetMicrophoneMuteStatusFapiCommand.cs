/*
 * Sends a mute or unmute microphone command as a permanent setting through the signal-routing
 * service and returns the error code of whichever command was sent. The service contract version
 * is read once in the constructor. InitFapiRequest and Deserialize both branch on it, so the
 * request and the reply lookup use the same version. Version 4.1 uses the 4.1 communication and
 * viewer types, and every other version uses 8.0.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.SignalRouting;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetMicrophoneMuteStatusFapiCommand : FapiHiCommandBase
    {
        private readonly bool _muteState;
        private readonly Version _signalRoutingContractVersion;

        public SetMicrophoneMuteStatusFapiCommand(bool muteState, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _muteState = muteState;
            // Looks up the contract version of the statically imported signal-routing Service at
            // construction, so the version is fixed for the lifetime of this instance.
            _signalRoutingContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Version.Equals compares all four components, so only 4.1 with no build or revision
            // takes this branch. A version such as 4.1.0, or any other version, falls through to
            // 8.0.
            if (_signalRoutingContractVersion.Equals(new Version(4, 1)))
            {
                var communication41 = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_4_1>();

                if (_muteState)
                {
                    communication41.SendMuteMicrophoneCommand();
                }
                else
                {
                    communication41.SendUnmuteMicrophoneCommand();
                }

                return communication41.SerializeFapiCommunicationRequest();
            }

            var communicationAllOthers = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_8_0>();

            if (_muteState)
            {
                communicationAllOthers.SendMuteMicrophoneCommand();
            }
            else
            {
                communicationAllOthers.SendUnmuteMicrophoneCommand();
            }

            return communicationAllOthers.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_signalRoutingContractVersion.Equals(new Version(4, 1)))
            {
                var fapiSettingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_4_1>();
                // Reads the error code of the same command chosen in InitFapiRequest. If no code
                // is present, the default value of its type is returned.
                return _muteState ? fapiSettingsViewer.MuteMicrophone.ErrorCode.GetValueOrDefault() : fapiSettingsViewer.UnmuteMicrophone.ErrorCode.GetValueOrDefault();
            }

            var fapiSettingsViewerAllOthers = GetFapiSettingsViewer().SelectService<SettingViewer_8_0>();
            return _muteState ? fapiSettingsViewerAllOthers.MuteMicrophone.ErrorCode.GetValueOrDefault() : fapiSettingsViewerAllOthers.UnmuteMicrophone.ErrorCode.GetValueOrDefault();
        }
    }
}
