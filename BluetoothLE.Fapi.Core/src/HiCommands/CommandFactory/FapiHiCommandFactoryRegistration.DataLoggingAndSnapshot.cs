/*
 * Maps business-layer commands to the Fapi commands that carry them out. These cover program,
 * mute, firmware and identifier reads, data logging, snapshot and fit packet reads, plus a reset
 * of stored logging data. Each Register…Mapping method uses HiCommandFactoryMappingBuilder to tie
 * one business command type to a resolver method in this class. A resolver appends one or more new
 * Fapi commands to the HiCommandBuffer from the resolve args and returns that same list, so
 * earlier entries stay in place. Every Fapi command is built with the shared _parStoreAccess
 * field, and resolvers that read a DTO from the business command hand that one instance to every
 * command they create.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using BluetoothLE.Fapi.Core.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    /// <summary>
    /// This class registers all command mappings related to Fapi transport communication.
    /// Those mappings are an abstraction from the business layer commands to Fapi transport commands.
    /// </summary>
    public partial class FapiHiCommandFactoryRegistration
    {
        #region GetPowerOnDelay

        /// <summary>
        /// Resolver that reads nothing from the business command; it only appends one
        /// GetPowerOnDelayFapiCommand built on _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetPowerOnDelayFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            FapiHiCommandBase getHearingSystemInfoFapi = new GetPowerOnDelayFapiCommand(_parStoreAccess);
            // The buffer comes from the resolve args rather than being created here, so the new
            // command joins whatever the caller already collected, and the value returned is that
            // same list, not a copy.
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(getHearingSystemInfoFapi);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetProgram

        /// <summary>
        /// Builds the mapping that keys GetProgramHiCommand to GetGetProgramFapiCommand; the
        /// resolver is passed as a method group bound to this instance, so it uses this instance's
        /// _parStoreAccess.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetProgramMapping()
        {
            // ForType names the business command type to match, WithResolveFunc attaches the
            // resolver and Build produces the finished mapping; every Register method in this
            // class follows the same three-step chain.
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetProgramHiCommand)).
                WithResolveFunc(GetGetProgramFapiCommand).
                Build();
            return commandMap;
        }

        /// <summary>
        /// The business command is not inspected here, so any values it carries play no part in the
        /// Fapi command that is queued.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetProgramFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            FapiHiCommandBase getHearingProgramFapi = new GetHearingProgramFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Appending instead of replacing keeps commands from earlier resolutions in the buffer
            // ahead of this one.
            hiCommandFapiResponseBuffer.Add(getHearingProgramFapi);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetRecMute

        /// <summary>
        /// Ties GetRecMuteHiCommand to GetGetRecMuteFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetRecMuteMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetRecMuteHiCommand)).
                WithResolveFunc(GetGetRecMuteFapiCommand).
                Build();
            return commandMap;
        }

        /// <summary>
        /// Appends one GetReceiverMuteStateFapiCommand and returns the caller's buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetRecMuteFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            FapiHiCommandBase getReceiverMuteFapiCommand = new GetReceiverMuteStateFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(getReceiverMuteFapiCommand);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetSlnf

        /// <summary>
        /// Ties GetSlnfHiCommand to GetGetSlnfFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSlnfMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetSlnfHiCommand)).
                WithResolveFunc(GetGetSlnfFapiCommand).
                Build();
            return commandMap;
        }

        /// <summary>
        /// Appends one GetSideLookNarrowFocusFapiCommand; like the other single-command resolvers,
        /// it needs only _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetSlnfFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            FapiHiCommandBase getSideLookNarrowFocusFapiCommand = new GetSideLookNarrowFocusFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(getSideLookNarrowFocusFapiCommand);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetSoftwareRevision

        /// <summary>
        /// Ties GetSoftwareRevisionHiCommand to GetGetSoftwareRevisionFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSoftwareRevisionMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetSoftwareRevisionHiCommand)).
                WithResolveFunc(GetGetSoftwareRevisionFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetSoftwareRevisionFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The software revision request is answered by an RfFirmwareFapiCommand; this line is
            // the only place that pairing is made, so a different Fapi command for this request is
            // chosen here.
            FapiHiCommandBase rfFirmwareFapiCommand = new RfFirmwareFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(rfFirmwareFapiCommand);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetRandomHearingInstrumentIdentifier

        /// <summary>
        /// Ties GetRandomHearingInstrumentIdentifierHiCommand to its resolver below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetRandomHearingInstrumentIdentifierMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetRandomHearingInstrumentIdentifierHiCommand)).
                WithResolveFunc(GetGetRandomHearingInstrumentIdentifierFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetRandomHearingInstrumentIdentifierFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Built with _parStoreAccess alone; no identifier value is taken from the business
            // command.
            FapiHiCommandBase getRandomHearingInstrumentIdentifierFapiCommand = new GetRandomHearingInstrumentIdentifierFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(getRandomHearingInstrumentIdentifierFapiCommand);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetDataLogging

        /// <summary>
        /// Ties GetDataLoggingHiCommand to the composite resolver that expands it into several Fapi
        /// commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingHiCommand)).
                WithResolveFunc(GetGetDataLoggingFapiCommand).
                Build();
            return commandMap;
        }

        /// <summary>
        /// Composite resolver: one GetDataLoggingHiCommand becomes seven Fapi commands, the same
        /// ones the separate information, frequency location, IntelliZoom steps, level and time
        /// resolvers below produce between them, and all seven receive the same DataLoggingDto
        /// instance.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast yields null when HiCommand is of another type, and reading
            // DataLoggingDto on it then throws a NullReferenceException, so this resolver must
            // only be reached through the GetDataLoggingHiCommand mapping.
            var getDataLoggingHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingHiCommand;

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // One DTO reference is taken once and shared, so every command below is handed the
            // object the caller already holds through the business command.
            var outputDto = getDataLoggingHiCommand.DataLoggingDto;

            // Get extended data collection information
            FapiHiCommandBase getDataLoggingInformationFapiCommand = new GetDataLoggingInformationFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getDataLoggingInformationFapiCommand);

            //Frequency Locations
            FapiHiCommandBase getDataLoggingFbcFrequencyLocationFapiCommand = new GetDataLoggingFbcFrequencyLocationFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getDataLoggingFbcFrequencyLocationFapiCommand);

            // IntelliZoom Steps
            FapiHiCommandBase getDataLoggingIntelliZoomStepsFapiCommand = new GetDataLoggingIntelliZoomStepsFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getDataLoggingIntelliZoomStepsFapiCommand);

            // Sound Level Distribution
            FapiHiCommandBase getDataLoggingLevelFapiCommandProgramState0 = new GetDataLoggingLevelFapiCommand(_parStoreAccess, 0u,
                                                                                                              18u, outputDto);
            // The second level command differs from the first only in its two numeric arguments,
            // 19u and 35u instead of 0u and 18u; keeping the same pairs here and in
            // GetGetDataLoggingLevelFapiCommand keeps the two paths producing identical commands.
            FapiHiCommandBase getDataLoggingLevelFapiCommandProgramState1 = new GetDataLoggingLevelFapiCommand(_parStoreAccess, 19u,
                                                                                                              35u, outputDto);
            // The buffer now ends with information, frequency location, IntelliZoom steps, level
            // 0u/18u and level 19u/35u, in that order, and the two time commands follow.
            fapiHiCommands.Add(getDataLoggingLevelFapiCommandProgramState0);
            fapiHiCommands.Add(getDataLoggingLevelFapiCommandProgramState1);

            // Time Distribution
            FapiHiCommandBase getDataLoggingTimeFapiCommandProgramState0 = new GetDataLoggingTimeFapiCommand(_parStoreAccess, 0u,
                                                                                                             18u, outputDto);
            // Uses the same 0u/18u and 19u/35u argument pairs as the level commands, again with
            // the shared outputDto.
            FapiHiCommandBase getDataLoggingTimeFapiCommandProgramState1 = new GetDataLoggingTimeFapiCommand(_parStoreAccess, 19u,
                                                                                                             35u, outputDto);
            fapiHiCommands.Add(getDataLoggingTimeFapiCommandProgramState0);
            fapiHiCommands.Add(getDataLoggingTimeFapiCommandProgramState1);

            // The caller's buffer is returned holding exactly seven more entries than it had on
            // entry.
            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingInformation

        /// <summary>
        /// Ties GetDataLoggingInformationHiCommand to a resolver that queues only the information
        /// part of the composite data logging request.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingInformationMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingInformationHiCommand)).
                WithResolveFunc(GetGetDataLoggingInformationFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingInformationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Same precondition as the composite resolver: a business command of any other type
            // makes the cast null and the next line throw.
            var getDataLoggingInformationHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingInformationHiCommand;

            var outputDto = getDataLoggingInformationHiCommand.DataLoggingDto;

            // Get extended data collection information
            FapiHiCommandBase getDataLoggingInformationFapiCommand = new GetDataLoggingInformationFapiCommand(_parStoreAccess, outputDto);

            // The command is built before the buffer is fetched; nothing is added until the next
            // Add, so the order of these two steps does not change the result.
            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiHiCommands.Add(getDataLoggingInformationFapiCommand);
            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingFrequencyLocation

        /// <summary>
        /// Ties GetDataLoggingFrequencyLocationHiCommand to its single-command resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingFrequencyLocationMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingFrequencyLocationHiCommand)).
                WithResolveFunc(GetGetDataLoggingFrequencyLocationFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingFrequencyLocationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast must succeed for DataLoggingDto to be read; any other business command type
            // leads to a NullReferenceException on the next line.
            var getDataLoggingFrequencyLocationHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingFrequencyLocationHiCommand;

            var outputDto = getDataLoggingFrequencyLocationHiCommand.DataLoggingDto;

            // Same constructor arguments as the frequency location step of the composite resolver,
            // so both paths queue an equivalent command.
            FapiHiCommandBase getDataLoggingFbcFrequencyLocationFapiCommand = new GetDataLoggingFbcFrequencyLocationFapiCommand(_parStoreAccess, outputDto);

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommands.Add(getDataLoggingFbcFrequencyLocationFapiCommand);

            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingIntelliZoomSteps

        /// <summary>
        /// Ties GetDataLoggingIntelliZoomStepsHiCommand to its single-command resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingIntelliZoomStepsMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingIntelliZoomStepsHiCommand)).
                WithResolveFunc(GetGetDataLoggingIntelliZoomStepsFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingIntelliZoomStepsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires a GetDataLoggingIntelliZoomStepsHiCommand; otherwise the cast is null and
            // reading its DTO throws.
            var getDataLoggingIntelliZoomStepsHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingIntelliZoomStepsHiCommand;

            var outputDto = getDataLoggingIntelliZoomStepsHiCommand.DataLoggingDto;

            // Mirrors the IntelliZoom steps command queued by the composite resolver, sharing the
            // business command's DTO.
            FapiHiCommandBase getDataLoggingIntelliZoomStepsFapiCommand = new GetDataLoggingIntelliZoomStepsFapiCommand(_parStoreAccess, outputDto);

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommands.Add(getDataLoggingIntelliZoomStepsFapiCommand);

            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingLevelDistribution

        /// <summary>
        /// Ties GetDataLoggingLevelHiCommand to the resolver that queues the pair of level
        /// commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingLevelMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingLevelHiCommand)).
                WithResolveFunc(GetGetDataLoggingLevelFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingLevelFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires a GetDataLoggingLevelHiCommand; a different type makes the cast null and
            // the DTO read throw.
            var getDataLoggingLevelHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingLevelHiCommand;

            var outputDto = getDataLoggingLevelHiCommand.DataLoggingDto;

            // Two commands are needed: one built with 0u and 18u and one with 19u and 35u, both
            // given the same outputDto so each is handed one shared object.
            FapiHiCommandBase getDataLoggingLevelFapiCommandProgramState0 = new GetDataLoggingLevelFapiCommand(_parStoreAccess, 0u,
                                                                                                               18u, outputDto);
            FapiHiCommandBase getDataLoggingLevelFapiCommandProgramState1 = new GetDataLoggingLevelFapiCommand(_parStoreAccess, 19u,
                                                                                                               35u, outputDto);

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The pair is appended in 0u/18u then 19u/35u order, matching the order used by the
            // composite resolver.
            fapiHiCommands.Add(getDataLoggingLevelFapiCommandProgramState0);
            fapiHiCommands.Add(getDataLoggingLevelFapiCommandProgramState1);

            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingTime

        /// <summary>
        /// Ties GetDataLoggingTimeHiCommand to the resolver that queues the pair of time commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingTimeMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetDataLoggingTimeHiCommand)).
                WithResolveFunc(GetGetDataLoggingTimeFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingTimeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getDataLoggingTimeHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingTimeHiCommand;

            // This business command exposes its DTO as DataLoggignDto, and that is the property
            // read here before it is handed to both time commands.
            var outputDto = getDataLoggingTimeHiCommand.DataLoggignDto;

            // Same argument pairs as the level resolver, 0u/18u and 19u/35u, so the time and level
            // commands are built with matching numeric arguments.
            FapiHiCommandBase getDataLoggingTimeFapiCommandProgramState0 = new GetDataLoggingTimeFapiCommand(_parStoreAccess, 0u,
                                                                                                              18u, outputDto);
            FapiHiCommandBase getDataLoggingTimeFapiCommandProgramState1 = new GetDataLoggingTimeFapiCommand(_parStoreAccess, 19u,
                                                                                                              35u, outputDto);

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Adds two entries to the buffer in 0u/18u then 19u/35u order.
            fapiHiCommands.Add(getDataLoggingTimeFapiCommandProgramState0);
            fapiHiCommands.Add(getDataLoggingTimeFapiCommandProgramState1);

            return fapiHiCommands;
        }

        #endregion

        #region GetDataLoggingResetStoredData

        /// <summary>
        /// Ties ResetStoredDataLoggingDataHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterResetStoredDataLoggingDataMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(ResetStoredDataLoggingDataHiCommand)).
                WithResolveFunc(GetResetStoredDataLoggingDataFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetResetStoredDataLoggingDataFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Needs only _parStoreAccess; no DTO is read from the business command, so the reset
            // command is built the same way on every call.
            FapiHiCommandBase resetStoredDataLoggingDataFapiCommand = new ResetStoredDataLoggingDataFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommands.Add(resetStoredDataLoggingDataFapiCommand);

            return fapiHiCommands;
        }

        #endregion

        #region GetSnapshot

        /// <summary>
        /// Ties GetSnapshotHiCommand to GetGetSnapshotFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSnapshotMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetSnapshotHiCommand)).
                WithResolveFunc(GetGetSnapshotFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetSnapshotFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Built without any DTO from the business command, unlike the data logging and fit
            // packet resolvers.
            FapiHiCommandBase getSnapshotFapiCommand = new GetSnapshotFapiCommand(_parStoreAccess);
            IList<FapiHiCommandBase> hiCommandFapiResponseBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandFapiResponseBuffer.Add(getSnapshotFapiCommand);
            return hiCommandFapiResponseBuffer;
        }

        #endregion

        #region GetFitPacket

        /// <summary>
        /// Ties GetFitPacketHiCommand to the resolver that expands it into several fit packet Fapi
        /// commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketMapping()
        {
            var commandMap = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetFitPacketHiCommand)).
                WithResolveFunc(GetGetFitPacketFapiCommand).
                Build();
            return commandMap;
        }

        private IEnumerable<FapiHiCommandBase> GetGetFitPacketFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires a GetFitPacketHiCommand; any other type makes the cast null and reading
            // FitPacketDto throws a NullReferenceException.
            var getFitPacketHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketHiCommand;

            IList<FapiHiCommandBase> fapiHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // One FitPacketDto reference is shared by all seven commands built below, so each
            // receives the object the caller holds through the business command.
            var outputDto = getFitPacketHiCommand.FitPacketDto;

            // Seven commands are appended in a fixed order (classes, Hp, levels, mobility class,
            // current fit packet number, own voice, wind activity), so the buffer grows by seven
            // entries per resolve.
            FapiHiCommandBase getFitPacketClassesFapiCommand = new GetFitPacketClassesFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketClassesFapiCommand);
            FapiHiCommandBase getFitPacketHpFapiCommand = new GetFitPacketHpFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketHpFapiCommand);
            FapiHiCommandBase getFitPacketLevelsFapiCommand = new GetFitPacketLevelsFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketLevelsFapiCommand);
            FapiHiCommandBase getFitPacketMobilityClassFapiCommand = new GetFitPacketMobilityClassFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketMobilityClassFapiCommand);
            FapiHiCommandBase getCurrentFitPacketNumberFapiCommand = new GetCurrentFitPacketNumberFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getCurrentFitPacketNumberFapiCommand);
            FapiHiCommandBase getFitPacketOwnVoiceFapiCommand = new GetFitPacketOwnVoiceFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketOwnVoiceFapiCommand);
            FapiHiCommandBase getFitPacketWindActivityFapiCommand = new GetFitPacketWindActivityFapiCommand(_parStoreAccess, outputDto);
            fapiHiCommands.Add(getFitPacketWindActivityFapiCommand);

            // Returns the caller's buffer, not a new list, with the seven fit packet commands at
            // its end.
            return fapiHiCommands;
        }

        #endregion
    }
}
