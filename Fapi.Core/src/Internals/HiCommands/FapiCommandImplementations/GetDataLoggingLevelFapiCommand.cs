/*
 * Reads the Level array of the Datalogging service from the device into a DataLoggingDto supplied
 * by the caller. The constructor stores the DTO and looks up the Datalogging contract version
 * once. InitFapiRequest uses that version to pick which Communication service builds a read-only
 * GetDataLoggingLevel request. Deserialize uses the same version to pick the matching
 * SettingViewer for the reply. Both methods test versions in the same order, so one contract
 * version always selects the same pair of types, and the DTO is changed in place and returned.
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
    /// Reads the sound-level histogram into the caller's DTO Level list.
    /// </summary>
    internal class GetDataLoggingLevelFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Held by reference from the caller; Deserialize overwrites only its Level property and
        /// hands back this same instance, so values the caller set elsewhere on the DTO remain.
        /// </summary>
        private readonly DataLoggingDto _dataLoggingDto;
        /// <summary>
        /// Not readonly, unlike the sibling commands, though it is only assigned in the
        /// constructor.
        /// </summary>
        private Version _contractVersion;

        public GetDataLoggingLevelFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            // Both methods compare against this stored value rather than querying again, so a
            // device reporting 5.2 sends the 5.2 request and reads through the 5.2 viewer.
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }
        

        /// <summary>
        /// Unmatched contract versions fall through to the 9.2 request, as in the other
        /// data-logging commands.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals compares major, minor, build and revision, and new Version(2, 1)
            // leaves build and revision at -1; a reported 2.1.0 therefore does not match here and
            // ends in the 9.2 fallback.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // Each branch builds the same read-only GetDataLoggingLevel request; only the
                // Communication type argument differs between branches.
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingLevel()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingLevel()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingLevel()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingLevel()
                    .SerializeFapiCommunicationRequest();
            }
            // Reached for 9.2 and for any version not tested above, for example 3.0 or 10.0.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_2>()
                .GetDataLoggingLevel()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Each branch replaces Level with a fresh list converted to uint; an empty device array
        /// yields an empty list.
        /// </summary>
        public override object Deserialize()
        {
            // Tests run in the same order as in InitFapiRequest; for contract 9.0 the 2.1, 5.0 and
            // 5.2 tests fail and the reply is read through SettingViewer_9_0.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // The uint cast truncates any fractional part, so 3.7 becomes 3; negative values
                // have no defined result.
                _dataLoggingDto.Level = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .DataLoggingLevel
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                // Each branch returns right after assigning, so only one viewer is read per call,
                // and the DTO goes back as object for the caller to cast.
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                _dataLoggingDto.Level = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .DataLoggingLevel
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                _dataLoggingDto.Level = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .DataLoggingLevel
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                _dataLoggingDto.Level = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .DataLoggingLevel
                    .GetElements()
                    .Select(x => (uint) x)
                    .ToList();
                return _dataLoggingDto;
            }
            // Pairs with the 9.2 request fallback; a version sent as 9.2 must be read here, or the
            // reply is read against a different viewer.
            _dataLoggingDto.Level = GetFapiSettingsViewer()
                .SelectService<SettingViewer_9_2>()
                .DataLoggingLevel
                .GetElements()
                .Select(x => (uint) x)
                .ToList();
            return _dataLoggingDto;
        }
    }
}
