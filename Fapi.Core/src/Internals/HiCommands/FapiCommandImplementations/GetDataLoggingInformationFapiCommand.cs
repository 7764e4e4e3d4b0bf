/*
 * Reads eight data-logging counters from the data-logging service and copies them onto a
 * DataLoggingDto supplied by the caller. The constructor looks up the service's contract version
 * once. InitFapiRequest and Deserialize both branch on that one value, so the request is built
 * with a Communication type and the answer is read with the SettingViewer type of the same
 * version. Versions 2.1, 5.0, 5.2 and 9.0 have their own branches, and any other version uses the
 * 9.2 types. Every branch asks for and reads the same eight items in the same order.
 */
using System;
using System.Collections.Generic;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// The request is marked AsReadOnlySetting, and Deserialize writes its results only into the
    /// DTO passed to the constructor.
    /// </summary>
    internal class GetDataLoggingInformationFapiCommand : FapiHiCommandBase
    {
        private readonly IList<FapiEntityDto> _dataLoggingOutputs;
        /// <summary>
        /// Supplied by the caller and filled in place. Deserialize returns this same instance
        /// rather than a new one, so any other reference to the DTO also sees the values.
        /// </summary>
        private readonly DataLoggingDto _dataLoggingDto;
        /// <summary>
        /// Captured once at construction, so both the request and the read branch on the same
        /// version for the whole life of the command.
        /// </summary>
        private readonly Version _contractVersion;

        /// <summary>
        /// The DTO is not checked for null here. A null one only fails later, in Deserialize, when
        /// its first property is assigned.
        /// </summary>
        public GetDataLoggingInformationFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            _dataLoggingOutputs = new List<FapiEntityDto>();
            // The lookup is keyed by the data-logging service id, so the branch taken depends on
            // the version of that service alone.
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }


        /// <summary>
        /// Builds one request that asks for all eight counters at once. Matching uses
        /// Version.Equals, which also compares build and revision. A contract reported as 5.2.0
        /// therefore does not equal new Version(5, 2), whose build is -1, and it is served by the
        /// 9.2 fallback.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingFbcActive()
                    .GetDataLoggingHpChanges()
                    .GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight()
                    .GetDataLoggingOverallTime()
                    .GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges()
                    .GetDataLoggingStreaming()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingFbcActive()
                    .GetDataLoggingHpChanges()
                    .GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight()
                    .GetDataLoggingOverallTime()
                    .GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges()
                    .GetDataLoggingStreaming()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingFbcActive()
                    .GetDataLoggingHpChanges()
                    .GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight()
                    .GetDataLoggingOverallTime()
                    .GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges()
                    .GetDataLoggingStreaming()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingFbcActive()
                    .GetDataLoggingHpChanges()
                    .GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight()
                    .GetDataLoggingOverallTime()
                    .GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges()
                    .GetDataLoggingStreaming()
                    .SerializeFapiCommunicationRequest();
            }
            // Fallback for every version not matched above, such as 9.2 itself or 6.0. A version
            // that needs other service types needs its own branch before this return.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_2>()
                .GetDataLoggingFbcActive()
                .GetDataLoggingHpChanges()
                .GetDataLoggingIntelliZoomLeft()
                .GetDataLoggingIntelliZoomRight()
                .GetDataLoggingOverallTime()
                .GetDataLoggingVcChanges()
                .GetDataLoggingScChanges()
                .GetDataLoggingStreaming()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Must choose the viewer of the same version that InitFapiRequest chose. The two methods
        /// stay in step only because they test the same field against the same versions in the same
        /// order.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                var output = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
                // Each value is cast to uint before it is stored. The eight assignments mirror the
                // eight Get calls in the matching request branch.
                _dataLoggingDto.FbcActive = (uint) output.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint) output.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint) output.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint) output.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint) output.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint) output.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint) output.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint) output.DataLoggingStreaming.Value;
                // Returning here keeps the later branches, including the 9.2 fallback, from
                // overwriting the DTO.
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                var output = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
                _dataLoggingDto.FbcActive = (uint) output.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint) output.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint) output.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint) output.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint) output.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint) output.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint) output.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint) output.DataLoggingStreaming.Value;
                return _dataLoggingDto;

            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                var output = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
                _dataLoggingDto.FbcActive = (uint) output.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint) output.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint) output.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint) output.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint) output.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint) output.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint) output.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint) output.DataLoggingStreaming.Value;
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                var output = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
                _dataLoggingDto.FbcActive = (uint) output.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint) output.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint) output.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint) output.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint) output.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint) output.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint) output.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint) output.DataLoggingStreaming.Value;
                return _dataLoggingDto;
            }
            // Same fallback as in InitFapiRequest: any version not matched above is read as 9.2. A
            // version added to one method's list must also be added to the other's.
            var outputV9 = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>();
            _dataLoggingDto.FbcActive = (uint) outputV9.DataLoggingFbcActive.Value;
            _dataLoggingDto.HpChanges = (uint) outputV9.DataLoggingHpChanges.Value;
            _dataLoggingDto.IntelliZoomLeft = (uint) outputV9.DataLoggingIntelliZoomLeft.Value;
            _dataLoggingDto.IntelliZoomRight = (uint) outputV9.DataLoggingIntelliZoomRight.Value;
            _dataLoggingDto.OverallTime = (uint) outputV9.DataLoggingOverallTime.Value;
            _dataLoggingDto.VcChanges = (uint) outputV9.DataLoggingVcChanges.Value;
            _dataLoggingDto.ScChanges = (uint) outputV9.DataLoggingScChanges.Value;
            _dataLoggingDto.Streaming = (uint) outputV9.DataLoggingStreaming.Value;
            return _dataLoggingDto;
        }
    }
}
