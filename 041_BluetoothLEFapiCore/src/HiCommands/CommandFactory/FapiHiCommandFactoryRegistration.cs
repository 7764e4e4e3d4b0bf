using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using BluetoothLE.Fapi.Core.ParStore;
using System.Collections.Generic;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    /// <summary>
    /// Class to register mappings between the HiCommands and FapiCommands.
    /// </summary>
    public partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// This is set only in the constructor and never checked for null. A null value goes
        /// unnoticed until a resolve function hands it to a device command.
        /// </summary>
        private readonly IParStoreAccess _parStoreAccess;
        /// <summary>
        /// This is set only in the constructor. It is used only once, at the end of
        /// RegisterFapiCommands, so a null value fails there, after every mapping has been built.
        /// </summary>
        private readonly IHiCommandFactory<FapiHiCommandBase> _commandFactory;

        /// <summary>
        /// Constructor for FapiHiCommandFactoryRegistration.
        /// </summary>
        /// <param name="parStoreAccess">IParStoreAccess instance to be set.</param>
        /// <param name="commandFactory">IHiCommandFactory instance to be set.</param>
        public FapiHiCommandFactoryRegistration(IParStoreAccess parStoreAccess, IHiCommandFactory<FapiHiCommandBase> commandFactory)
        {
            // The arguments are stored as given, without validation or copying.
            _parStoreAccess = parStoreAccess;
            _commandFactory = commandFactory;
        }

        /// <summary>
        /// Registers the Fapi HiCommands with the CommandFactory of Foundation.Core.
        /// </summary>
        public void RegisterFapiCommands()
        {
            // This collects one mapping per hearing-aid command. Adding a new command means
            // writing its Register method and also adding it here, or the factory never learns
            // about it.
            var mappings = new List<HiCommandFactoryMapping<FapiHiCommandBase>>();
            var mappingAcousticPairing = RegisterAcousticPairingMapping();
            mappings.Add(mappingAcousticPairing);
            var mappingEnableSystemSounds = RegisterEnableSystemSoundsMapping();
            mappings.Add(mappingEnableSystemSounds);
            var mappingIntelliZoom = RegisterIntelliZoomMapping();
            mappings.Add(mappingIntelliZoom);
            var mappingCrossVolume = RegisterCrossVolumeMapping();
            mappings.Add(mappingCrossVolume);
            var mappingLowBatteryInterval = RegisterLowBatteryIntervalMapping();
            mappings.Add(mappingLowBatteryInterval);
            var mappingPlaySystemSounds = RegisterPlaySystemSoundsMapping();
            mappings.Add(mappingPlaySystemSounds);
            var mappingProgram = RegisterProgramMapping();
            mappings.Add(mappingProgram);
            var mappingRecMute = RegisterRecMuteMapping();
            mappings.Add(mappingRecMute);
            var mappingMicMute = RegisterMicMuteMapping();
            mappings.Add(mappingMicMute);
            var mappingRfOff = RegisterRfOffMapping();
            mappings.Add(mappingRfOff);
            var mappingSlnf = RegisterSlnfMapping();
            mappings.Add(mappingSlnf);
            var mappingSoundBalance = RegisterSoundBalanceMapping();
            mappings.Add(mappingSoundBalance);
            // Note the spelling of this method name. It is separate from the Set/GetTinnitus
            // mappings further down, which are registered alongside it.
            var mappingTinitus = RegisterTinitusMapping();
            mappings.Add(mappingTinitus);
            var mappingNeleAudioStream = RegisterNeleAudioStreamMapping();
            mappings.Add(mappingNeleAudioStream);
            var mappingTvBoxStream = RegisterTvBoxStreamMapping();
            mappings.Add(mappingTvBoxStream);
            var mappingVolume = RegisterVolumeMapping();
            mappings.Add(mappingVolume);
            var mappingPowerOnDelay = RegisterPowerOnDelayMapping();
            mappings.Add(mappingPowerOnDelay);
            var mappingSystemSoundLoudness = RegisterSystemSoundLoudnessMapping();
            mappings.Add(mappingSystemSoundLoudness);
            var mappingRfKeepAlive = RegisterRfKeepAliveMapping();
            mappings.Add(mappingRfKeepAlive);
            var mappingFourBandEqualizer = RegisterFourBandEqualizerMapping();
            mappings.Add(mappingFourBandEqualizer);
            var mappingPhoneClipRemoteMic = RegisterPhoneClipRemoteMicMapping();
            mappings.Add(mappingPhoneClipRemoteMic);

            // From here on, most entries read values from the device. Some setters and resets are
            // mixed in, so list position carries no meaning beyond the order passed to the
            // factory.
            var mappingGetVolume = RegisterGetVolumeMapping();
            mappings.Add(mappingGetVolume);
            var mappingGetCrossVolume = RegisterGetCrossVolumeMapping();
            mappings.Add(mappingGetCrossVolume);
            var mappingGetFapiProtocolVersion = RegisterGetFapiProtocolVersionMapping();
            mappings.Add(mappingGetFapiProtocolVersion);
            var mappingGetFapiServices = RegisterGetFapiServicesMapping();
            mappings.Add(mappingGetFapiServices);
            var mappingGetFirmwareVersion = RegisterGetFirmwareVersionMapping();
            mappings.Add(mappingGetFirmwareVersion);
            var mappingGetFourBandEqualizer = RegisterGetFourBandEqualizerMapping();
            mappings.Add(mappingGetFourBandEqualizer);
            var mappingGetIntelliZoom = RegisterGetIntelliZoomMapping();
            mappings.Add(mappingGetIntelliZoom);
            var mappingGetLowBatteryInterval = RegisterGetLowBatteryIntervalMapping();
            mappings.Add(mappingGetLowBatteryInterval);
            var mappingGetMicMute = RegisterGetMicMuteMapping();
            mappings.Add(mappingGetMicMute);
            var mappingGetPowerOnDelay = RegisterGetPowerOnDelayMapping();
            mappings.Add(mappingGetPowerOnDelay);
            var mappingGetProgram = RegisterGetProgramMapping();
            mappings.Add(mappingGetProgram);
            var mappingGetRecMute = RegisterGetRecMuteMapping();
            mappings.Add(mappingGetRecMute);
            var mappingGetSlnf = RegisterGetSlnfMapping();
            mappings.Add(mappingGetSlnf);
            var mappingGetSoftwareRevision = RegisterGetSoftwareRevisionMapping();
            mappings.Add(mappingGetSoftwareRevision);
            var mappingGetRandomHearingInstrumentIdentifier = RegisterGetRandomHearingInstrumentIdentifierMapping();
            mappings.Add(mappingGetRandomHearingInstrumentIdentifier);
            var mappingGetDataLogging = RegisterGetDataLoggingMapping();
            mappings.Add(mappingGetDataLogging);
            var mappingGetDataLoggingInformation = RegisterGetDataLoggingInformationMapping();
            mappings.Add(mappingGetDataLoggingInformation);
            var mappingGetDataLoggingFrequencyLocation = RegisterGetDataLoggingFrequencyLocationMapping();
            mappings.Add(mappingGetDataLoggingFrequencyLocation);
            var mappingGetDataLoggingIntelliZoomSteps = RegisterGetDataLoggingIntelliZoomStepsMapping();
            mappings.Add(mappingGetDataLoggingIntelliZoomSteps);
            var mappingGetDataLoggingLevel = RegisterGetDataLoggingLevelMapping();
            mappings.Add(mappingGetDataLoggingLevel);
            var mappingGetDataLoggingTime = RegisterGetDataLoggingTimeMapping();
            mappings.Add(mappingGetDataLoggingTime);
            var mappingResetStoredDataLoggingData = RegisterResetStoredDataLoggingDataMapping();
            mappings.Add(mappingResetStoredDataLoggingData);
            var mappingGetSnapshot = RegisterGetSnapshotMapping();
            mappings.Add(mappingGetSnapshot);
            var mappingGetFitPacket = RegisterGetFitPacketMapping();
            mappings.Add(mappingGetFitPacket);
            var mappingGetFitPacketClasses = RegisterGetFitPacketClassesMapping();
            mappings.Add(mappingGetFitPacketClasses);
            var mappingGetFitPacketHp = RegisterGetFitPacketHpMapping();
            mappings.Add(mappingGetFitPacketHp);
            var mappingGetFitPacketLevels = RegisterGetFitPacketLevelsMapping();
            mappings.Add(mappingGetFitPacketLevels);
            var mappingGetFitPacketMobilityClass = RegisterGetFitPacketMobilityClassMapping();
            mappings.Add(mappingGetFitPacketMobilityClass);
            var mappingGetCurrentFitPacketNumber = RegisterGetCurrentFitPacketNumberMapping();
            mappings.Add(mappingGetCurrentFitPacketNumber);
            var mappingGetFitPacketOwnVoice = RegisterGetFitPacketOwnVoiceMapping();
            mappings.Add(mappingGetFitPacketOwnVoice);
            var mappingGetFitPacketWindActivity = RegisterGetFitPacketWindActivityMapping();
            mappings.Add(mappingGetFitPacketWindActivity);
            var mappingGetLatestFitPacketPosition = RegisterGetLatestFitPacketPositionMapping();
            mappings.Add(mappingGetLatestFitPacketPosition);
            var mappingSetCurrentFitPacketOffset = RegisterSetCurrentFitPacketOffsetMapping();
            mappings.Add(mappingSetCurrentFitPacketOffset);
            var mappingGetFapiServiceCount = RegisterGetFapiServiceCountMapping();
            mappings.Add(mappingGetFapiServiceCount);
            var mappingGetAcpEarHook = RegisterGetAcpEarHookMapping();
            mappings.Add(mappingGetAcpEarHook);
            var mappingGetAcpEarMold = RegisterGetAcpEarMoldMapping();
            mappings.Add(mappingGetAcpEarMold);
            var mappingGetAcpVent = RegisterGetAcpVentMapping();
            mappings.Add(mappingGetAcpVent);
            var mappingGetAudiogramAc = RegisterGetAudiogramAcMapping();
            mappings.Add(mappingGetAudiogramAc);
            var mappingGetAudiogramDataAvailable = RegisterGetAudiogramDataAvailableMapping();
            mappings.Add(mappingGetAudiogramDataAvailable);
            var mappingGetReceiverTypePreset = RegisterGetReceiverTypePresetMapping();
            mappings.Add(mappingGetReceiverTypePreset);
            var mappingGetBroadbandGainLimit = RegisterGetBroadbandGainLimitMapping();
            mappings.Add(mappingGetBroadbandGainLimit);
            var mappingGetGainLimitOffsets = RegisterGetGainLimitOffsetsMapping();
            mappings.Add(mappingGetGainLimitOffsets);
            var mappingGetPhysicalGains = RegisterGetPhysicalGainsMapping();
            mappings.Add(mappingGetPhysicalGains);
            var mappingGetCbfsCr1Offset = RegisterGetCbfsCr1OffsetMapping();
            mappings.Add(mappingGetCbfsCr1Offset);
            var mappingGetCbfsCr2Offset = RegisterGetCbfsCr2OffsetMapping();
            mappings.Add(mappingGetCbfsCr2Offset);
            var mappingGetCbfsEnable = RegisterGetCbfsEnableMapping();
            mappings.Add(mappingGetCbfsEnable);
            var mappingGetCbfsGainOffset = RegisterGetCbfsGainOffsetMapping();
            mappings.Add(mappingGetCbfsGainOffset);
            var mappingSetCbfsCr1Offset = RegisterSetCbfsCr1OffsetMapping();
            mappings.Add(mappingSetCbfsCr1Offset);
            var mappingSetCbfsCr2Offset = RegisterSetCbfsCr2OffsetMapping();
            mappings.Add(mappingSetCbfsCr2Offset);
            var mappingSetCbfsEnable = RegisterSetCbfsEnableMapping();
            mappings.Add(mappingSetCbfsEnable);
            var mappingSetCbfsGainOffset = RegisterSetCbfsGainOffsetMapping();
            mappings.Add(mappingSetCbfsGainOffset);
            var mappingSetCbfsFreezeUnfreeze = RegisterSetCbfsFreezeUnfreezeMapping();
            mappings.Add(mappingSetCbfsFreezeUnfreeze);
            var mappingGetDigitalAssistantAvailable = RegisterGetDigitalAssistantAvailableMapping();
            mappings.Add(mappingGetDigitalAssistantAvailable);
            var mappingGetDigitalAssistantSettingsChanged = RegisterGetDigitalAssistantSettingsChangedMapping();
            mappings.Add(mappingGetDigitalAssistantSettingsChanged);
            var mappingGetDigitalAssistantGuid = RegisterGetDigitalAssistantGuidMapping();
            mappings.Add(mappingGetDigitalAssistantGuid);
            var mappingGetFourBandLevelMeter = RegisterGetFourBandLevelMeterMapping();
            mappings.Add(mappingGetFourBandLevelMeter);
            var mappingGetExperienceLevel = RegisterGetExperienceLevelMapping();
            mappings.Add(mappingGetExperienceLevel);
            var mappingGetBrandIdentifier = RegisterGetBrandIdentifierMapping();
            mappings.Add(mappingGetBrandIdentifier);
            var mappingGetSystemOperationTime = RegisterGetSystemOperationTimeMapping();
            mappings.Add(mappingGetSystemOperationTime);
            var mappingGetHiShellType = RegisterGetHiShellTypeMapping();
            mappings.Add(mappingGetHiShellType);
            var mappingGetIsSuperPowerHi = RegisterGetIsSuperPowerHiMapping();
            mappings.Add(mappingGetIsSuperPowerHi);
            var mappingGetMicMode = RegisterGetMicModeMapping();
            mappings.Add(mappingGetMicMode);
            var mappingGetNaturalFocusAvailable = RegisterGetNaturalFocusAvailableMapping();
            mappings.Add(mappingGetNaturalFocusAvailable);
            var mappingGetNaturalFocusStrengthPreset = RegisterGetNaturalFocusStrengthPresetMapping();
            mappings.Add(mappingGetNaturalFocusStrengthPreset);
            var mappingSetNaturalFocusStrengthPreset = RegisterSetNaturalFocusStrengthPresetMapping();
            mappings.Add(mappingSetNaturalFocusStrengthPreset);
            var mappingGetOvdApplicationEnable = RegisterGetOvdApplicationEnableMapping();
            mappings.Add(mappingGetOvdApplicationEnable);
            var mappingGetOvdStrength = RegisterGetOvdStrengthMapping();
            mappings.Add(mappingGetOvdStrength);
            var mappingSetOvdStrength = RegisterSetOvdStrengthMapping();
            mappings.Add(mappingSetOvdStrength);
            var mappingGetOvdTrainingSuccessful = RegisterGetOvdTrainingSuccessfulMapping();
            mappings.Add(mappingGetOvdTrainingSuccessful);
            var mappingSetDigitalAssistantSettingsChanged = RegisterSetDigitalAssistantSettingsChangedMapping();
            mappings.Add(mappingSetDigitalAssistantSettingsChanged);
            var mappingGetCbfsIndividualPresetActive = RegisterGetCbfsIndividualPresetActiveMapping();
            mappings.Add(mappingGetCbfsIndividualPresetActive);
            var mappingSetCbfsIndividualPresetActive = RegisterSetCbfsIndividualPresetActiveMapping();
            mappings.Add(mappingSetCbfsIndividualPresetActive);
            var mappingGetNumberOfHearingPrograms = RegisterGetNumberOfHearingProgramsMapping();
            mappings.Add(mappingGetNumberOfHearingPrograms);
            var mappingGetListeningSituation = RegisterGetListeningSituationMapping();
            mappings.Add(mappingGetListeningSituation);
            var mappingGetTinnitusAvailability = RegisterGetTinnitusAvailabilityMapping();
            mappings.Add(mappingGetTinnitusAvailability);
            var mappingGetWlsBinauralSyncEnable = RegisterGetWlsBinauralSyncEnableMapping();
            mappings.Add(mappingGetWlsBinauralSyncEnable);
            var mappingGetVcSynchronizationState = RegisterGetVcSynchronizationStateMapping();
            mappings.Add(mappingGetVcSynchronizationState);
            var mappingGetTinVcSynchronizationState = RegisterGetTinVcSynchronizationStateMapping();
            mappings.Add(mappingGetTinVcSynchronizationState);
            var mappingSetMsbmDirection = RegisterSetMsbmDirectionMapping();
            mappings.Add(mappingSetMsbmDirection);
            var mappingSetMsbmOff = RegisterSetMsbmOffMapping();
            mappings.Add(mappingSetMsbmOff);
            var mappingGetMsbmDirection = RegisterGetMsbmDirectionMapping();
            mappings.Add(mappingGetMsbmDirection);
            var mappingGetMsbmActive = RegisterGetMsbmActiveMapping();
            mappings.Add(mappingGetMsbmActive);
            var mappingGetMsbmAllowed = RegisterGetMsbmAllowedMapping();
            mappings.Add(mappingGetMsbmAllowed);
            var mappingGetIntelliZoomAvailability = RegisterGetIntelliZoomAvailabilityMapping();
            mappings.Add(mappingGetIntelliZoomAvailability);
            var mappingGetSideLookAvailable = RegisterGetSideLookAvailableMapping();
            mappings.Add(mappingGetSideLookAvailable);
            var mappingGetFittingFormula = RegisterGetFittingFormulaMapping();
            mappings.Add(mappingGetFittingFormula);
            var mappingResetStoredFitPacketData = RegisterResetStoredFitPacketDataMapping();
            mappings.Add(mappingResetStoredFitPacketData);
            var mappingFapiRulesetApplyAll = RegisterFapiRulesetApplyAllMapping();
            mappings.Add(mappingFapiRulesetApplyAll);
            var mappingFapiRulesetVersion = RegisterFapiRulesetVersionMapping();
            mappings.Add(mappingFapiRulesetVersion);
            // These two Register methods have names without the "Mapping" suffix, unlike the rest.
            // They still return a mapping that is added like all the others.
            var mappingGetFapiInput = RegisterGetFapiInputs();
            mappings.Add(mappingGetFapiInput);
            var mappingSetFapiInput = RegisterSetFapiInputs();
            mappings.Add(mappingSetFapiInput);
            var mappingGetConfigurationFile = RegisterGetConfigurationFileMapping();
            mappings.Add(mappingGetConfigurationFile);
            var mappingGetProgramSpecificInformation = RegisterGetProgramSpecificInformationMapping();
            mappings.Add(mappingGetProgramSpecificInformation);
            var mappingSetBabyBoomerEnable = RegisterSetBabyBoomerEnableMapping();
            mappings.Add(mappingSetBabyBoomerEnable);
            var mappingGetBabyBoomerEnable= RegisterGetBabyBoomerEnableMapping();
            mappings.Add(mappingGetBabyBoomerEnable);
            var mappingGetBabyBoomerAvailable= RegisterGetBabyBoomerAvailableMapping();
            mappings.Add(mappingGetBabyBoomerAvailable);
            var mappingGetBabyBoomerAllowed= RegisterGetBabyBoomerAllowedMapping();
            mappings.Add(mappingGetBabyBoomerAllowed);
            var mappingSetBabyBoomerAllowed= RegisterSetBabyBoomerAllowedMapping();
            mappings.Add(mappingSetBabyBoomerAllowed);
            var mappingGetAllFapiInputs = RegisterGetAllFapiInputsMapping();
            mappings.Add(mappingGetAllFapiInputs);
            var mappingSetAllFapiInputs = RegisterSetAllFapiInputsMapping();
            mappings.Add(mappingSetAllFapiInputs);
            var mappingSetTinnitusEnable = RegisterSetTinnitusEnableMapping();
            mappings.Add(mappingSetTinnitusEnable);
            var mappingSetTinnitusMicEnable = RegisterSetTinnitusMicEnableMapping();
            mappings.Add(mappingSetTinnitusMicEnable);
            var mappingSetTinnitusChannelGain = RegisterSetTinnitusChannelGainMapping();
            mappings.Add(mappingSetTinnitusChannelGain);
            var mappingSetTinnitusMasterGain = RegisterSetTinnitusMasterGainMapping();
            mappings.Add(mappingSetTinnitusMasterGain);
            var mappingSetTinnitusNoisePreset = RegisterSetTinnitusNoisePresetMapping();
            mappings.Add(mappingSetTinnitusNoisePreset);
            // The ocean-wave mappings come in set/get pairs for enable, sync and setting. The set
            // entries are listed before all the get entries.
            var mappingSetTinnitusOceanWaveEnable = RegisterSetTinnitusOceanWaveEnableMapping();
            mappings.Add(mappingSetTinnitusOceanWaveEnable);
            var mappingSetTinnitusOceanWaveSync = RegisterSetTinnitusOceanWaveSyncMapping();
            mappings.Add(mappingSetTinnitusOceanWaveSync);
            var mappingSetTinnitusOceanWaveSetting = RegisterSetTinnitusOceanWaveSettingMapping();
            mappings.Add(mappingSetTinnitusOceanWaveSetting);
            var mappingGetTinnitusMicEnable = RegisterGetTinnitusMicEnableMapping();
            mappings.Add(mappingGetTinnitusMicEnable);
            var mappingGetTinnitusChannelGain = RegisterGetTinnitusChannelGainMapping();
            mappings.Add(mappingGetTinnitusChannelGain);
            var mappingGetTinnitusMasterGain = RegisterGetTinnitusMasterGainMapping();
            mappings.Add(mappingGetTinnitusMasterGain);
            var mappingGetTinnitusNoisePreset = RegisterGetTinnitusNoisePresetMapping();
            mappings.Add(mappingGetTinnitusNoisePreset);
            var mappingGetTinnitusOceanWaveEnable = RegisterGetTinnitusOceanWaveEnableMapping();
            mappings.Add(mappingGetTinnitusOceanWaveEnable);
            var mappingGetTinnitusOceanWaveSync = RegisterGetTinnitusOceanWaveSyncMapping();
            mappings.Add(mappingGetTinnitusOceanWaveSync);
            var mappingGetTinnitusOceanWaveSetting = RegisterGetTinnitusOceanWaveSettingMapping();
            mappings.Add(mappingGetTinnitusOceanWaveSetting);

            // All mappings are handed over in a single call, after every Register method has run.
            // If any builder throws, nothing from this list reaches the factory. The list order is
            // the order the factory receives them in.
            _commandFactory.RegisterCommandFactoryMappings(mappings);
        }

        /// <summary>
        /// This builds the mapping for reading a program's tinnitus ocean-wave setting. It is added
        /// last in RegisterFapiCommands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveSettingMapping()
        {
            // ForType keys the mapping by the request's runtime type. WithResolveFunc supplies the
            // method that turns such a request into device commands. Build produces the finished
            // mapping.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusOceanWaveSettingHiCommand))
                .WithResolveFunc(GetGetTinnitusOceanWaveSettingHiCommand)
                .Build();
        }

        /// <summary>
        /// This resolves a request for a program's tinnitus ocean-wave setting into the device
        /// command that reads it. It takes the request and the command buffer from the resolve
        /// arguments.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveSettingHiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The "as" cast yields null instead of throwing when HiCommand is some other type. The
            // next line then fails with a NullReferenceException on command.ProgramId, not an
            // InvalidCastException. This resolve function therefore relies on being reached only
            // for GetTinnitusOceanWaveSettingHiCommand, the type it is registered for below.
            var command = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusOceanWaveSettingHiCommand;
            // ProgramId is passed through unchanged, so the device command reads the ocean-wave
            // setting of the program the request names. The parameter-store access is handed on to
            // the device command for use when it runs.
            var fapiCommand = new GetTinnitusOceanWaveSettingFapiCommand(_parStoreAccess, command.ProgramId);
            // The buffer comes from the caller and is filled in place, not replaced. Commands
            // already in it keep their place ahead of the one added here, and the same instance is
            // returned.
            var commandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Exactly one device command is added per request. A caller that counts buffer entries
            // sees the buffer grow by one.
            commandBuffer.Add(fapiCommand);

            // The returned sequence is the shared buffer itself, not a copy. Later additions by
            // the caller show up in it too.
            return commandBuffer;
        }
    }
}
