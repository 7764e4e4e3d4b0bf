/*
 * Reads the Time array of the Datalogging service from the device into the caller's
 * DataLoggingDto. The contract version is fetched once in the constructor. InitFapiRequest turns
 * it into a read-only GetDataLoggingTime request on the matching Communication service, and
 * Deserialize reads the reply through the SettingViewer of that same version. Versions 2.1, 5.0,
 * 5.2 and 9.0 are matched exactly and every other version is handled as 9.2.
 */
using System;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the logged time records into the caller's DTO Time list.
    /// </summary>
    internal class GetDataLoggingTimeFapiCommand : FapiHiCommandBase
    {
        private readonly DataLoggingDto _dataLoggingDto;
        /// <summary>
        /// Readonly and set once, so the version cannot change between building the request and
        /// parsing its reply.
        /// </summary>
        private readonly Version _contractVersion;

        public GetDataLoggingTimeFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            // Only an exact match counts: a version reported as 5.2.0 or 5.1 equals none of the
            // tested values and is sent and read as 9.2.
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }
        /// <summary>
        /// Unmatched contract versions fall through to the 9.2 request.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // These tests must keep the same order and values as in Deserialize, since a mismatch
            // sends one contract and parses the reply as another.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }
            // For example, a reported 9.2 or 10.0 lands here and selects Communication_9_2.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_2>()
                .GetDataLoggingTime()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Version branches must mirror InitFapiRequest; each replaces Time with a new uint list.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // Element values are cast to uint, so any fractional part is truncated.
                _dataLoggingDto.Time = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .DataLoggingTime
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                // Returning inside the branch stops the later tests; without it the final fallback
                // would also run and overwrite Time with data read through the 9.2 viewer.
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                _dataLoggingDto.Time = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .DataLoggingTime
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                _dataLoggingDto.Time = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .DataLoggingTime
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                _dataLoggingDto.Time = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .DataLoggingTime
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }
            // The elements the device returns become the new list; the DTO's previous Time list is
            // replaced, not merged.
            _dataLoggingDto.Time = GetFapiSettingsViewer()
                .SelectService<SettingViewer_9_2>()
                .DataLoggingTime
                .GetElements()
                .Select(x => (uint) x)
                .ToList();
            // Returns the caller's DTO instance as object; only Time has changed.
            return _dataLoggingDto;
        }
    }
}
