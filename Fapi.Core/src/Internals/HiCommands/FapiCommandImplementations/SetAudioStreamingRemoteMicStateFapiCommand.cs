/*
 * Turns audio streaming from a remote microphone on or off through the AuxMode contract and
 * returns the command's error code. The contract version is read in the constructor. Only 3.0 gets
 * the 3.0 types; any other version is sent and read through 4.0.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetAudioStreamingRemoteMicStateFapiCommand : FapiHiCommandBase
    {
        private readonly bool _remoteMicState;
        private readonly Version _auxModeContractVersion;

        public SetAudioStreamingRemoteMicStateFapiCommand(bool remoteMicState, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _remoteMicState = remoteMicState;
            _auxModeContractVersion = FapiRepository.GetContractVersion(ProductFapiService.AuxMode.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // The test is negated, so anything but 3.0 takes the 4.0 path first. (OnOffStep)
            // converts the bool through a conversion that OnOffStep defines, since C# has no
            // built-in cast from bool.
            if(!_auxModeContractVersion.Equals(new Version(3, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.AuxMode.Communication_4_0>()
                .SendAudioStreamingRemoteMicEnableCommand((OnOffStep)_remoteMicState)
                .SerializeFapiCommunicationRequest();
            }

            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.AuxMode.Communication_3_0>()
                .SendAudioStreamingRemoteMicEnableCommand((OnOffStep)_remoteMicState)
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// ?? binds tighter than ?:, so each branch turns its own null error code into 0.
        /// </summary>
        public override object Deserialize() =>
            _auxModeContractVersion.Equals(new Version(3, 0))
            ? GetFapiSettingsViewer()
                .SelectService<ProductFapiService.AuxMode.SettingViewer_3_0>()
                .AudioStreamingRemoteMicEnable.ErrorCode ?? 0
            : GetFapiSettingsViewer()
                .SelectService<ProductFapiService.AuxMode.SettingViewer_4_0>()
                .AudioStreamingRemoteMicEnable.ErrorCode ?? 0;
    }
}
