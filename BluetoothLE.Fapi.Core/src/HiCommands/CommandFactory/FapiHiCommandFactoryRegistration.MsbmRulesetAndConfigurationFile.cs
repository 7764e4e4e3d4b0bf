/*
 * Builds the mappings that link a set of high-level command types to resolvers producing their
 * FAPI counterparts, as one part of the partial FapiHiCommandFactoryRegistration class. Each
 * Register method uses HiCommandFactoryMappingBuilder to pair one HiCommand type (ForType) with
 * one resolve method of this instance (WithResolveFunc), then returns the built mapping. Each
 * resolve method reads any parameters it needs from the incoming HiCommand: a program id, a
 * direction, a config file and ear side, or a migration DTO. It then constructs exactly one FAPI
 * command that shares the class's _parStoreAccess, appends it to the args' HiCommandBuffer and
 * returns that same buffer. No resolver here allocates its own list, so all output accumulates in
 * the buffer supplied by the caller.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory {
    using System.Collections.Generic;
    using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
    using BluetoothLE.Fapi.Core.ParStore;
    using global::Foundation.Core.BusinessLayer.HiCommands;
    using global::Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
    using global::Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

    public partial class FapiHiCommandFactoryRegistration {
        #region GetTinnitusAvailabilityHiCommand

        /// <summary>
        /// Resolves a GetTinnitusAvailabilityHiCommand. The as-cast yields null for any other
        /// HiCommand type, and reading ProgramId would then throw NullReferenceException, so the
        /// input must be that exact type or a subtype. The program id is passed unchanged to the
        /// FAPI command together with the shared par store access.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusAvailabilityFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var programId = (hiCommandFactoryResolveArgs.HiCommand as GetTinnitusAvailabilityHiCommand).ProgramId;
            GetTinnitusAvailabilityFapiCommand getTinnitusAvailabilityFapiCommand = new GetTinnitusAvailabilityFapiCommand(this._parStoreAccess, programId);

            // The command is appended to the caller's buffer rather than to a new list. The
            // returned sequence is therefore that same buffer, so anything already in it is kept
            // and the caller sees the addition through both the buffer and the return value.
            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getTinnitusAvailabilityFapiCommand);
            return result;
        }

        #endregion

        #region GetWlsBinauralSyncEnableHiCommand

        /// <summary>
        /// The method group is bound to this instance, so _parStoreAccess is read when the resolver
        /// runs, not when the mapping is built; the field must be set by then.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetWlsBinauralSyncEnableMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetWlsBinauralSyncEnableHiCommand))
                .WithResolveFunc(this.GetGetWlsBinauralSyncEnableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Nothing is read from the incoming HiCommand. The FAPI command is built from the par
        /// store access alone, so each resolution creates a new command instance.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetWlsBinauralSyncEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetWlsBinauralSyncEnableFapiCommand getWlsBinauralSyncEnableFapiCommand = new GetWlsBinauralSyncEnableFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getWlsBinauralSyncEnableFapiCommand);
            return result;
        }

        #endregion

        #region GetVcSynchronizationStateHiCommand

        /// <summary>
        /// Pairs GetVcSynchronizationStateHiCommand with the resolver below, which, like the WLS
        /// one, takes no parameters from the HiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetVcSynchronizationStateMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetVcSynchronizationStateHiCommand))
                .WithResolveFunc(this.GetGetVcSynchronizationStateFapiCommand)
                .Build();
        }

        /// <summary>
        /// Each call constructs a separate GetVcSynchronizationStateFapiCommand, so resolving the
        /// same HiCommand twice adds two entries to the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetVcSynchronizationStateFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetVcSynchronizationStateFapiCommand getVcSynchronizationStateFapiCommand = new GetVcSynchronizationStateFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getVcSynchronizationStateFapiCommand);
            return result;
        }

        #endregion

        #region GetTinVcSynchronizationStateHiCommand

        /// <summary>
        /// Registers the Tin variant of the VC synchronization query as its own HiCommand type, so
        /// it resolves independently of the plain VC mapping above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinVcSynchronizationStateMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinVcSynchronizationStateHiCommand))
                .WithResolveFunc(this.GetGetTinVcSynchronizationStateFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds a GetTinVcSynchronizationStateFapiCommand, a different FAPI type from the plain
        /// VC one, and takes no input from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinVcSynchronizationStateFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetTinVcSynchronizationStateFapiCommand getTinVcSynchronizationStateFapiCommand = new GetTinVcSynchronizationStateFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getTinVcSynchronizationStateFapiCommand);
            return result;
        }

        #endregion

        #region SetMsbmDirectionHiCommand

        /// <summary>
        /// Links SetMsbmDirectionHiCommand to the only resolver in this group that carries a value
        /// from the HiCommand into the FAPI command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetMsbmDirectionMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetMsbmDirectionHiCommand))
                .WithResolveFunc(this.GetSetMsbmDirectionFapiCommand)
                .Build();
        }

        /// <summary>
        /// The input must be a SetMsbmDirectionHiCommand: the as-cast gives null for any other
        /// type, and reading Direction would then throw. The direction is forwarded as read, with
        /// no range check here.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetMsbmDirectionFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var direction = (hiCommandFactoryResolveArgs.HiCommand as SetMsbmDirectionHiCommand).Direction;
            SetMsbmDirectionFapiCommand setMsbmDirectionFapiCommand = new SetMsbmDirectionFapiCommand(this._parStoreAccess, direction);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(setMsbmDirectionFapiCommand);
            return result;
        }

        #endregion

        #region SetMsbmOffHiCommand

        /// <summary>
        /// Registers the MSBM off command, which resolves without any parameters.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetMsbmOffMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetMsbmOffHiCommand))
                .WithResolveFunc(this.GetSetMsbmOffFapiCommand)
                .Build();
        }

        /// <summary>
        /// Only the par store access is supplied, so the FAPI command's behaviour depends on that
        /// shared store and not on the HiCommand's contents.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetMsbmOffFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            SetMsbmOffFapiCommand setMsbmOffFapiCommand = new SetMsbmOffFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(setMsbmOffFapiCommand);
            return result;
        }

        #endregion

        #region GetMsbmDirectionHiCommand

        /// <summary>
        /// Maps the MSBM direction query; the matching setter is registered separately above, with
        /// its own command types.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmDirectionMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetMsbmDirectionHiCommand))
                .WithResolveFunc(this.GetGetMsbmDirectionFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the direction query from the par store access alone and appends it to the shared
        /// buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMsbmDirectionFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            GetMsbmDirectionFapiCommand getMsbmDirectionFapiCommand = new GetMsbmDirectionFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getMsbmDirectionFapiCommand);
            return result;
        }

        #endregion

        #region GetMsbmActiveHiCommand

        /// <summary>
        /// Maps the MSBM active-state query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmActiveMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetMsbmActiveHiCommand))
                .WithResolveFunc(this.GetGetMsbmActiveFapiCommand)
                .Build();
        }

        /// <summary>
        /// One new GetMsbmActiveFapiCommand per resolution, appended after whatever the buffer
        /// already holds.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMsbmActiveFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            GetMsbmActiveFapiCommand getMsbmActiveFapiCommand = new GetMsbmActiveFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getMsbmActiveFapiCommand);
            return result;
        }

        #endregion

        #region GetMsbmAllowedHiCommand

        /// <summary>
        /// Maps the MSBM allowed-state query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmAllowedMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetMsbmAllowedHiCommand))
                .WithResolveFunc(this.GetGetMsbmAllowedFapiCommand)
                .Build();
        }

        /// <summary>
        /// Like the other MSBM queries, this reads nothing from the HiCommand and relies only on
        /// _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMsbmAllowedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            GetMsbmAllowedFapiCommand getMsbmAllowedFapiCommand = new GetMsbmAllowedFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getMsbmAllowedFapiCommand);
            return result;
        }

        #endregion

        #region GetIntelliZoomAvailabilityHiCommand

        /// <summary>
        /// Maps the IntelliZoom availability query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIntelliZoomAvailabilityMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetIntelliZoomAvailabilityHiCommand))
                .WithResolveFunc(this.GetGetIntelliZoomAvailabilityFapiCommand)
                .Build();
        }

        /// <summary>
        /// Takes no input from the HiCommand; the availability command is constructed over the
        /// shared par store access.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetIntelliZoomAvailabilityFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var getIntelliZoomAvailabilityFapiCommand = new GetIntelliZoomAvailabilityFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getIntelliZoomAvailabilityFapiCommand);
            return result;
        }

        #endregion

        #region GetSideLookAvailableHiCommand

        /// <summary>
        /// Maps the SideLook availability query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSideLookAvailableMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetSideLookAvailableHiCommand))
                .WithResolveFunc(this.GetGetSideLookAvailableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Same shape as the IntelliZoom resolver: one parameterless FAPI command added to the
        /// buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetSideLookAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var getSideLookAvailableFapiCommand = new GetSideLookAvailableFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(getSideLookAvailableFapiCommand);
            return result;
        }

        #endregion

        #region GetFittingFormulaHiCommand

        /// <summary>
        /// Maps the fitting formula query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFittingFormulaMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFittingFormulaHiCommand))
                .WithResolveFunc(this.GetGetFittingFormulaFapiCommand)
                .Build();
        }

        /// <summary>
        /// The FAPI command is built from the par store access only; no program or side is taken
        /// from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFittingFormulaFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            GetFittingFormulaFapiCommand commandFapi = new GetFittingFormulaFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(commandFapi);
            return result;
        }

        /// <summary>
        /// Although it sits inside the fitting formula region, this mapping and the two after it
        /// register the ResetStoredFitPacketData, ruleset apply-all and ruleset commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterResetStoredFitPacketDataMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(ResetStoredFitPacketDataHiCommand))
                .WithResolveFunc(this.GetResetStoredFitPacketDataFapiCommand)
                .Build();
        }

        /// <summary>
        /// Creates the reset command over the shared par store access and appends it. Nothing is
        /// taken from the HiCommand, so every reset request resolves to the same kind of command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetResetStoredFitPacketDataFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            ResetStoredFitPacketDataFapiCommand resetStoredFitPacketDataFapiCommand =
                new ResetStoredFitPacketDataFapiCommand(this._parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(resetStoredFitPacketDataFapiCommand);
            return result;
        }

        /// <summary>
        /// Pairs FapiRulesetApplyAllHiCommand with a resolver whose name drops the usual Fapi
        /// suffix (GetFapiRulesetApplyAllCommand).
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFapiRulesetApplyAllMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(FapiRulesetApplyAllHiCommand))
                .WithResolveFunc(this.GetFapiRulesetApplyAllCommand)
                .Build();
        }

        /// <summary>
        /// Builds one FapiRulesetApplyAllFapiCommand from _parStoreAccess, referenced without this
        /// but meaning the same field.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetFapiRulesetApplyAllCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            FapiRulesetApplyAllFapiCommand commandFapi = new FapiRulesetApplyAllFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(commandFapi);
            return result;
        }

        /// <summary>
        /// The method name mentions a version, but the registered type is GetFapiRulesetHiCommand
        /// and the resolver builds a FapiRuleSetCommand; trace it by those type names.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFapiRulesetVersionMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFapiRulesetHiCommand))
                .WithResolveFunc(this.GetFapiRulesetCommand)
                .Build();
        }

        /// <summary>
        /// Produces a FapiRuleSetCommand, spelled RuleSet with a capital S, unlike the other
        /// ruleset types, from the par store access alone.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetFapiRulesetCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            FapiRuleSetCommand commandFapi = new FapiRuleSetCommand(_parStoreAccess);

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(commandFapi);
            return result;
        }

        #endregion

        /// <summary>
        /// Maps GetConfigurationFileHiCommand to a resolver that needs two values from the
        /// HiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetConfigurationFileMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetConfigurationFileHiCommand))
                .WithResolveFunc(this.GetGetConfigurationFileFapiCommand)
                .Build();
        }

        /// <summary>
        /// Reads both ConfigFile and EarSide from the incoming HiCommand and passes them, after the
        /// par store access, to the FAPI command. Both values are forwarded as read, with no checks
        /// here.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetConfigurationFileFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            // The input must be a GetConfigurationFileHiCommand; for any other type the as-cast
            // yields null, and the next line would then throw NullReferenceException.
            var getConfigurationFileHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetConfigurationFileHiCommand;
            var hicShellConfigFile = getConfigurationFileHiCommand.ConfigFile;
            var earSide = getConfigurationFileHiCommand.EarSide;

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Constructor order is par store access, config file, ear side; the program-specific
            // resolver below uses the same order.
            var hicShellConfigFileFapiCommand = new GetConfigurationFileFapiCommand(this._parStoreAccess, hicShellConfigFile, earSide);
            result.Add(hicShellConfigFileFapiCommand);
            return result;
        }

        /// <summary>
        /// Maps GetProgramSpecificInformationHiCommand; its resolver takes the same two inputs as
        /// the configuration file resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetProgramSpecificInformationMapping() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetProgramSpecificInformationHiCommand))
                .WithResolveFunc(this.GetGetProgramSpecificInformationFapiCommand)
                .Build();
        }

        /// <summary>
        /// Mirrors the configuration file resolver but builds a
        /// GetProgramSpecificInformationFapiCommand, so the two HiCommand types produce different
        /// FAPI commands from identical inputs.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetProgramSpecificInformationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            // As in the configuration file resolver, an input of the wrong type makes this null
            // and the following property reads throw.
            var getProgramSpecificInformationHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetProgramSpecificInformationHiCommand;
            var hicShellConfigFile = getProgramSpecificInformationHiCommand.ConfigFile;
            var earSide = getProgramSpecificInformationHiCommand.EarSide;

            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            var hicShellConfigFileFapiCommand = new GetProgramSpecificInformationFapiCommand(this._parStoreAccess, hicShellConfigFile, earSide);
            result.Add(hicShellConfigFileFapiCommand);
            return result;
        }

        /// <summary>
        /// The resolve method has the same name as the command type. In typeof the name resolves to
        /// the type, while in WithResolveFunc the simple name resolves to this class's method,
        /// which is why the same identifier appears in both.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiInputs() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFapiInputsCommand))
                .WithResolveFunc(GetFapiInputsCommand)
                .Build();
        }

        /// <summary>
        /// In the as expression the name means the GetFapiInputsCommand type, not this method. A
        /// non-matching HiCommand gives null, and reading FapiMigrationDto would then throw.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetFapiInputsCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var fapiInputsCommand = hiCommandFactoryResolveArgs.HiCommand as GetFapiInputsCommand;
            var fapiMigrationDto = fapiInputsCommand.FapiMigrationDto;


            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Unlike every other resolver in this group, the DTO comes first and the par store
            // access second in the constructor call. Swapping these to match the others would not
            // compile unless the constructor accepts that order.
            result.Add(new GetInputsCommand(fapiMigrationDto, this._parStoreAccess));
            return result;
        }

        /// <summary>
        /// As with the get mapping, SetFapiInputsCommand names both the registered type and the
        /// resolve method. Here the method is referenced as this.SetFapiInputsCommand, which
        /// selects the method explicitly.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetFapiInputs() {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetFapiInputsCommand))
                .WithResolveFunc(this.SetFapiInputsCommand)
                .Build();
        }

        /// <summary>
        /// The migration DTO is read from the HiCommand the same way as in the get resolver. The
        /// input must be a SetFapiInputsCommand, or the property read throws on the null produced
        /// by the as-cast.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> SetFapiInputsCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs) {
            var setFapiInputsCommand = hiCommandFactoryResolveArgs.HiCommand as SetFapiInputsCommand;
            var fapiMigrationDto = setFapiInputsCommand.FapiMigrationDto;


            IList<FapiHiCommandBase> result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Uses the same DTO-first argument order as GetInputsCommand and appends the set
            // command to the caller's buffer.
            result.Add(new SetInputsCommand(fapiMigrationDto, this._parStoreAccess));
            return result;
        }
    }
}
