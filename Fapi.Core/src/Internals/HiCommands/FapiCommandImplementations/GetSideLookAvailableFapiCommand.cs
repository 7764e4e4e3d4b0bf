/*
 * Reports whether side look is available by reading one mic mode setting. The mic mode contract
 * version is cached in the constructor: an exact 3.0 uses the 3.0 contract and any other version
 * the 6.0 contract. Deserialize repeats the same test, so the reply is read the way it was
 * requested.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.MicMode;
using static FapiAccessLayer.ProductFapiService.MicMode;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetSideLookAvailableFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Attributes
        private readonly Version _micModeContractVersion;

        #endregion

        #region Constructor
        public GetSideLookAvailableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _micModeContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            if (_micModeContractVersion.Equals(new Version("3.0")))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_0>()
                    .GetSlkNotAvailable().SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_6_0>()
                    .GetSlkNotAvailable().SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_micModeContractVersion.Equals(new Version("3.0")))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_0>();
                // Although the setting is named as a not-available flag, the result is true when
                // its step equals Feature_available, so true means side look can be used.
                return settingViewer.SlkNotAvailable.Value == SlkNotAvailableStep_3_0.Feature_available;
            }
            else
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_6_0>();
                return settingViewer.SlkNotAvailable.Value == SlkNotAvailableStep_6_0.Feature_available;
            }
        }
    }
}
