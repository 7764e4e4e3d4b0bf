/*
 * Builds the table that tells a generic hi-command factory how to turn each high-level
 * hearing-instrument command into the FAPI commands that run it. RegisterFapiCommands calls one
 * Register*Mapping method per supported command, collects the results in a list and hands the
 * whole list to the injected factory in one call. Each mapping pairs a command type with a resolve
 * function. Later, the resolve function reads the incoming command, builds the matching FAPI
 * command with the shared parameter-store access, and appends it to the caller's buffer. Both
 * injected dependencies are stored once in the constructor and only read afterwards.
 */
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
        /// Shared by every resolve function as the first argument of each FAPI command it creates,
        /// so all generated commands work against the same parameter store.
        /// </summary>
        private readonly IParStoreAccess _parStoreAccess;
        /// <summary>
        /// Receives the finished mapping list in RegisterFapiCommands. Nothing else in this class
        /// calls it.
        /// </summary>
        private readonly IHiCommandFactory<FapiHiCommandBase> _commandFactory;

        /// <summary>
        /// Constructor for FapiHiCommandFactoryRegistration.
        /// </summary>
        /// <param name="parStoreAccess">IParStoreAccess instance to be set.</param>
        /// <param name="commandFactory">IHiCommandFactory instance to be set.</param>
        public FapiHiCommandFactoryRegistration(IParStoreAccess parStoreAccess, IHiCommandFactory<FapiHiCommandBase> commandFactory)
        {
            // The values are stored without null checks. A null factory surfaces only when
            // RegisterFapiCommands calls into it. A null parameter store is passed on unchecked
            // into each FAPI command built later.
            _parStoreAccess = parStoreAccess;
            _commandFactory = commandFactory;
        }

        /// <summary>
        /// Registers the Fapi HiCommands with the CommandFactory of Foundation.Core.
        /// </summary>
        public void RegisterFapiCommands()
        {
            // Every mapping is built first and registered together in a single call, so the
            // factory receives the full set at once rather than one entry at a time.
            var mappings = new List<HiCommandFactoryMapping<FapiHiCommandBase>>();
            // Each Register*Mapping call only builds a mapping object and has no other effect. The
            // Add calls therefore just fix the order of entries in the list that is passed on.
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
            mappings.Add(RegisterTinitusMapping());
            mappings.Add(RegisterNeleAudioStreamMapping());
            mappings.Add(RegisterTvBoxStreamMapping());
            mappings.Add(RegisterVolumeMapping());
            mappings.Add(RegisterPowerOnDelayMapping());
            mappings.Add(RegisterSystemSoundLoudnessMapping());
            mappings.Add(RegisterRfKeepAliveMapping());
            mappings.Add(RegisterFourBandEqualizerMapping());
            mappings.Add(RegisterPhoneClipRemoteMicMapping());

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
            mappings.Add(RegisterGetSlnfMapping());
            mappings.Add(RegisterGetSoftwareRevisionMapping());
            mappings.Add(RegisterGetRandomHearingInstrumentIdentifierMapping());
            mappings.Add(RegisterGetDataLoggingMapping());
            mappings.Add(RegisterGetDataLoggingInformationMapping());
            mappings.Add(RegisterGetDataLoggingFrequencyLocationMapping());
            mappings.Add(RegisterGetDataLoggingIntelliZoomStepsMapping());
            mappings.Add(RegisterGetDataLoggingLevelMapping());
            mappings.Add(RegisterGetDataLoggingTimeMapping());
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
            mappings.Add(RegisterGetFapiInputs());
            mappings.Add(RegisterSetFapiInputs());
            mappings.Add(RegisterGetConfigurationFileMapping());
            mappings.Add(RegisterGetProgramSpecificInformationMapping());
            mappings.Add(RegisterSetBabyBoomerEnableMapping());
            mappings.Add(RegisterGetBabyBoomerEnableMapping());
            mappings.Add(RegisterGetBabyBoomerAvailableMapping());
            mappings.Add(RegisterGetBabyBoomerAllowedMapping());
            mappings.Add(RegisterSetBabyBoomerAllowedMapping());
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

            // Registration happens only here, after all mappings have been built. Calling
            // RegisterFapiCommands a second time builds a fresh list and passes the same set to
            // the factory again. What the factory does with repeated types depends on its own
            // implementation.
            _commandFactory.RegisterCommandFactoryMappings(mappings);
        }

        /// <summary>
        /// The builder is used in three steps: choose the hi-command type this mapping answers for,
        /// attach the method that converts it, then Build to get the immutable mapping object that
        /// RegisterFapiCommands adds to its list.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveSettingMapping()
        {
            // A new builder per mapping keeps the type and resolve function of one command from
            // leaking into another mapping.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusOceanWaveSettingHiCommand))
                .WithResolveFunc(GetGetTinnitusOceanWaveSettingHiCommand)
                .Build();
        }

        /// <summary>
        /// The resolve function the factory invokes for a GetTinnitusOceanWaveSettingHiCommand. It
        /// gets the command and an output buffer through the args and returns that same buffer. It
        /// is not called during registration, only when a command of this type is resolved.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveSettingHiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as cast expects the mapped type, the one named in ForType above. If HiCommand
            // were any other type, command would be null and reading ProgramId on the next line
            // would throw a NullReferenceException.
            var command = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusOceanWaveSettingHiCommand;
            // The program identifier is copied from the high-level command, so the FAPI command
            // reads the ocean-wave setting of that program. For example, a hi command with
            // ProgramId 2 yields a FAPI command built with _parStoreAccess and 2.
            var fapiCommand = new GetTinnitusOceanWaveSettingFapiCommand(_parStoreAccess, command.ProgramId);
            // The buffer comes from the caller rather than being created here. The new command is
            // appended to whatever the buffer already holds instead of replacing it.
            var commandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Exactly one FAPI command is added for this hi command. If the buffer already held
            // two commands, it now holds three, with this one last.
            commandBuffer.Add(fapiCommand);

            // Returns the caller's buffer object itself, not a copy. The returned sequence
            // therefore includes any earlier entries plus the command just added, and the caller
            // sees the addition even if it ignores the return value.
            return commandBuffer;
        }
    }
}
