/*
 * Reads the latest-fit-minute item of the data-logging service and returns its raw value as an
 * object. The contract version is read once in the constructor. Contract 2.1 has no branch for
 * this item, so both InitFapiRequest and Deserialize throw a FapiException for it. Versions 5.0,
 * 5.2 and 9.0 use their own service types, and any other version uses the 9.2 types.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetDataLoggingLatestFitMinuteFapiCommand : FapiHiCommandBase
    {
        private readonly Version _contractVersion;

        /// <summary>
        /// Takes no DTO; the result comes back only through the return value of Deserialize.
        /// </summary>
        public GetDataLoggingLatestFitMinuteFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Rejecting 2.1 here means no request is ever built for that version.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                throw new FapiException("GetDataLoggingLatestFitMinuteFapiCommand not available for Data Logging Service 2.1");
            }
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }
            // Any version not matched above, other than 2.1, is requested through the 9.2 service.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_2>()
                .GetDataLoggingLatestFitMinute()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Returns RawValue rather than Value, boxed as object, so a caller has to unbox it to the
        /// type of that property.
        /// </summary>
        public override object Deserialize()
        {
            // Repeats the 2.1 check so that Deserialize also refuses that version on its own.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                throw new FapiException("GetDataLoggingLatestFitMinuteFapiCommand not available for Data Logging Service 2.1");
            }
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .DataLoggingLatestFitMinute
                    .RawValue;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .DataLoggingLatestFitMinute
                    .RawValue;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .DataLoggingLatestFitMinute
                    .RawValue;
            }
            // The same 9.2 fallback as in InitFapiRequest, so the read matches the version the
            // request used.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_9_2>()
                .DataLoggingLatestFitMinute
                .RawValue;
        }
    }
}
