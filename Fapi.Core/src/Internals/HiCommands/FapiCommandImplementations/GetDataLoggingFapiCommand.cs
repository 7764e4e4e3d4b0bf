/*
 * Reads the full set of data-logging values from a device service and copies them into a
 * DataLoggingDto supplied by the caller. The constructor looks up the service's contract version
 * once. InitFapiRequest and Deserialize both branch on that stored version, so the Communication
 * type that builds the request and the SettingViewer type that reads the results come from the
 * same contract. Versions 2.1, 5.0, 5.2 and 9.0 each have their own branch, and every other
 * version goes to the 9.2 types. The DTO passed in is filled in place and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedParameterCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using static FapiAccessLayer.ProductFapiService.Datalogging;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Provides FAPI GetDataLiggingHi-Command
    /// </summary>
    internal class GetDataLoggingFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Deserialize writes every data-logging property into this object and returns it, so the
        /// values land on the instance the caller passed to the constructor.
        /// </summary>
        private readonly DataLoggingDto _dataLoggingDto;
        /// <summary>
        /// Fixed at construction. It is compared with Version.Equals, which matches only when
        /// major, minor, build and revision are all equal. For example, 9.0.1 does not equal new
        /// Version(9, 0), so it would take the 9.2 path.
        /// </summary>
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataLoggingFapiCommand" /> class.
        /// </summary>
        /// <param name="dataLoggingDto">The <see cref="DataLoggingDto"/>.</param> 
        /// <param name="unknownStepCallback">The <see cref="IUnknownStepCallback"/>.</param> 
        public GetDataLoggingFapiCommand(DataLoggingDto dataLoggingDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _dataLoggingDto = dataLoggingDto;
            // Both InitFapiRequest and Deserialize read this one stored value, so they always pick
            // the same version branch.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <inheritdoc />
        protected override FapiRequest InitFapiRequest()
        {
            // Each branch builds the same read-only request of twelve data-logging getters and
            // differs only in the Communication type. The getters are kept in step with the
            // properties that Deserialize reads for the same version.
            if (_contractVersion.Equals(new Version(2, 1)))
            {

                // The chain selects the 2.1 service and adds one getter per value. It ends with
                // SerializeFapiCommunicationRequest, which yields the FapiRequest this method
                // returns.
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetDataLoggingFbcActive().GetDataLoggingHpChanges().GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight().GetDataLoggingOverallTime().GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges().GetDataLoggingStreaming().GetDataLoggingFbcFrequencyLocation()
                    .GetDataLoggingIntelliZoomStep().GetDataLoggingLevel().GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            // Version 5.0 uses Communication_5_0 with the same getter chain as 2.1.
            if (_contractVersion.Equals(new Version(5, 0)))
            {

                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_0>()
                    .GetDataLoggingFbcActive().GetDataLoggingHpChanges().GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight().GetDataLoggingOverallTime().GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges().GetDataLoggingStreaming().GetDataLoggingFbcFrequencyLocation()
                    .GetDataLoggingIntelliZoomStep().GetDataLoggingLevel().GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            // Version 5.2 uses Communication_5_2 with the same getter chain.
            if (_contractVersion.Equals(new Version(5, 2)))
            {

                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_2>()
                    .GetDataLoggingFbcActive().GetDataLoggingHpChanges().GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight().GetDataLoggingOverallTime().GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges().GetDataLoggingStreaming().GetDataLoggingFbcFrequencyLocation()
                    .GetDataLoggingIntelliZoomStep().GetDataLoggingLevel().GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            // Version 9.0 uses Communication_9_0 with the same getter chain.
            if (_contractVersion.Equals(new Version(9, 0)))
            {

                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_9_0>()
                    .GetDataLoggingFbcActive().GetDataLoggingHpChanges().GetDataLoggingIntelliZoomLeft()
                    .GetDataLoggingIntelliZoomRight().GetDataLoggingOverallTime().GetDataLoggingVcChanges()
                    .GetDataLoggingScChanges().GetDataLoggingStreaming().GetDataLoggingFbcFrequencyLocation()
                    .GetDataLoggingIntelliZoomStep().GetDataLoggingLevel().GetDataLoggingTime()
                    .SerializeFapiCommunicationRequest();
            }

            // Fallback. Any version not matched above is built against Communication_9_2, whether
            // it is 9.2, an unlisted number, or a listed number with extra build or revision
            // parts.
            return CreateFapiCommunication()
                .AsReadOnlySetting().SelectService<Communication_9_2>()
                .GetDataLoggingFbcActive().GetDataLoggingHpChanges().GetDataLoggingIntelliZoomLeft()
                .GetDataLoggingIntelliZoomRight().GetDataLoggingOverallTime().GetDataLoggingVcChanges()
                .GetDataLoggingScChanges().GetDataLoggingStreaming().GetDataLoggingFbcFrequencyLocation()
                .GetDataLoggingIntelliZoomStep().GetDataLoggingLevel().GetDataLoggingTime()
                .SerializeFapiCommunicationRequest();
        }

        /// <inheritdoc />
        public override object Deserialize()
        {
            // Uses the same version test as InitFapiRequest, so the SettingViewer type read here
            // matches the Communication type the request was built with.
            if (_contractVersion.Equals(new Version(2, 1)))
            {

                // This local viewer serves the eight scalar values and the IntelliZoomStep
                // elements. The three list values below each call GetFapiSettingsViewer again.
                var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
                // Each scalar comes from the setting's Value and is stored on the DTO as uint.
                _dataLoggingDto.FbcActive = (uint)settingsViewer.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint)settingsViewer.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint)settingsViewer.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint)settingsViewer.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint)settingsViewer.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint)settingsViewer.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint)settingsViewer.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint)settingsViewer.DataLoggingStreaming.Value;
                // The list-shaped values FbcFrequencyLocation, Level and Time come from
                // GetRawElements and are copied into new lists with ToList, replacing whatever
                // lists the DTO held.
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingFbcFrequencyLocation.GetRawElements().ToList();
                // IntelliZoomStep elements are keyed by their position, not by anything stored in
                // the element itself.
                var intelliZoomStepList = settingsViewer.DataLoggingIntelliZoomStep.GetElements();
                var dataLoggingIntelliZoomSteps = new Dictionary<IntelliZoom, uint>();
                // The indices are distinct, so Dictionary.Add never meets a duplicate key, and an
                // empty element list gives an empty dictionary. For example, elements [4, 7, 2]
                // become {(IntelliZoom)0: 4, (IntelliZoom)1: 7, (IntelliZoom)2: 2}. Casting an int
                // to IntelliZoom does not check that the index names a defined member.
                for (var intelliZoom = 0; intelliZoom < intelliZoomStepList.Count; intelliZoom++)
                {
                    // ElementAt reads the element at this index, and it is cast to uint as the
                    // value.
                    dataLoggingIntelliZoomSteps.Add((IntelliZoom)intelliZoom,
                        (uint)intelliZoomStepList.ElementAt(intelliZoom));
                }
                // The DTO's IntelliZoomSteps is replaced by the newly built dictionary rather than
                // merged with it.
                _dataLoggingDto.IntelliZoomSteps = dataLoggingIntelliZoomSteps;
                // Level and Time are copied the same way as FbcFrequencyLocation, keeping the
                // element order that GetRawElements returns.
                _dataLoggingDto.Level = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingLevel.GetRawElements().ToList();
                _dataLoggingDto.Time = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingTime.GetRawElements().ToList();

                // Returns the same DTO instance the constructor received, now filled in for
                // contract 2.1.
                return _dataLoggingDto;
            }

            // Uses the same field mapping as the 2.1 branch, read through SettingViewer_5_0.
            if (_contractVersion.Equals(new Version(5, 0)))
            {

                // The viewer type must match Communication_5_0, which InitFapiRequest chose for
                // this version.
                var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
                _dataLoggingDto.FbcActive = (uint)settingsViewer.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint)settingsViewer.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint)settingsViewer.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint)settingsViewer.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint)settingsViewer.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint)settingsViewer.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint)settingsViewer.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint)settingsViewer.DataLoggingStreaming.Value;
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingFbcFrequencyLocation.GetRawElements().ToList();
                var intelliZoomStepList = settingsViewer.DataLoggingIntelliZoomStep.GetElements();
                var dataLoggingIntelliZoomSteps = new Dictionary<IntelliZoom, uint>();
                // Keys by position as in the 2.1 branch: index n becomes (IntelliZoom)n.
                for (var intelliZoom = 0; intelliZoom < intelliZoomStepList.Count; intelliZoom++)
                {
                    dataLoggingIntelliZoomSteps.Add((IntelliZoom)intelliZoom,
                        (uint)intelliZoomStepList.ElementAt(intelliZoom));
                }
                _dataLoggingDto.IntelliZoomSteps = dataLoggingIntelliZoomSteps;
                _dataLoggingDto.Level = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingLevel.GetRawElements().ToList();
                _dataLoggingDto.Time = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingTime.GetRawElements().ToList();

                return _dataLoggingDto;
            }

            // Uses the same field mapping, read through SettingViewer_5_2.
            if (_contractVersion.Equals(new Version(5, 2)))
            {

                var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
                _dataLoggingDto.FbcActive = (uint)settingsViewer.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint)settingsViewer.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint)settingsViewer.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint)settingsViewer.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint)settingsViewer.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint)settingsViewer.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint)settingsViewer.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint)settingsViewer.DataLoggingStreaming.Value;
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingFbcFrequencyLocation.GetRawElements().ToList();
                var intelliZoomStepList = settingsViewer.DataLoggingIntelliZoomStep.GetElements();
                var dataLoggingIntelliZoomSteps = new Dictionary<IntelliZoom, uint>();
                // Keys by position as in the other branches.
                for (var intelliZoom = 0; intelliZoom < intelliZoomStepList.Count; intelliZoom++)
                {
                    dataLoggingIntelliZoomSteps.Add((IntelliZoom)intelliZoom,
                        (uint)intelliZoomStepList.ElementAt(intelliZoom));
                }
                _dataLoggingDto.IntelliZoomSteps = dataLoggingIntelliZoomSteps;
                _dataLoggingDto.Level = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingLevel.GetRawElements().ToList();
                _dataLoggingDto.Time = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingTime.GetRawElements().ToList();

                return _dataLoggingDto;
            }

            // Uses the same field mapping, read through SettingViewer_9_0.
            if (_contractVersion.Equals(new Version(9, 0)))
            {

                var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
                _dataLoggingDto.FbcActive = (uint)settingsViewer.DataLoggingFbcActive.Value;
                _dataLoggingDto.HpChanges = (uint)settingsViewer.DataLoggingHpChanges.Value;
                _dataLoggingDto.IntelliZoomLeft = (uint)settingsViewer.DataLoggingIntelliZoomLeft.Value;
                _dataLoggingDto.IntelliZoomRight = (uint)settingsViewer.DataLoggingIntelliZoomRight.Value;
                _dataLoggingDto.OverallTime = (uint)settingsViewer.DataLoggingOverallTime.Value;
                _dataLoggingDto.VcChanges = (uint)settingsViewer.DataLoggingVcChanges.Value;
                _dataLoggingDto.ScChanges = (uint)settingsViewer.DataLoggingScChanges.Value;
                _dataLoggingDto.Streaming = (uint)settingsViewer.DataLoggingStreaming.Value;
                _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingFbcFrequencyLocation.GetRawElements().ToList();
                var intelliZoomStepList = settingsViewer.DataLoggingIntelliZoomStep.GetElements();
                var dataLoggingIntelliZoomSteps = new Dictionary<IntelliZoom, uint>();
                // Keys by position as in the other branches.
                for (var intelliZoom = 0; intelliZoom < intelliZoomStepList.Count; intelliZoom++)
                {
                    dataLoggingIntelliZoomSteps.Add((IntelliZoom)intelliZoom,
                        (uint)intelliZoomStepList.ElementAt(intelliZoom));
                }
                _dataLoggingDto.IntelliZoomSteps = dataLoggingIntelliZoomSteps;
                _dataLoggingDto.Level = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingLevel.GetRawElements().ToList();
                _dataLoggingDto.Time = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingTime.GetRawElements().ToList();
                return _dataLoggingDto;
            }

            // Fallback for every version not matched above. It reads through SettingViewer_9_2 to
            // match the final return in InitFapiRequest.
            var viewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>();
            _dataLoggingDto.FbcActive = (uint)viewer.DataLoggingFbcActive.Value;
            _dataLoggingDto.HpChanges = (uint)viewer.DataLoggingHpChanges.Value;
            _dataLoggingDto.IntelliZoomLeft = (uint)viewer.DataLoggingIntelliZoomLeft.Value;
            _dataLoggingDto.IntelliZoomRight = (uint)viewer.DataLoggingIntelliZoomRight.Value;
            _dataLoggingDto.OverallTime = (uint)viewer.DataLoggingOverallTime.Value;
            _dataLoggingDto.VcChanges = (uint)viewer.DataLoggingVcChanges.Value;
            _dataLoggingDto.ScChanges = (uint)viewer.DataLoggingScChanges.Value;
            _dataLoggingDto.Streaming = (uint)viewer.DataLoggingStreaming.Value;
            _dataLoggingDto.FbcFrequencyLocation = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>().DataLoggingFbcFrequencyLocation.GetRawElements().ToList();
            // Uses the same position-to-IntelliZoom keying as the other branches.
            var intelliZoomStepListVersionOmega = viewer.DataLoggingIntelliZoomStep.GetElements();
            var dataLoggingIntelliZoomStepsVersionOmega = new Dictionary<IntelliZoom, uint>();
            for (var intelliZoom = 0; intelliZoom < intelliZoomStepListVersionOmega.Count; intelliZoom++)
            {
                dataLoggingIntelliZoomStepsVersionOmega.Add((IntelliZoom)intelliZoom,
                    (uint)intelliZoomStepListVersionOmega.ElementAt(intelliZoom));
            }
            // The freshly built dictionary replaces the DTO's previous IntelliZoomSteps.
            _dataLoggingDto.IntelliZoomSteps = dataLoggingIntelliZoomStepsVersionOmega;
            _dataLoggingDto.Level = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>().DataLoggingLevel.GetRawElements().ToList();
            _dataLoggingDto.Time = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>().DataLoggingTime.GetRawElements().ToList();

            // Returns the caller's DTO with every data-logging property overwritten.
            return _dataLoggingDto;
        }
    }
}
