/*
 * Reads whether the TinnitusVcBinauralSynchronization setting is on, using the Wireless contract
 * version that FapiRepository holds when the command is built. The constructor fetches that
 * version once. InitFapiRequest then builds a read-only request through the matching Communication
 * type. Deserialize reads the same setting through the matching SettingViewer type and turns it
 * into a bool. Both methods test the same stored version against the same list in the same order,
 * so the request and the read always use one contract.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinVcSynchronizationStateFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Fixed at construction and shared by both methods; Version is immutable, so later changes
        /// in the repository do not affect this instance.
        /// </summary>
        private readonly Version _wirelessContractVersion;

        public GetTinVcSynchronizationStateFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _wirelessContractVersion = FapiRepository.GetContractVersion(ProductFapiService.Wireless.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Versions 2.6, 2.7, 2.8 and 5.1 each get their own Communication type; any other
            // version, for example 6.0, reaches the final branch.
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_6>()
                .GetTinnitusVcBinauralSynchronization()
                .SerializeFapiCommunicationRequest();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_7>()
                .GetTinnitusVcBinauralSynchronization()
                .SerializeFapiCommunicationRequest();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_8>()
                .GetTinnitusVcBinauralSynchronization()
                .SerializeFapiCommunicationRequest();
            }

            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_5_1>()
                .GetTinnitusVcBinauralSynchronization()
                .SerializeFapiCommunicationRequest();
            }

            // Fallback for 5.2 and for every version not listed above.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<ProductFapiService.Wireless.Communication_5_2>()
                .GetTinnitusVcBinauralSynchronization()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Keeps the same version list and order as InitFapiRequest, so the viewer type matches the
        /// Communication type the request was built with.
        /// </summary>
        public override object Deserialize()
        {
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                // ToBool converts the raw setting value; callers receive the bool boxed as object.
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_6>()
                .TinnitusVcBinauralSynchronization.Value.ToBool();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_7>()
                .TinnitusVcBinauralSynchronization.Value.ToBool();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_8>()
                .TinnitusVcBinauralSynchronization.Value.ToBool();
            }

            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_5_1>()
                .TinnitusVcBinauralSynchronization.Value.ToBool();
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_5_2>()
                .TinnitusVcBinauralSynchronization.Value.ToBool();
        }
    }
}
