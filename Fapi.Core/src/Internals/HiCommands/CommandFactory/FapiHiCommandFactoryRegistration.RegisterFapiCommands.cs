/*
 * Gathers the FAPI command mappings of this partial registration class into one list and hands
 * them to the shared command factory in a single batch. RegisterFapiCommands calls each
 * per-command helper of the class in turn. Each helper returns a HiCommandFactoryMapping typed on
 * FapiHiCommandBase, and the results are appended in call order. Only after the whole list is
 * built is it passed to _commandFactory.RegisterCommandFactoryMappings. That factory field is
 * state shared with the rest of the partial class. It must be non-null when this method runs, or
 * the final call throws after every helper has already run.
 */
using System.Collections.Generic;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Builds the complete mapping list and registers it with one factory call. Calling it a
        /// second time builds a new list and passes it to the factory again. How that turns out
        /// depends on how the factory treats mappings it has already received.
        /// </summary>
        public void RegisterFapiCommands()
        {
            // The list is local to this call, so nothing outside it sees a partly built set of
            // mappings. Because its element type is the FapiHiCommandBase mapping, every helper
            // result added below has to be a mapping of that type.
            var mappings = new List<HiCommandFactoryMapping<FapiHiCommandBase>>();
            // Each helper is called exactly once, and its return value is appended without a null
            // check. A helper that returned null would leave a null entry in the list passed to
            // the factory.
            mappings.Add(RegisterAcousticPairingMapping());
            mappings.Add(RegisterEnableSystemSoundsMapping());
            mappings.Add(RegisterIntelliZoomMapping());
            mappings.Add(RegisterCrossVolumeMapping());
            mappings.Add(RegisterLowBatteryIntervalMapping());
            mappings.Add(RegisterPlaySystemSoundsMapping());
            mappings.Add(RegisterProgramMapping());
            mappings.Add(RegisterRecMuteMapping());
            mappings.Add(RegisterMicMuteMapping());
            mappings.Add(RegisterRfOffMapping());
            mappings.Add(RegisterSlnfMapping());
            mappings.Add(RegisterSoundBalanceMapping());
            mappings.Add(RegisterTinnitusMapping());
            mappings.Add(RegisterNeleAudioStreamMapping());
            mappings.Add(RegisterTvBoxStreamMapping());
            mappings.Add(RegisterVolumeMapping());
            mappings.Add(RegisterPowerOnDelayMapping());
            mappings.Add(RegisterSystemSoundLoudnessMapping());
            mappings.Add(RegisterRfKeepAliveMapping());
            mappings.Add(RegisterFourBandEqualizerMapping());
            mappings.Add(RegisterPhoneClipRemoteMicMapping());
            // A mapping's list position follows only the order of these calls. Read and write
            // commands are interleaved rather than grouped. A new entry can therefore go anywhere
            // in the sequence, unless the factory itself depends on the order it receives.
            mappings.Add(RegisterGetVolumeMapping());
            mappings.Add(RegisterGetCrossVolumeMapping());
            mappings.Add(RegisterGetFapiProtocolVersionMapping());
            mappings.Add(RegisterGetFapiServicesMapping());
            mappings.Add(RegisterGetFirmwareVersionMapping());
            mappings.Add(RegisterGetFourBandEqualizerMapping());
            mappings.Add(RegisterGetIntelliZoomMapping());
            mappings.Add(RegisterGetLowBatteryIntervalMapping());
            mappings.Add(RegisterGetMicMuteMapping());
            mappings.Add(RegisterGetPowerOnDelayMapping());
            mappings.Add(RegisterGetProgramMapping());
            mappings.Add(RegisterGetRecMuteMapping());
            mappings.Add(RegisterGetSoftwareRevisionMapping());
            mappings.Add(RegisterGetRandomHearingInstrumentIdentifierMapping());
            mappings.Add(RegisterGetDataLoggingMapping());
            mappings.Add(RegisterGetDataLoggingInformationMapping());
            mappings.Add(RegisterGetDataLoggingFrequencyLocationMapping());
            mappings.Add(RegisterGetDataLoggingIntelliZoomStepsMapping());
            mappings.Add(RegisterGetDataLoggingLevelMapping());
            mappings.Add(RegisterGetDataLoggingTimeMapping());
            // Reset helpers are registered the same way as the getters and setters around them. No
            // mapping receives separate handling in this method.
            mappings.Add(RegisterResetStoredDataLoggingDataMapping());
            mappings.Add(RegisterGetSnapshotMapping());
            mappings.Add(RegisterGetFitPacketMapping());
            mappings.Add(RegisterGetFitPacketClassesMapping());
            mappings.Add(RegisterGetFitPacketHpMapping());
            mappings.Add(RegisterGetFitPacketLevelsMapping());
            mappings.Add(RegisterGetFitPacketMobilityClassMapping());
            mappings.Add(RegisterGetCurrentFitPacketNumberMapping());
            mappings.Add(RegisterGetFitPacketOwnVoiceMapping());
            mappings.Add(RegisterGetFitPacketWindActivityMapping());
            mappings.Add(RegisterGetLatestFitPacketPositionMapping());
            mappings.Add(RegisterSetCurrentFitPacketOffsetMapping());
            mappings.Add(RegisterGetFapiServiceCountMapping());
            mappings.Add(RegisterGetAcpEarHookMapping());
            mappings.Add(RegisterGetAcpEarMoldMapping());
            mappings.Add(RegisterGetAcpVentMapping());
            mappings.Add(RegisterGetAudiogramAcMapping());
            mappings.Add(RegisterGetAudiogramDataAvailableMapping());
            mappings.Add(RegisterGetReceiverTypePresetMapping());
            mappings.Add(RegisterGetBroadbandGainLimitMapping());
            mappings.Add(RegisterGetGainLimitOffsetsMapping());
            mappings.Add(RegisterGetPhysicalGainsMapping());
            mappings.Add(RegisterGetCbfsCr1OffsetMapping());
            mappings.Add(RegisterGetCbfsCr2OffsetMapping());
            mappings.Add(RegisterGetCbfsEnableMapping());
            mappings.Add(RegisterGetCbfsGainOffsetMapping());
            mappings.Add(RegisterSetCbfsCr1OffsetMapping());
            mappings.Add(RegisterSetCbfsCr2OffsetMapping());
            mappings.Add(RegisterSetCbfsEnableMapping());
            mappings.Add(RegisterSetCbfsGainOffsetMapping());
            mappings.Add(RegisterSetCbfsFreezeUnfreezeMapping());
            mappings.Add(RegisterGetDigitalAssistantAvailableMapping());
            mappings.Add(RegisterGetDigitalAssistantSettingsChangedMapping());
            mappings.Add(RegisterGetDigitalAssistantGuidMapping());
            mappings.Add(RegisterGetFourBandLevelMeterMapping());
            mappings.Add(RegisterGetExperienceLevelMapping());
            mappings.Add(RegisterGetBrandIdentifierMapping());
            mappings.Add(RegisterGetSystemOperationTimeMapping());
            mappings.Add(RegisterGetHiShellTypeMapping());
            mappings.Add(RegisterGetIsSuperPowerHiMapping());
            mappings.Add(RegisterGetMicModeMapping());
            mappings.Add(RegisterGetNaturalFocusAvailableMapping());
            mappings.Add(RegisterGetNaturalFocusStrengthPresetMapping());
            mappings.Add(RegisterSetNaturalFocusStrengthPresetMapping());
            mappings.Add(RegisterGetOvdApplicationEnableMapping());
            mappings.Add(RegisterGetOvdStrengthMapping());
            mappings.Add(RegisterSetOvdStrengthMapping());
            mappings.Add(RegisterGetOvdTrainingSuccessfulMapping());
            mappings.Add(RegisterSetDigitalAssistantSettingsChangedMapping());
            mappings.Add(RegisterGetCbfsIndividualPresetActiveMapping());
            mappings.Add(RegisterSetCbfsIndividualPresetActiveMapping());
            mappings.Add(RegisterGetNumberOfHearingProgramsMapping());
            mappings.Add(RegisterGetListeningSituationMapping());
            mappings.Add(RegisterGetTinnitusAvailabilityMapping());
            mappings.Add(RegisterGetWlsBinauralSyncEnableMapping());
            mappings.Add(RegisterGetVcSynchronizationStateMapping());
            mappings.Add(RegisterGetTinVcSynchronizationStateMapping());
            mappings.Add(RegisterSetMsbmDirectionMapping());
            mappings.Add(RegisterSetMsbmOffMapping());
            mappings.Add(RegisterGetMsbmDirectionMapping());
            mappings.Add(RegisterGetMsbmActiveMapping());
            mappings.Add(RegisterGetMsbmAllowedMapping());
            mappings.Add(RegisterGetIntelliZoomAvailabilityMapping());
            mappings.Add(RegisterGetSideLookAvailableMapping());
            mappings.Add(RegisterGetFittingFormulaMapping());
            mappings.Add(RegisterResetStoredFitPacketDataMapping());
            mappings.Add(RegisterFapiRulesetApplyAllMapping());
            mappings.Add(RegisterFapiRulesetVersionMapping());
            mappings.Add(RegisterGetConfigurationFileMapping());
            mappings.Add(RegisterGetProgramSpecificInformationMapping());
            mappings.Add(RegisterSetBabyBoomerEnableMapping());
            mappings.Add(RegisterGetBabyBoomerEnableMapping());
            mappings.Add(RegisterGetBabyBoomerAvailableMapping());
            mappings.Add(RegisterGetBabyBoomerAllowedMapping());
            mappings.Add(RegisterSetBabyBoomerAllowedMapping());
            // The GetAllFapiInputs and SetAllFapiInputs mappings are appended like any other
            // entry. Nothing here skips or replaces other mappings when these two are present, so
            // bulk and single-value commands are all handed to the factory together.
            mappings.Add(RegisterGetAllFapiInputsMapping());
            mappings.Add(RegisterSetAllFapiInputsMapping());
            mappings.Add(RegisterSetTinnitusEnableMapping());
            mappings.Add(RegisterSetTinnitusMicEnableMapping());
            mappings.Add(RegisterSetTinnitusChannelGainMapping());
            mappings.Add(RegisterSetTinnitusMasterGainMapping());
            mappings.Add(RegisterSetTinnitusNoisePresetMapping());
            mappings.Add(RegisterSetTinnitusOceanWaveEnableMapping());
            mappings.Add(RegisterSetTinnitusOceanWaveSyncMapping());
            mappings.Add(RegisterSetTinnitusOceanWaveSettingMapping());
            mappings.Add(RegisterGetTinnitusMicEnableMapping());
            mappings.Add(RegisterGetTinnitusChannelGainMapping());
            mappings.Add(RegisterGetTinnitusMasterGainMapping());
            mappings.Add(RegisterGetTinnitusNoisePresetMapping());
            mappings.Add(RegisterGetTinnitusOceanWaveEnableMapping());
            mappings.Add(RegisterGetTinnitusOceanWaveSyncMapping());
            mappings.Add(RegisterGetTinnitusOceanWaveSettingMapping());
            mappings.Add(RegisterEnableMaskModeMapping());
            mappings.Add(RegisterGetDataLoggingLatestFitMinuteMapping());
            mappings.Add(RegisterChannelGainInformationMapping());
            // Adding a command needs both its helper and a line in this sequence. A helper that is
            // never called here contributes nothing to the factory.
            mappings.Add(RegisterGetMaskModeSUpportedMapping());
            // The list reaches the factory only after every helper has returned. If any helper
            // throws, the exception leaves the method before this call, and none of the mappings
            // collected so far are registered by it. A successful run hands over the whole batch
            // at once, never a partial one.
            _commandFactory.RegisterCommandFactoryMappings(mappings);
        }
    }
}
