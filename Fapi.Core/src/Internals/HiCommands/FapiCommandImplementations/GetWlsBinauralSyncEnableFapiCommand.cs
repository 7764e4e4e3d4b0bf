/*
 * Reads whether the WlsBinauralSyncEnable setting is on, using the Wireless contract version that
 * FapiRepository reports when the command is built. InitFapiRequest sends a read-only request
 * through the Communication type for 2.6 or 2.7, and through 5.1 for any other version.
 * Deserialize reads the setting back through the SettingViewer of the same version and returns it
 * as a bool.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetWlsBinauralSyncEnableFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Fetched once; both methods branch on it, so the request and the read use the same
        /// contract.
        /// </summary>
        private readonly Version _wirelessContractVersion;

        public GetWlsBinauralSyncEnableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _wirelessContractVersion = FapiRepository.GetContractVersion(ProductFapiService.Wireless.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Only 2.6 and 2.7 have their own branches here; 2.8, 5.1, 5.2 and any other version
            // all use the 5.1 contract.
            if( _wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_6>()
                .GetWlsBinauralSyncEnable()
                .SerializeFapiCommunicationRequest();
            }

            if(_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_7>()
                .GetWlsBinauralSyncEnable()
                .SerializeFapiCommunicationRequest();
            }
            
            // Fallback for every version other than 2.6 and 2.7.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_5_1>()
                .GetWlsBinauralSyncEnable()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Branches in the same order as InitFapiRequest, so the viewer matches the contract the
        /// request was built for; adding a version to only one method would pair a request and a
        /// viewer of different contracts.
        /// </summary>
        public override object Deserialize()
        {
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_6>()
                .WlsBinauralSyncEnable.Value.ToBool();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_7>()
                .WlsBinauralSyncEnable.Value.ToBool();
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_5_1>()
                .WlsBinauralSyncEnable.Value.ToBool();
        }
    }
}
