/*
 * Builds one read-only request covering eight device services and copies the values that come back
 * onto a configuration object supplied by the caller. InitFapiRequest queues getters for each
 * service on a single communication. For each service it picks the typed contract that matches the
 * version FapiRepository reports. Deserialize then reads the same services through the settings
 * viewer, writes fields onto _configFileDto and returns that same instance. For each service, the
 * request helper and the response helper must take the same version branch, because a viewer can
 * only read values that the paired request asked for.
 */
using System;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using AuxMode = FapiAccessLayer.ProductFapiService.AuxMode;
using GeneralHearingInstrumentDescription = FapiAccessLayer.ProductFapiService.GeneralHearingInstrumentDescription;
using Indicators = FapiAccessLayer.ProductFapiService.Indicators;
using IntelliZoom = FapiAccessLayer.ProductFapiService.IntelliZoom;
using PowerManagement = FapiAccessLayer.ProductFapiService.PowerManagement;
using ProgramHandling = FapiAccessLayer.ProductFapiService.ProgramHandling;
using UserConfigurableFeatures = FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using Wireless = FapiAccessLayer.ProductFapiService.Wireless;
using FapiAccessLayer.ProductFapiService;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using ManufacturerFittingType = FapiAccessLayer.ProductFapiConfiguration.GeneralHearingInstrumentDescription.FittingTypeStep_3_1;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Command that turns the device's configuration settings into the configuration object held in
    /// _configFileDto.
    /// </summary>
    internal class GetConfigurationFileFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Filled in place by the response helpers and handed back by Deserialize. For services
        /// whose contract version matches no branch, fields keep whatever value the caller set.
        /// This applies to IntelliZoom, AuxMode, ProgramHandling and
        /// GeneralHearingInstrumentDescription. The one exception is BatteryType, which is set
        /// explicitly.
        /// </summary>
        private readonly Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration _configFileDto;

        /// <summary>
        /// Only stores the object to fill; no request is built or read here. The callback is handed
        /// to the base command.
        /// </summary>
        public GetConfigurationFileFapiCommand(
            Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configFileDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _configFileDto = configFileDto;
        }

        /// <summary>
        /// Every getter is queued on one communication marked read-only, so a single serialized
        /// request covers all eight services. The helpers run in the same order that Deserialize
        /// later uses to read the results back.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            var communication = CreateFapiCommunication().AsReadOnlySetting();

            AssignGeneralHearingInstrumentDescriptionRequest(communication);
            AssignProgramHandlingRequest(communication);
            AssignPowerManagementRequest(communication);
            AssignWirelessRequest(communication);
            AssignIndicatorsRequest(communication);
            AssignAuxModeRequest(communication);
            AssignUserConfigurableFeaturesRequest(communication);
            AssignIntelliZoomRequest(communication);

            // Serializes everything queued above. A service whose helper matched no version
            // contributes nothing to the request.
            return communication.SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Each response helper asks FapiRepository for the contract version again instead of
        /// reusing the branch chosen in InitFapiRequest. Request and response therefore line up
        /// only if the repository reports the same version both times.
        /// </summary>
        public override Object Deserialize()
        {
            // One viewer is shared by all eight response helpers. Each helper selects only its own
            // service contract from it.
            var settingsViewer = GetFapiSettingsViewer();

            AssignGeneralHearingInstrumentDescriptionResponse(settingsViewer);
            AssignProgramHandlingResponse(settingsViewer);
            AssignPowerManagementResponse(settingsViewer);
            AssignWirelessResponse(settingsViewer);
            AssignIndicatorsResponse(settingsViewer);
            AssignAuxModeResponse(settingsViewer);
            AssignUserConfigurableFeaturesResponse(settingsViewer);
            AssignIntelliZoomResponse(settingsViewer);
            // The returned object is the one passed to the constructor, not a new one.
            return _configFileDto;
        }

        private void AssignIntelliZoomRequest(FapiCommunication fapiCommunication)
        {
            // Only contract version 1.0 is handled. For any other version nothing is requested,
            // and Deserialize leaves SideLookAvailable and IntelliLookAvailable as they were.
            if (FapiRepository.GetContractVersion(IntelliZoom.Service.Id).Equals(new Version(1, 0)))
            {
                fapiCommunication
                    .SelectService<IntelliZoom.Communication_1_0>()
                    .GetIntelliZoomEnable();
            }
        }

        private void AssignIntelliZoomResponse(FapiSettingViewer settingsViewer)
        {
            if (FapiRepository.GetContractVersion(IntelliZoom.Service.Id).Equals(new Version(1, 0)))
            {
                var settings = settingsViewer.SelectService<IntelliZoom.SettingViewer_1_0>();
                // The enable value is cast to BoolStep and converted to a plain bool.
                bool intelliZoomEnable = ((BoolStep)settings.IntelliZoomEnable.Value).ToBool();
                // The chained assignment gives both availability flags the single IntelliZoom
                // enable value. For example, a true step sets both flags to true.
                _configFileDto.SideLookAvailable = _configFileDto.IntelliLookAvailable = intelliZoomEnable;
            }
        }

        private void AssignUserConfigurableFeaturesRequest(FapiCommunication fapiCommunication)
        {
            var contractVersion = FapiRepository.GetContractVersion(UserConfigurableFeatures.Service.Id);
            // Versions 2.5 and 3.0 are matched explicitly. Every other version, older or newer,
            // falls through to the 3.2 contract.
            if (contractVersion.Equals(new Version(2, 5)))
            {
                fapiCommunication.SelectService<UserConfigurableFeatures.Communication_2_5>()
                                 .GetVcRange()
                                 .GetTinVcRange()
                                 .GetScRange();
            }
            else if (contractVersion.Equals(new Version(3, 0)))
            {
                fapiCommunication.SelectService<UserConfigurableFeatures.Communication_3_0>()
                                 .GetVcRange()
                                 .GetTinVcRange()
                                 .GetScRange();
            }
            else
            {
                // The fallback branch queues the same three range getters. This keeps the request
                // in step with the 3.2 viewer used in AssignUserConfigurableFeaturesResponse.
                fapiCommunication.SelectService<UserConfigurableFeatures.Communication_3_2>()
                                 .GetVcRange()
                                 .GetTinVcRange()
                                 .GetScRange();
            }

        }

        private void AssignUserConfigurableFeaturesResponse(FapiSettingViewer settingsViewer)
        {
            var contractVersion = FapiRepository.GetContractVersion(UserConfigurableFeatures.Service.Id);
            // Uses the same branching as the request helper, so a version that fell through to 3.2
            // there is read with the 3.2 viewer here.
            if (contractVersion.Equals(new Version(2, 5)))
            {
                var response = settingsViewer.SelectService<UserConfigurableFeatures.SettingViewer_2_5>();
                // The step ID of each range is copied as-is into the step-size fields, with no
                // mapping. A VcRange step with ID 2 gives VcStepSize 2.
                _configFileDto.VcStepSize = ((Step)response.VcRange.Value).ID;
                _configFileDto.TinnitusVcStepSize = ((Step)response.TinVcRange.Value).ID;
                _configFileDto.ScStepSize = ((Step)response.ScRange.Value).ID;
            }
            else if (contractVersion.Equals(new Version(3, 0)))
            {
                var response = settingsViewer.SelectService<UserConfigurableFeatures.SettingViewer_3_0>();
                _configFileDto.VcStepSize = ((Step)response.VcRange.Value).ID;
                _configFileDto.TinnitusVcStepSize = ((Step)response.TinVcRange.Value).ID;
                _configFileDto.ScStepSize = ((Step)response.ScRange.Value).ID;
            }
            else
            {
                var response = settingsViewer.SelectService<UserConfigurableFeatures.SettingViewer_3_2>();
                _configFileDto.VcStepSize = ((Step)response.VcRange.Value).ID;
                _configFileDto.TinnitusVcStepSize = ((Step)response.TinVcRange.Value).ID;
                _configFileDto.ScStepSize = ((Step)response.ScRange.Value).ID;
            }
        }

        private void AssignAuxModeRequest(FapiCommunication fapiCommunication)
        {
            var contractVersion = FapiRepository.GetContractVersion(AuxMode.Service.Id);
            // Versions 3.0 and 4.0 are tested with two separate if statements rather than else-if;
            // they cannot both match. Any other version requests nothing, so NeleAvailable and
            // HiCrosType keep their earlier values.
            if (contractVersion.Equals(new Version(3, 0)))
            {
                fapiCommunication
                    .SelectService<AuxMode.Communication_3_0>()
                    .GetNearEndListeningEnhancementAvailable()
                    .GetWlsCrosType()
                    .GetWlsCrosEn();
            }

            if (contractVersion.Equals(new Version(4, 0)))
            {
                fapiCommunication
                    .SelectService<AuxMode.Communication_4_0>()
                    .GetNearEndListeningEnhancementAvailable()
                    .GetWlsCrosType()
                    .GetWlsCrosEn();
            }

        }

        private void AssignAuxModeResponse(FapiSettingViewer settingsViewer)
        {
            // Mirrors the request helper: only 3.0 and 4.0 are read, and each reads through its
            // own viewer.
            var contractVersion = FapiRepository.GetContractVersion(AuxMode.Service.Id);
            if (contractVersion.Equals(new Version(3, 0)))
            {
                var response = settingsViewer.SelectService<AuxMode.SettingViewer_3_0>();
                _configFileDto.NeleAvailable = ((BoolStep)response.NearEndListeningEnhancementAvailable.Value).ToBool();
                // The CROS type step is only read when the CROS enable flag is true. Otherwise the
                // type is ignored and the result is forced to Disabled.
                if (((BoolStep)response.WlsCrosEn.Value).ToBool())
                {
                    // The CROS type step ID is shifted up by one before the enum cast. Step ID 0
                    // becomes (HiCrosType)1, and ID 2 becomes (HiCrosType)3.
                    _configFileDto.HiCrosType = (HiCrosType)(((Step)response.WlsCrosType.Value).ID + 1);
                }
                else
                {
                    _configFileDto.HiCrosType = HiCrosType.Disabled;
                }
            }
            if (contractVersion.Equals(new Version(4, 0)))
            {
                var response = settingsViewer.SelectService<AuxMode.SettingViewer_4_0>();
                _configFileDto.NeleAvailable = ((BoolStep)response.NearEndListeningEnhancementAvailable.Value).ToBool();
                if (((BoolStep)response.WlsCrosEn.Value).ToBool())
                {
                    // Same mapping as the 3.0 branch: step ID plus one, cast to HiCrosType.
                    _configFileDto.HiCrosType = (HiCrosType)(((Step)response.WlsCrosType.Value).ID + 1);
                }
                else
                {
                    _configFileDto.HiCrosType = HiCrosType.Disabled;
                }
            }
        }

        private void AssignIndicatorsRequest(FapiCommunication fapiCommunication)
        {
            var contractVersion = FapiRepository.GetContractVersion(Indicators.Service.Id);
            // Versions 2.1, 2.2 and 3.0 get their own contracts. Any other version uses the 3.1
            // contract.
            if (contractVersion.Equals(new Version(2, 1)))
            {
                fapiCommunication.SelectService<Indicators.Communication_2_1>()
                                 .GetIndicatorProgramChange()
                                 .GetIndicatorVolumeChange()
                                 .GetIndicatorVolumeControlPowerOnPosition()
                                 .GetIndicatorVolumeChangeLimit()
                                 .GetIndicatorLowBattery();
            }
            else if (contractVersion.Equals(new Version(2, 2)))
            {
                fapiCommunication.SelectService<Indicators.Communication_2_2>()
                                 .GetIndicatorProgramChange()
                                 .GetIndicatorVolumeChange()
                                 .GetIndicatorVolumeControlPowerOnPosition()
                                 .GetIndicatorVolumeChangeLimit()
                                 .GetIndicatorLowBattery();
            }
            else if (contractVersion.Equals(new Version(3, 0)))
            {
                fapiCommunication.SelectService<Indicators.Communication_3_0>()
                                 .GetIndicatorProgramChange()
                                 .GetIndicatorVolumeChange()
                                 .GetIndicatorVolumeControlPowerOnPosition()
                                 .GetIndicatorVolumeChangeLimit()
                                 .GetIndicatorLowBattery();
            }
            else
            {
                // The fallback queues the same five indicator getters that
                // AssignIndicatorsResponse reads from the 3.1 viewer.
                fapiCommunication.SelectService<Indicators.Communication_3_1>()
                                 .GetIndicatorProgramChange()
                                 .GetIndicatorVolumeChange()
                                 .GetIndicatorVolumeControlPowerOnPosition()
                                 .GetIndicatorVolumeChangeLimit()
                                 .GetIndicatorLowBattery();
            }
        }

        private void AssignIndicatorsResponse(FapiSettingViewer settingsViewer)
        {
            var contractVersion = FapiRepository.GetContractVersion(Indicators.Service.Id);
            // Branches on the same versions as AssignIndicatorsRequest so the matching viewer is
            // selected.
            if (contractVersion.Equals(new Version(2, 1)))
            {
                var response = settingsViewer.SelectService<Indicators.SettingViewer_2_1>();
                // Each of the five indicator values is cast to BoolStep and converted to bool. The
                // five enable flags are copied one-to-one, in the same way for every version
                // branch.
                _configFileDto.VcLimitIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChangeLimit.Value).ToBool();
                _configFileDto.VcChangeIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChange.Value).ToBool();
                _configFileDto.VcPowerOnPosIndicatorEnabled =
                    ((BoolStep)response.IndicatorVolumeControlPowerOnPosition.Value).ToBool();
                _configFileDto.HearingProgramChangeIndicatorEnabled = ((BoolStep)response.IndicatorProgramChange.Value).ToBool();
                _configFileDto.LowBatteryIndicatorEnabled = ((BoolStep)response.IndicatorLowBattery.Value).ToBool();
            }
            else if (contractVersion.Equals(new Version(2, 2)))
            {
                var response = settingsViewer.SelectService<Indicators.SettingViewer_2_2>();
                _configFileDto.VcLimitIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChangeLimit.Value).ToBool();
                _configFileDto.VcChangeIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChange.Value).ToBool();
                _configFileDto.VcPowerOnPosIndicatorEnabled =
                    ((BoolStep)response.IndicatorVolumeControlPowerOnPosition.Value).ToBool();
                _configFileDto.HearingProgramChangeIndicatorEnabled = ((BoolStep)response.IndicatorProgramChange.Value).ToBool();
                _configFileDto.LowBatteryIndicatorEnabled = ((BoolStep)response.IndicatorLowBattery.Value).ToBool();
            }
            else if (contractVersion.Equals(new Version(3, 0)))
            {
                var response = settingsViewer.SelectService<Indicators.SettingViewer_3_0>();
                _configFileDto.VcLimitIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChangeLimit.Value).ToBool();
                _configFileDto.VcChangeIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChange.Value).ToBool();
                _configFileDto.VcPowerOnPosIndicatorEnabled =
                    ((BoolStep)response.IndicatorVolumeControlPowerOnPosition.Value).ToBool();
                _configFileDto.HearingProgramChangeIndicatorEnabled = ((BoolStep)response.IndicatorProgramChange.Value).ToBool();
                _configFileDto.LowBatteryIndicatorEnabled = ((BoolStep)response.IndicatorLowBattery.Value).ToBool();
            }
            else
            {
                var response = settingsViewer.SelectService<Indicators.SettingViewer_3_1>();
                _configFileDto.VcLimitIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChangeLimit.Value).ToBool();
                _configFileDto.VcChangeIndicatorEnabled = ((BoolStep)response.IndicatorVolumeChange.Value).ToBool();
                _configFileDto.VcPowerOnPosIndicatorEnabled =
                    ((BoolStep)response.IndicatorVolumeControlPowerOnPosition.Value).ToBool();
                _configFileDto.HearingProgramChangeIndicatorEnabled = ((BoolStep)response.IndicatorProgramChange.Value).ToBool();
                _configFileDto.LowBatteryIndicatorEnabled = ((BoolStep)response.IndicatorLowBattery.Value).ToBool();
            }
        }

        private void AssignWirelessRequest(FapiCommunication fapiCommunication)
        {
            var contractVersion = FapiRepository.GetContractVersion(Wireless.Service.Id);
            // Versions 2.6 and 2.7 are matched explicitly. Every other version uses the 5.1
            // contract.
            if (contractVersion.Equals(new Version(2, 6)))
            {
                fapiCommunication
                    .SelectService<Wireless.Communication_2_6>()
                    .GetVcBinauralSynchronization()
                    .GetTinnitusVcBinauralSynchronization();
            }
            else if (contractVersion.Equals(new Version(2, 7)))
            {
                fapiCommunication
                    .SelectService<Wireless.Communication_2_7>()
                    .GetVcBinauralSynchronization()
                    .GetTinnitusVcBinauralSynchronization();
            }
            else
            {
                fapiCommunication
                    .SelectService<Wireless.Communication_5_1>()
                    .GetVcBinauralSynchronization()
                    .GetTinnitusVcBinauralSynchronization();
            }
        }

        private void AssignWirelessResponse(FapiSettingViewer settingsViewer)
        {
            // Follows the same three-way split as AssignWirelessRequest.
            var contractVersion = FapiRepository.GetContractVersion(Wireless.Service.Id);

            if (contractVersion.Equals(new Version(2, 6)))
            {
                var response = settingsViewer.SelectService<Wireless.SettingViewer_2_6>();
                // Decoupled is true only when binaural synchronization equals
                // OnOffLowercaseStep.Off. Any other step value sets it to false.
                _configFileDto.VolumeControlDecoupled = response.VcBinauralSynchronization.Value == OnOffLowercaseStep.Off;
                // The tinnitus volume control uses the same rule: decoupled only when its
                // synchronization step is Off.
                _configFileDto.TinnitusVolumeControlDecoupled = response.TinnitusVcBinauralSynchronization.Value ==
                                                                OnOffLowercaseStep.Off;
            }
            else if (contractVersion.Equals(new Version(2, 7)))
            {
                var response = settingsViewer.SelectService<Wireless.SettingViewer_2_7>();
                _configFileDto.VolumeControlDecoupled = response.VcBinauralSynchronization.Value == OnOffLowercaseStep.Off;
                _configFileDto.TinnitusVolumeControlDecoupled = response.TinnitusVcBinauralSynchronization.Value ==
                                                                OnOffLowercaseStep.Off;
            }
            else
            {
                var response = settingsViewer.SelectService<Wireless.SettingViewer_5_1>();
                _configFileDto.VolumeControlDecoupled = response.VcBinauralSynchronization.Value == OnOffLowercaseStep.Off;
                _configFileDto.TinnitusVolumeControlDecoupled = response.TinnitusVcBinauralSynchronization.Value ==
                                                                OnOffLowercaseStep.Off;
            }
        }

        private void AssignPowerManagementRequest(FapiCommunication fapiCommunication)
        {
            var contractVersion = FapiRepository.GetContractVersion(PowerManagement.Service.Id);
            // Only versions 4.1, 5.0 and 5.1 queue a battery-type getter. Other versions add
            // nothing to the request.
            if (contractVersion.Equals(new Version(4, 1)))
            {
                fapiCommunication
                    .SelectService<PowerManagement.Communication_4_1>()
                    .GetBatteryType();
            }
            else if (contractVersion.Equals(new Version(5, 0)))
            {
                fapiCommunication
                    .SelectService<PowerManagement.Communication_5_0>()
                    .GetBatteryType();
            }
            else if (contractVersion.Equals(new Version(5, 1)))
            {
                fapiCommunication
                    .SelectService<PowerManagement.Communication_5_1>()
                    .GetBatteryType();
            }
        }

        private void AssignPowerManagementResponse(FapiSettingViewer settingsViewer)
        {
            var contractVersion = FapiRepository.GetContractVersion(PowerManagement.Service.Id);
            if (contractVersion.Equals(new Version(4, 1)))
            {
                var response = settingsViewer.SelectService<PowerManagement.SettingViewer_4_1>();
                // The BatteryType step is converted by the ToBatteryType extension.
                _configFileDto.BatteryType = response.BatteryType.Value.ToBatteryType();
            }
            else if (contractVersion.Equals(new Version(5, 0)))
            {
                var response = settingsViewer.SelectService<PowerManagement.SettingViewer_5_0>();
                _configFileDto.BatteryType = response.BatteryType.Value.ToBatteryType();
            }
            else if (contractVersion.Equals(new Version(5, 1)))
            {
                var response = settingsViewer.SelectService<PowerManagement.SettingViewer_5_1>();
                _configFileDto.BatteryType = response.BatteryType.Value.ToBatteryType();
            }
            else
            {
                // For an unhandled version nothing was requested. BatteryType is therefore set to
                // Unknown rather than left at its previous value.
                _configFileDto.BatteryType = BatteryType.Unknown;
            }
        }

        private void AssignProgramHandlingRequest(FapiCommunication fapiCommunication)
        {
            // Only version 2.2 is handled. Other versions request nothing, and Programs is left
            // unchanged.
            if (FapiRepository.GetContractVersion(ProgramHandling.Service.Id).Equals(
                    new Version(2, 2)))
            {
                fapiCommunication.SelectService<ProgramHandling.Communication_2_2>()
                                 .GetNumberOfActivePrograms();
            }
        }

        private void AssignProgramHandlingResponse(FapiSettingViewer settingsViewer)
        {
            if (FapiRepository.GetContractVersion(ProgramHandling.Service.Id).Equals(
                    new Version(2, 2)))
            {
                var response = settingsViewer.SelectService<ProgramHandling.SettingViewer_2_2>();
                // The array length is the step ID plus one, so ID 3 gives four slots. This
                // replaces any existing Programs array, and its elements are left at their default
                // values.
                _configFileDto.Programs = new Program[((Step)response.NumberOfActivePrograms.Value).ID + 1];
            }
        }

        private void AssignGeneralHearingInstrumentDescriptionRequest(FapiCommunication fapiCommunication)
        {
            // Only version 3.1 is handled. Other versions leave BinauralFitted and DeviceType
            // unchanged.
            if (FapiRepository.GetContractVersion(GeneralHearingInstrumentDescription.Service.Id).Equals(
                    new Version(3, 1)))
            {
                fapiCommunication.SelectService<GeneralHearingInstrumentDescription.Communication_3_1>()
                                 .GetFittingType()
                                 .GetHiShellType();
            }
        }

        private void AssignGeneralHearingInstrumentDescriptionResponse(FapiSettingViewer settingsViewer)
        {
            if (FapiRepository.GetContractVersion(GeneralHearingInstrumentDescription.Service.Id).Equals(
                    new Version(3, 1)))
            {
                var response = settingsViewer.SelectService<GeneralHearingInstrumentDescription.SettingViewer_3_1>();
                // BinauralFitted is true only for the Binaural fitting type. Any other fitting
                // type sets it to false.
                _configFileDto.BinauralFitted = response.FittingType.Value == ManufacturerFittingType.Binaural;
                // The shell type step is mapped to a device type by the ToDeviceType extension.
                _configFileDto.DeviceType = response.HiShellType.Value.ToDeviceType();
            }
        }
    }
}
