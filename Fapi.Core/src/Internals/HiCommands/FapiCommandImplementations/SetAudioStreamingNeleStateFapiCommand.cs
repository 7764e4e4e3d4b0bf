/*
 * Writes the NearEndListeningEnhancementUserDisable setting of the AuxMode contract from a bool
 * and returns the step ID read back. The AuxMode contract version is fetched once in the
 * constructor. Version 3.0 uses the 3.0 Communication and SettingViewer types, and every other
 * version uses the 4.0 ones.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetAudioStreamingNeleStateFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// True maps to the Enabled step and false to Disabled, taken from the step type of the
        /// contract in use.
        /// </summary>
        private readonly bool _neleState;
        private readonly Version _auxModeContractVersion;

        public SetAudioStreamingNeleStateFapiCommand(bool neleState, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _neleState = neleState;
            _auxModeContractVersion = FapiRepository.GetContractVersion(ProductFapiService.AuxMode.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Each contract has its own step type, so the 3.0 and 4.0 branches cannot share the
            // argument.
            if(_auxModeContractVersion.Equals(new Version(3, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.AuxMode.Communication_3_0>()
                .SetNearEndListeningEnhancementUserDisable(
                    _neleState ? ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_3_0.Enabled : ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_3_0.Disabled)
                .SerializeFapiCommunicationRequest();
            }

            // Used for 4.0 and for every version other than 3.0.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.AuxMode.Communication_4_0>()
                .SetNearEndListeningEnhancementUserDisable(
                    _neleState ? ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_4_0.Enabled : ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_4_0.Disabled)
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Unlike the commands that return an error code, this returns the ID of the setting's
        /// value as the SettingViewer of the same version holds it.
        /// </summary>
        public override object Deserialize()
        {
            if (_auxModeContractVersion.Equals(new Version(3, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.AuxMode.SettingViewer_3_0>()
                .NearEndListeningEnhancementUserDisable.Value.ID;
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.AuxMode.SettingViewer_4_0>()
                .NearEndListeningEnhancementUserDisable.Value.ID;
        }
    }
}
