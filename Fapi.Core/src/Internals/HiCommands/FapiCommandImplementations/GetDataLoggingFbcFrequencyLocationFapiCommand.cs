/*
 * Reads only the FBC frequency location list from a device service and stores it on a
 * DataLoggingDto supplied by the caller, leaving the DTO's other properties untouched. The
 * constructor fixes the contract version. InitFapiRequest builds a request with the single getter
 * for that version, and Deserialize reads the value through the matching SettingViewer type.
 * Versions 2.1, 5.0, 5.2 and 9.0 each have their own branch, and every other version uses the 9.2
 * types. Unlike the full data-logging command, this one builds the list from GetElements, casting
 * each element to uint.
 */
using System;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedParameterCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using static FapiAccessLayer.ProductFapiService.Datalogging;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Provides FAPI GetDataLiggingFbcFrequencyLocationHi-Command
    /// </summary>
    internal class GetDataLoggingFbcFrequencyLocationFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Deserialize sets only FbcFrequencyLocation on this object and returns it. Its other
        /// properties keep the values they already held.
        /// </summary>
        private readonly DataLoggingDto _dataLoggingDto;
        /// <summary>
        /// Fixed at construction and compared with exact Version equality. Only 2.1, 5.0, 5.2 and
        /// 9.0 without build or revision parts match their branches.
        /// </summary>
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataLoggingFbcFrequencyLocationFapiCommand" /> class.
        /// </summary>
        /// <param name="dataLoggingDto">The <see cref="DataLoggingDto"/>.</param> 
        /// <param name="unknownStepCallback">The <see cref="IUnknownStepCallback"/>.</param> 
        public GetDataLoggingFbcFrequencyLocationFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <inheritdoc />
        protected override FapiRequest InitFapiRequest()
        {
            // Each branch requests only FbcFrequencyLocation, so the serialized request carries a
            // single getter.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetDataLoggingFbcFrequencyLocation()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_0>()
                    .GetDataLoggingFbcFrequencyLocation()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_2>()
                    .GetDataLoggingFbcFrequencyLocation()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_9_0>()
                    .GetDataLoggingFbcFrequencyLocation()
                    .SerializeFapiCommunicationRequest();
            }

            // Any unmatched version is built against Communication_9_2.
            return CreateFapiCommunication()
                .AsReadOnlySetting().SelectService<Communication_9_2>()
                .GetDataLoggingFbcFrequencyLocation()
                .SerializeFapiCommunicationRequest();
        }

        /// <inheritdoc />
        public override object Deserialize()
        {
            // The branch choice mirrors InitFapiRequest, so the viewer type matches the service
            // the request targeted.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // Each element is cast to uint and collected into a new list that replaces the
                // DTO's previous list. An empty element set gives an empty list.
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingFbcFrequencyLocation.GetElements().Select(x => (uint)x).ToList();

                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingFbcFrequencyLocation.GetElements().Select(x => (uint)x).ToList();

                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingFbcFrequencyLocation.GetElements().Select(x => (uint)x).ToList();

                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingFbcFrequencyLocation.GetElements().Select(x => (uint)x).ToList();

                return _dataLoggingDto;
            }

            // Fallback read through SettingViewer_9_2 for every version not matched above.
            _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>().DataLoggingFbcFrequencyLocation.GetElements().Select(x => (uint)x).ToList();

            // Returns the caller's DTO with only FbcFrequencyLocation changed.
            return _dataLoggingDto;
        }
    }
}
