/*
 * Turns high-level hardware-interface commands (tinnitus, migration inputs, baby boomer, pairing,
 * system sounds, zoom, cross volume) into device command objects for a table-driven factory. Each
 * Register…Mapping method uses HiCommandFactoryMappingBuilder to tie one HiCommand type to a
 * resolve function. Each resolve function reads settings from the incoming command, builds exactly
 * one FapiHiCommandBase, appends it to the HiCommandBuffer carried in the resolve args, and
 * returns that same buffer. All the commands built here get the shared _unknownStepCallback field,
 * and the migration input reader also gets the shared _parStoreAccess field.
 */
namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    using System.Collections.Generic;
    using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
    using Contracts;
    using global::Fapi.Core.Migration.MigrationCommands;
    using FapiCommandImplementations = Internals.HiCommands.FapiCommandImplementations;
    using Internals.Migration.MigrationCommands;
    

    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Builds one tinnitus master gain command from the program and gain value on the incoming
        /// command. The hard cast throws InvalidCastException if the args carry any other command
        /// type, so this function must only be reached through a mapping keyed on
        /// SetTinnitusMasterGainHiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusMasterGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (SetTinnitusMasterGainHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The same _unknownStepCallback field is passed to every command built in this file,
            // so they all share one callback instance rather than each getting its own.
            var cf = new FapiCommandImplementations.SetTinnitusMasterGainFapiCommand(c.Program, c.TinnitusMasterGainValue, _unknownStepCallback);
            // The buffer comes from the args rather than being created here, so commands already
            // in it keep their place ahead of the new one.
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            // The method returns the buffer it was given, not a new collection, so the caller's
            // buffer now ends with the new command.
            return fapiCommands;
        }

        /// <summary>
        /// ForType sets the key the mapping is found by, and WithResolveFunc sets the function run
        /// for that key. The type given here must match the cast inside
        /// GetSetTinnitusChannelGainFapiCommand, or resolving fails at the cast.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusChannelGainMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusChannelGainHiCommand))
                .WithResolveFunc(GetSetTinnitusChannelGainFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusChannelGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (SetTinnitusChannelGainHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // Reads TinnitusChannelGain, not the master gain property, together with the target
            // program.
            var cf = new FapiCommandImplementations.SetTinnitusChannelGainFapiCommand(c.Program, c.TinnitusChannelGain, _unknownStepCallback);
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            return fapiCommands;
        }

        /// <summary>
        /// Only the type passed to ForType decides which commands reach the resolve function, so
        /// this mapping serves SetTinnitusNoiserMicHiCommand whatever the method is called.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusMicEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusNoiserMicHiCommand))
                .WithResolveFunc(GetSetTinnitusNoiserMicFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusNoiserMicFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (SetTinnitusNoiserMicHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The mic command takes its on/off setting from a property named Availability, the
            // same name the tinnitus availability command uses.
            var cf = new FapiCommandImplementations.SetTinnitusNoiserMicFapiCommand(c.Program, c.Availability, _unknownStepCallback);
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            return fapiCommands;
        }

        /// <summary>
        /// Keys on SetTinnitusAvailabilityHiCommand; a second mapping for the same type would
        /// compete with this one.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetTinnitusAvailabilityHiCommand))
                .WithResolveFunc(GetSetTinnitusAvailabilityFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetTinnitusAvailabilityFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (SetTinnitusAvailabilityHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // Program and Availability are passed in that order, the same order the noiser mic
            // command uses.
            var cf = new FapiCommandImplementations.SetTinnitusAvailabilityFapiCommand(c.Program, c.Availability, _unknownStepCallback);
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetAllFapiInputsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetAllFapiInputsHiCommand))
                .WithResolveFunc(GetSetAllFapiInputsFapiCommand).Build();
        }

        /// <summary>
        /// Unlike the tinnitus resolvers, this one builds a migration command and passes no
        /// program, only the DTO collection from the incoming command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetAllFapiInputsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (SetAllFapiInputsHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // The type name is not qualified with the FapiCommandImplementations alias, so it
            // resolves through the migration command namespaces imported at the top.
            var cf = new SetAllFapiInputsFapiCommand(c.FapiMigrationDtos, _unknownStepCallback);
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAllFapiInputsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAllFapiInputsHiCommand))
                .WithResolveFunc(GetGetAllFapiInputsFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetAllFapiInputsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var c = (GetAllFapiInputsHiCommand)hiCommandFactoryResolveArgs.HiCommand;
            // This is the only resolver here that also passes _parStoreAccess. It also passes the
            // discovered services, the migration DTOs and the number of programs to read, all
            // taken from the incoming command.
            var cf = new GetAllFapiInputsFapiCommand(_parStoreAccess, c.DiscoveredFapiServices, c.FapiMigrationDtos, c.AmountOfProgramsToBeRead, _unknownStepCallback);
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            fapiCommands.Add(cf);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetBabyBoomerAllowedMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (SetBabyBoomerAllowedHiCommand))
                .WithResolveFunc(GetSetBabyBoomerAllowedFapiCommand).Build();
        }

        /// <summary>
        /// Same pattern as the tinnitus resolvers, but it reads the buffer before constructing the
        /// command; the order does not matter because nothing is added until the constructor has
        /// returned.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetBabyBoomerAllowedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = (SetBabyBoomerAllowedHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var setBabyBoomerAllowedFapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .SetBabyBoomerAllowedFapiCommand(hiCommand.BabyBoomerAllowed, _unknownStepCallback);

            hiCommandBuffer.Add(setBabyBoomerAllowedFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetBabyBoomerEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetBabyBoomerEnabledHiCommand))
                .WithResolveFunc(GetSetBabyBoomerEnabledFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetBabyBoomerEnabledFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast ties this resolver to SetBabyBoomerEnabledHiCommand, the type keyed in
            // RegisterSetBabyBoomerEnableMapping.
            var hiCommand = (SetBabyBoomerEnabledHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var fapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .SetBabyBoomerEnabledFapiCommand(hiCommand.BabyBoomerMode, _unknownStepCallback);

            hiCommandBuffer.Add(fapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetBabyBoomerEnabledHiCommand))
                .WithResolveFunc(GetGetBabyBoomerEnabledFapiCommand).Build();
        }

        /// <summary>
        /// The incoming command is never read or cast here. The device command needs only the
        /// callback, so a command of any type resolved through this function produces the same
        /// result.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerEnabledFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiCommand = new
                Internals.HiCommands.FapiCommandImplementations
                    .GetBabyBoomerEnabledFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(fapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerAllowedMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetBabyBoomerAllowedHiCommand))
                .WithResolveFunc(GetGetBabyBoomerAllowedFapiCommand).Build();
        }

        /// <summary>
        /// Like the enabled getter, this ignores the contents of the incoming command and adds one
        /// callback-only command to the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerAllowedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .GetBabyBoomerAllowedFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(fapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerAvailableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetBabyBoomerAvailableHiCommand))
                .WithResolveFunc(GetGetBabyBoomerAvailableFapiCommand).Build();
        }

        /// <summary>
        /// Unlike the other two baby boomer getters, this one casts the incoming command because it
        /// needs the program to query.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = (GetBabyBoomerAvailableHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var fapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .GetBabyBoomerAvailableFapiCommand(hiCommand.ProgramId ,_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(fapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterAcousticPairingMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (AcousticPairingHiCommand))
                .WithResolveFunc(GetAcousticPairingFapiCommand).Build();
        }

        /// <summary>
        /// Acoustic pairing becomes a single address-setting command; the pairing address on the
        /// incoming command is the only value carried over.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetAcousticPairingFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = (AcousticPairingHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var setArcPairingAddressFapiCommand = new Internals.HiCommands.FapiCommandImplementations.
                SetArcPairingAddressFapiCommand(hiCommand.PairingAdress, _unknownStepCallback);

            hiCommandBuffer.Add(setArcPairingAddressFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterEnableSystemSoundsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (EnableSystemSoundsHiCommand))
                .WithResolveFunc(GetEnableSystemSoundsFapiCommand).Build();
        }

        private IEnumerable<FapiHiCommandBase> GetEnableSystemSoundsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // One system sound id and one enable flag are read, so a single resolve changes the
            // state of exactly one sound.
            var hiCommand = (EnableSystemSoundsHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var systemsSoundId = hiCommand.SystemSoundId;
            var enable = hiCommand.Enable;

            // Arguments go in the order id, then flag, then callback. Swapping the first two would
            // not compile only if their types differ.
            var setSystemSoundStateFapiCommand =
                new Internals.HiCommands.FapiCommandImplementations.
                    SetSystemSoundStateFapiCommand(systemsSoundId, enable, _unknownStepCallback);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setSystemSoundStateFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterIntelliZoomMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (IntelliZoomHiCommand))
                .WithResolveFunc(GetIntelliZoomFapiCommand).Build();
        }

        /// <summary>
        /// Carries the zoom position from the incoming command unchanged into one zoom-setting
        /// device command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetIntelliZoomFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = (IntelliZoomHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            // The position is copied into a local only for readability; it is the same value
            // passed straight to the constructor.
            var intelliZoomPositionx = hiCommand.IntelliZoomPosition;
            var setIntelliZoomFapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .SetIntelliZoomFapiCommand(intelliZoomPositionx, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(setIntelliZoomFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterCrossVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (CrossVolumeHiCommand))
                .WithResolveFunc(GetCrossVolumeFapiCommand).Build();
        }

        /// <summary>
        /// The Volume property of CrossVolumeHiCommand becomes the single argument of the cross
        /// volume device command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetCrossVolumeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = (CrossVolumeHiCommand) hiCommandFactoryResolveArgs.HiCommand;
            var volumeState = hiCommand.Volume;
            // SetCrosVolumeFapiCommand is the implementation type's name as declared.
            var setCrosVolumeFapiCommand = new Internals.HiCommands.FapiCommandImplementations
                .SetCrosVolumeFapiCommand(volumeState, _unknownStepCallback);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(setCrosVolumeFapiCommand);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers LowBatteryIntervalHiCommand with the same builder chain as every other mapping
        /// in this file, so it is looked up by type in the same way.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterLowBatteryIntervalMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(LowBatteryIntervalHiCommand))
                .WithResolveFunc(GetLowBatteryIntervalFapiCommand).Build();
        }
    }
}
