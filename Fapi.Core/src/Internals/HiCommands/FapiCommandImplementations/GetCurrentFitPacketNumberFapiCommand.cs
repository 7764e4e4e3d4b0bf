/*
 * Reads the current fit packet number from the Datalogging service and stores it in a FitPacketDto
 * supplied by the caller. The contract version is looked up once, in the constructor.
 * InitFapiRequest and Deserialize both branch on that stored value, so the request and the
 * response reading always use the same typed contract. Versions 2.1, 5.0, 5.2 and 9.0 are matched
 * explicitly; every other version uses the 9.2 contract.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiService;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Datalogging = FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetCurrentFitPacketNumberFapiCommand : FapiHiCommandBase
    {
        private readonly FitPacketDto _fitPacketDto;
        /// <summary>
        /// Captured at construction time. A version change in FapiRepository after this point is
        /// not seen by either method.
        /// </summary>
        private readonly Version _contractVersion;

        public GetCurrentFitPacketNumberFapiCommand(FitPacketDto fitPacketDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;
            _contractVersion = FapiRepository.GetContractVersion(Datalogging.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Each branch returns as soon as it matches, so at most one getter is queued.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // The end of the fluent chain is cast back to FapiCommunication so that the whole
                // request, marked read-only, can be serialized.
                return ((FapiCommunication)CreateFapiCommunication().AsReadOnlySetting()
                                 .SelectService<Communication_2_1>()
                                 .GetFitPacketNumber())
                                 .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return ((FapiCommunication)CreateFapiCommunication().AsReadOnlySetting()
                                 .SelectService<Communication_5_0>()
                                 .GetFitPacketNumber())
                                 .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return ((FapiCommunication)CreateFapiCommunication().AsReadOnlySetting()
                                 .SelectService<Communication_5_2>()
                                 .GetFitPacketNumber())
                                 .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return ((FapiCommunication)CreateFapiCommunication().AsReadOnlySetting()
                                 .SelectService<Communication_9_0>()
                                 .GetFitPacketNumber())
                                 .SerializeFapiCommunicationRequest();
            }
            // Fallback for any version not matched above. It must stay paired with the 9.2 viewer
            // in Deserialize.
            return ((FapiCommunication)CreateFapiCommunication().AsReadOnlySetting()
                             .SelectService<Communication_9_2>()
                             .GetFitPacketNumber())
                             .SerializeFapiCommunicationRequest();
        }

        public override Object Deserialize()
        {
            // Follows the same branch order as InitFapiRequest, so each version is read with the
            // viewer that matches its request.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                var settingsViewer = GetFapiSettingsViewer();
                var result = settingsViewer.SelectService<SettingViewer_2_1>();
                // The fit packet number is cast to UInt32 into PackageNumber. The DTO passed to
                // the constructor is updated in place and returned.
                _fitPacketDto.PackageNumber = (UInt32) result.FitPacketNumber.Value;
                return _fitPacketDto;
            }
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                var settingsViewer = GetFapiSettingsViewer();
                var result = settingsViewer.SelectService<SettingViewer_5_0>();
                _fitPacketDto.PackageNumber = (UInt32)result.FitPacketNumber.Value;
                return _fitPacketDto;
            }
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                var settingsViewer = GetFapiSettingsViewer();
                var result = settingsViewer.SelectService<SettingViewer_5_2>();
                _fitPacketDto.PackageNumber = (UInt32)result.FitPacketNumber.Value;
                return _fitPacketDto;
            }
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                var settingsViewer = GetFapiSettingsViewer();
                var result = settingsViewer.SelectService<SettingViewer_9_0>();
                _fitPacketDto.PackageNumber = (UInt32)result.FitPacketNumber.Value;
                return _fitPacketDto;
            }
            {
                var settingsViewer = GetFapiSettingsViewer();
                var result = settingsViewer.SelectService<SettingViewer_9_2>();
                _fitPacketDto.PackageNumber = (UInt32)result.FitPacketNumber.Value;
                return _fitPacketDto;
            }
        }
    }
}
