/*
 * Turns high-level requests for mask mode, channel gain information, data logging and tinnitus
 * noise generator settings into Fapi commands. Each Register...Mapping method builds a
 * HiCommandFactoryMapping that pairs one HiCommand type with a resolve function. When a resolve
 * function is called with HiCommandFactoryResolveArgs, it reads parameters from args.HiCommand
 * where it needs them and builds exactly one Fapi command. It adds that command to
 * args.HiCommandBuffer and returns the same buffer. Every command created here receives the
 * instance's shared _unknownStepCallback.
 */
namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    using System.Collections.Generic;

    using global::Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
    using global::Fapi.Core.Internals.MaskMode;
    using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

    using global::Fapi.Core.Contracts;
    using global::FapiAccessLayer;

    internal partial class FapiHiCommandFactoryRegistration
    {
        #region Fields

        #endregion

        #region Methods

        ////////////////////////////////////////////////////////////////////// MaskMode ////////////////////////////////////////////////////////////////////    
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMaskModeSUpportedMapping()
        {
            // The builder chain names the request type, attaches
            // GetGetMaskModeSupportedFapiCommand as the function the factory calls for that type,
            // and Build then produces the finished mapping.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetMaskModeSupportedHiCommand))
                          .WithResolveFunc(GetGetMaskModeSupportedFapiCommand)
                          .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetMaskModeSupportedFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> arg)
        {
            // The supported-query request carries nothing this command needs, so arg.HiCommand is
            // neither cast nor read, and only _unknownStepCallback is passed in.
            arg.HiCommandBuffer.Add(new GetMaskModeSupportedFapiCommand(_unknownStepCallback));
            // The same buffer object that arrived in the args is returned, one entry longer,
            // rather than a new collection. If the buffer arrived empty, the result holds just
            // this command.
            return arg.HiCommandBuffer;
        }

        ////////////////////////////////////////////////////////////////////// MaskMode notch setting ////////////////////////////////////////////////////////////////////    
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterChannelGainInformationMapping()
        {
            // Under the notch-setting heading, GetChannelGainInformationHiCommand is paired with
            // GetGetChannelGainFapiCommand, which produces a single query command.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetChannelGainInformationHiCommand))
                          .WithResolveFunc(GetGetChannelGainFapiCommand)
                          .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetChannelGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> arg)
        {
            // As with the supported query, no request fields are read. The command is built from
            // the callback alone, so the result does not depend on what the
            // GetChannelGainInformationHiCommand contains.
            arg.HiCommandBuffer.Add(new GetChannelGainInformationFapiCommand(_unknownStepCallback));
            return arg.HiCommandBuffer;
        }


        ////////////////////////////////////////////////////////////////////// LogData ////////////////////////////////////////////////////////////////////    
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingLatestFitMinuteMapping()
        {
            // Pairs GetDataLoggingLatestFitMinuteHiCommand with its resolve function. Writing the
            // method group as this.Get... or without this makes no difference to the delegate that
            // is built.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDataLoggingLatestFitMinuteHiCommand))
                .WithResolveFunc(this.GetGetDataLoggingLatestFitMinuteHiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingLatestFitMinuteHiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The data logging request is not inspected. Only the callback is forwarded to the new
            // command.
            var logDataCommand = new GetDataLoggingLatestFitMinuteFapiCommand(_unknownStepCallback);
            // The buffer from the resolve args is both the target and the return value, so the
            // caller receives its own collection with this command added to it.
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(logDataCommand);

            return commands;
        }

        /// <summary>
        /// Enable mask mode is the first mapping in this file whose resolve function needs data
        /// from the request itself, namely the channel gains.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterEnableMaskModeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(EnableMaskModeHiCommand))
                .WithResolveFunc(this.GetEnableMaskModeHiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetEnableMaskModeHiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast assumes the factory calls this only for the type registered in
            // RegisterEnableMaskModeMapping; any other HiCommand type throws InvalidCastException.
            // ChannelGains is handed to the Fapi command exactly as the request holds it, with no
            // checking or conversion here.
            var enableMaskModeCommand = new EnableMaskModeFapiCommand(((EnableMaskModeHiCommand)hiCommandFactoryResolveArgs.HiCommand).ChannelGains, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(enableMaskModeCommand);

            return commands;
        }

        /// <summary>
        /// The tinnitus read mappings below all follow one shape: the request type is cast, its
        /// Program is read, and one Get...FapiCommand is built for that program.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveSettingMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusOceanWaveSettingHiCommand))
                .WithResolveFunc(this.GetGetTinnitusOceanWaveSettingHiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveSettingHiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Program comes from the cast request, so the query targets the program the caller
            // chose. The cast has the same precondition as the other resolve functions: the
            // request must be a GetTinnitusOceanWaveSettingHiCommand.
            var getCommand = new GetTinnitusOceanWaveSettingFapiCommand(((GetTinnitusOceanWaveSettingHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveSyncMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusOceanWaveSyncHiCommand))
                .WithResolveFunc(this.GetGetTinnitusOceanWaveSyncFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveSyncFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Only Program is taken from the sync query request. For example, a request for
            // program P yields a GetTinnitusOceanWaveSyncFapiCommand(P, callback) added to the
            // buffer.
            var getCommand = new GetTinnitusOceanWaveSyncFapiCommand(((GetTinnitusOceanWaveSyncHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusOceanWaveEnableHiCommand))
                .WithResolveFunc(this.GetGetTinnitusOceanWaveEnableFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Reads whether ocean wave is enabled for the requested Program. No other request
            // field is used.
            var getCommand = new GetTinnitusOceanWaveEnableFapiCommand(((GetTinnitusOceanWaveEnableHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusNoisePresetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusNoisePresetHiCommand))
                .WithResolveFunc(this.GetGetTinnitusNoisePresetFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusNoisePresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Forwards Program so the noise preset is queried per program. A request of any other
            // type fails at the cast.
            var getCommand = new GetTinnitusNoisePresetFapiCommand(((GetTinnitusNoisePresetHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusMasterGainMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusMasterGainHiCommand))
                .WithResolveFunc(this.GetGetTinnitusMasterGainFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusMasterGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The master gain query is built from Program plus the callback, in the same way as
            // the other per-program reads.
            var getCommand = new GetTinnitusMasterGainFapiCommand(((GetTinnitusMasterGainHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusChannelGainMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusChannelGainHiCommand))
                .WithResolveFunc(this.GetGetTinnitusChannelGainFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusChannelGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getTinnitusNoiseGeneratorCommand = (GetTinnitusChannelGainHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The request is cast once into a local so that both Program and TinnitusChannelGain
            // are read from it. Both are passed in order, ahead of the callback.
            var getCommand = new GetTinnitusChannelGainFapiCommand(getTinnitusNoiseGeneratorCommand.Program, getTinnitusNoiseGeneratorCommand.TinnitusChannelGain, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusMicEnableMapping()
        {
            // The method name says MicEnable, but the registered key is
            // GetTinnitusNoiserMicHiCommand. Only requests of that exact type reach
            // GetGetTinnitusNoiserMicFapiCommand.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusNoiserMicHiCommand))
                .WithResolveFunc(this.GetGetTinnitusNoiserMicFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetTinnitusNoiserMicFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Program alone selects which program's noiser mic state is queried.
            var getCommand = new GetTinnitusNoiserMicFapiCommand(((GetTinnitusNoiserMicHiCommand)hiCommandFactoryResolveArgs.HiCommand).Program, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(getCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveSettingMapping()
        {
            // The set mappings that follow carry a value to write as well as the target, so each
            // resolve function reads two request fields where a read needs one.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusOceanWaveSettingHiCommand))
                .WithResolveFunc(this.GetSetTinnitusOceanWaveSettingHiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveSettingHiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var setTinnitusOceanWaveCommand = (SetTinnitusOceanWaveSettingHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The request's Program and OceanWaveSetting go into the set command together. For
            // example, program P with setting S produces SetTinnitusOceanWaveSettingFapiCommand(P,
            // S, callback).
            var setCommand = new SetTinnitusOceanWaveSettingFapiCommand(setTinnitusOceanWaveCommand.Program, setTinnitusOceanWaveCommand.OceanWaveSetting, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(setCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveSyncMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusOceanWaveSyncHiCommand))
                .WithResolveFunc(this.GetSetTinnitusOceanWaveSyncFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveSyncFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var setTinnitusOceanWaveCommand = (SetTinnitusOceanWaveSyncHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // Unlike the enable set below, this command receives only Availability and no Program.
            // The sync value is therefore not chosen per program by anything read here.
            var setCommand = new SetTinnitusOceanWaveSyncFapiCommand(setTinnitusOceanWaveCommand.Availability, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(setCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusOceanWaveEnableHiCommand))
                .WithResolveFunc(this.GetSetTinnitusOceanWaveEnableFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var setTinnitusOceanWaveEnableCommand = (SetTinnitusOceanWaveEnableHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // Program and Availability are forwarded together, so enabling or disabling ocean wave
            // applies to the program the request names.
            var setCommand = new SetTinnitusOceanWaveEnableFapiCommand(setTinnitusOceanWaveEnableCommand.Program, setTinnitusOceanWaveEnableCommand.Availability, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(setCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusNoisePresetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusNoisePresetHiCommand))
                .WithResolveFunc(this.GetSetTinnitusNoisePresetFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusNoisePresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var setTinnitusOceanWaveCommand = (SetTinnitusNoisePresetHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The local is named after ocean wave, but it holds the cast
            // SetTinnitusNoisePresetHiCommand. Its Program and TinnitusNoisePreset become the
            // arguments of the set command.
            var setCommand = new SetTinnitusNoisePresetFapiCommand(setTinnitusOceanWaveCommand.Program, setTinnitusOceanWaveCommand.TinnitusNoisePreset, _unknownStepCallback);
            var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commands.Add(setCommand);

            return commands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusMasterGainMapping()
        {
            // The last mapping pairs SetTinnitusMasterGainHiCommand with
            // GetSetTinnitusMasterGainFapiCommand in the same builder pattern. Its resolve
            // function is what turns such a request into a master gain write.
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusMasterGainHiCommand))
                .WithResolveFunc(this.GetSetTinnitusMasterGainFapiCommand)
                .Build();
        }

        #endregion
    }
}
