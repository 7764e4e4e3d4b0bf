/*
 * Reads the list of IntelliZoom step values from the data-logging service and stores it on a
 * DataLoggingDto supplied by the caller, as a dictionary keyed by IntelliZoom. The contract
 * version is fetched once in the constructor. The request and the read both branch on it: 2.1,
 * 5.0, 5.2 and 9.0 are handled explicitly, and any other version uses the 9.2 types. The request
 * asks for a single list-valued item, and Deserialize turns its elements into dictionary entries
 * by their position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetDataLoggingIntelliZoomStepsFapiCommand : FapiHiCommandBase
    {
        private readonly DataLoggingDto _dataLoggingDto;
        private readonly Version _contractVersion;

        public GetDataLoggingIntelliZoomStepsFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }
        

        /// <summary>
        /// Versions are compared with Version.Equals, so only exact matches, build and revision
        /// included, take the explicit branches.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingIntelliZoomStep()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingIntelliZoomStep()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingIntelliZoomStep()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingIntelliZoomStep()
                    .SerializeFapiCommunicationRequest();
            }
            // Any version not matched above is requested through the 9.2 service.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_2>()
                .GetDataLoggingIntelliZoomStep()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Assigned in every branch of the if/else chain below, which the compiler requires
            // before the loop can read it.
            IReadOnlyList<double> dataLoggingIntelliZoomStep;
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                 dataLoggingIntelliZoomStep = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .DataLoggingIntelliZoomStep
                    .GetElements();
            }
            else if (_contractVersion.Equals(new Version(5, 0)))
            {
                 dataLoggingIntelliZoomStep = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .DataLoggingIntelliZoomStep
                    .GetElements();
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                 dataLoggingIntelliZoomStep = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .DataLoggingIntelliZoomStep
                    .GetElements();
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
            {
                 dataLoggingIntelliZoomStep = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .DataLoggingIntelliZoomStep
                    .GetElements();
            }
            else
            {
                 dataLoggingIntelliZoomStep = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_2>()
                    .DataLoggingIntelliZoomStep
                    .GetElements();
            }
            
            // A new dictionary replaces any earlier IntelliZoomSteps on the DTO rather than
            // merging into it. An empty element list yields an empty dictionary.
            var intelliZoomSteps = new Dictionary<IntelliZoom, uint>();
            for (var i = 0; i < dataLoggingIntelliZoomStep.Count; i++)
            {
                // The position becomes the key: element 0 maps to (IntelliZoom)0 and element 1 to
                // (IntelliZoom)1. The cast makes a key even where IntelliZoom has no named member
                // of that value. Add never meets a duplicate because every index is distinct. The
                // double is truncated toward zero, so 3.9 becomes 3.
                intelliZoomSteps.Add((IntelliZoom)i, (uint)dataLoggingIntelliZoomStep.ElementAt(i));
            }
            _dataLoggingDto.IntelliZoomSteps = intelliZoomSteps;
            
            // Returns the same DTO instance that was passed to the constructor.
            return _dataLoggingDto;
        }
    }
}
