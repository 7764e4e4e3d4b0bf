/*
 * Maps tinnitus and FAPI-input HiCommand types to resolve functions that turn each HiCommand into
 * a FapiHiCommandBase command for the same operation. Each Register method builds a
 * HiCommandFactoryMapping that pairs one HiCommand type with one resolve method of this partial
 * class. Each resolve method shown casts the incoming HiCommand to its concrete type and builds
 * one Fapi command from the shared _parStoreAccess field and the HiCommand's ProgramId, plus the
 * value to write for setters. It appends that command to the buffer carried in the resolve args
 * and returns that same buffer. Getters pass only the program id, except channel gain, which also
 * passes a channel gain value.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using BluetoothLE.Fapi.Core.Migration.MigrationCommands;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    public partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Builds the mapping for GetTinnitusOceanWaveSyncHiCommand; the builder pairs that
        /// HiCommand type with GetGetTinnitusOceanWaveSyncFapiCommand as the function that produces
        /// its Fapi commands.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveSyncMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusOceanWaveSyncHiCommand))
                .WithResolveFunc(GetGetTinnitusOceanWaveSyncFapiCommand)
                .Build();
        }

        /// <summary>
        /// Resolves a GetTinnitusOceanWaveSyncHiCommand into exactly one
        /// GetTinnitusOceanWaveSyncFapiCommand, which reads through the same _parStoreAccess
        /// instance as every other command built in this class.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveSyncFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The args must carry a GetTinnitusOceanWaveSyncHiCommand: with any other type the as
            // cast yields null and reading ProgramId on the next line throws a
            // NullReferenceException.
            GetTinnitusOceanWaveSyncHiCommand getTinnitusOceanWaveSyncHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusOceanWaveSyncHiCommand;
            // Only the program id is passed; the sync value is what the Fapi command fetches, so
            // the HiCommand carries nothing else to copy.
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusOceanWaveSyncFapiCommand(_parStoreAccess, getTinnitusOceanWaveSyncHiCommand.ProgramId));
            // The returned sequence is the args' own buffer, not a new list, so it holds any
            // commands already in the buffer followed by the one just added; with an empty buffer
            // the result has exactly one item.
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Pairs GetTinnitusOceanWaveEnableHiCommand with its resolve method in the same builder
        /// pattern as the other mappings here.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusOceanWaveEnableMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusOceanWaveEnableHiCommand))
                .WithResolveFunc(GetGetTinnitusOceanWaveEnableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Produces one GetTinnitusOceanWaveEnableFapiCommand for the requested program and appends
        /// it to the shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusOceanWaveEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Same precondition as the other resolvers: a HiCommand of any other type gives null
            // here and fails on the ProgramId read below.
            GetTinnitusOceanWaveEnableHiCommand getTinnitusOceanWaveEnableHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusOceanWaveEnableHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusOceanWaveEnableFapiCommand(_parStoreAccess, getTinnitusOceanWaveEnableHiCommand.ProgramId));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;            
        }

        /// <summary>
        /// Mapping for reading the tinnitus noise preset; the resolve function receives
        /// HiCommandFactoryResolveArgs that hold both the HiCommand and the output buffer.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusNoisePresetMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusNoisePresetHiCommand))
                .WithResolveFunc(GetGetTinnitusNoisePresetFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds a GetTinnitusNoisePresetFapiCommand keyed only by ProgramId and hands back the
        /// buffer it was appended to.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusNoisePresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetTinnitusNoisePresetHiCommand getTinnitusNoisePresetHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusNoisePresetHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusNoisePresetFapiCommand(_parStoreAccess, getTinnitusNoisePresetHiCommand.ProgramId));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the master gain getter so a GetTinnitusMasterGainHiCommand resolves through
        /// GetGetTinnitusMasterGainFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusMasterGainMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusMasterGainHiCommand))
                .WithResolveFunc(GetGetTinnitusMasterGainFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one GetTinnitusMasterGainFapiCommand for the HiCommand's program to the buffer
        /// and returns that buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusMasterGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetTinnitusMasterGainHiCommand getTinnitusMasterGainHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusMasterGainHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusMasterGainFapiCommand(_parStoreAccess, getTinnitusMasterGainHiCommand.ProgramId));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the channel gain getter, the one getter in this file whose Fapi command takes
        /// more than a program id.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusChannelGainMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusChannelGainHiCommand))
                .WithResolveFunc(GetGetTinnitusChannelGainFapiCommand)
                .Build();
        }

        /// <summary>
        /// Resolves a GetTinnitusChannelGainHiCommand into a single Fapi command for the given
        /// program.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusChannelGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetTinnitusChannelGainHiCommand getTinnitusChannelGainHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusChannelGainHiCommand;
            // Unlike the other getters, the TinnitusChannelGain value from the HiCommand is
            // forwarded as well as ProgramId.
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusChannelGainFapiCommand(_parStoreAccess, getTinnitusChannelGainHiCommand.ProgramId, getTinnitusChannelGainHiCommand.TinnitusChannelGain));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Maps GetTinnitusNoiserMicHiCommand, not a type named after mic enable, to
        /// GetGetTinnitusNoiserMicFapiCommand; the method name and the registered type differ, so
        /// search by the type when tracing calls.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusMicEnableMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetTinnitusNoiserMicHiCommand))
                .WithResolveFunc(GetGetTinnitusNoiserMicFapiCommand)
                .Build();
        }

        /// <summary>
        /// Creates one GetTinnitusNoiserMicFapiCommand for the HiCommand's program and returns the
        /// shared buffer with it at the end.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusNoiserMicFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            GetTinnitusNoiserMicHiCommand getTinnitusNoiserMicHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetTinnitusNoiserMicHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new GetTinnitusNoiserMicFapiCommand(_parStoreAccess, getTinnitusNoiserMicHiCommand.ProgramId));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers SetTinnitusOceanWaveSettingHiCommand; its resolve method is named with a
        /// HiCommand suffix but still returns Fapi commands like the others.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveSettingMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusOceanWaveSettingHiCommand))
                .WithResolveFunc(GetSetTinnitusOceanWaveSettingHiCommand)
                .Build();
        }

        /// <summary>
        /// Turns a SetTinnitusOceanWaveSettingHiCommand into one
        /// SetTinnitusOceanWaveSettingFapiCommand that writes through _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveSettingHiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The local holds the setting HiCommand despite its sync-style name; only its
            // ProgramId and OceanWaveSetting are read below.
            SetTinnitusOceanWaveSettingHiCommand setTinnitusOceanWaveSyncHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusOceanWaveSettingHiCommand;
            // The OceanWaveSetting value is passed as given; no range check or conversion happens
            // here, so any validation lives in the Fapi command or earlier.
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusOceanWaveSettingFapiCommand(_parStoreAccess, setTinnitusOceanWaveSyncHiCommand.ProgramId, setTinnitusOceanWaveSyncHiCommand.OceanWaveSetting));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the ocean wave sync setter; the builder ties SetTinnitusOceanWaveSyncHiCommand
        /// to GetSetTinnitusOceanWaveSyncFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveSyncMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusOceanWaveSyncHiCommand))
                .WithResolveFunc(GetSetTinnitusOceanWaveSyncFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds a SetTinnitusOceanWaveSyncFapiCommand from the HiCommand's program id and its
        /// Availability value.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveSyncFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusOceanWaveSyncHiCommand setTinnitusOceanWaveSyncHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusOceanWaveSyncHiCommand;
            // The sync setter's value comes from the Availability property, the same property name
            // used by the enable, noiser mic and availability setters.
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusOceanWaveSyncFapiCommand(_parStoreAccess, setTinnitusOceanWaveSyncHiCommand.ProgramId, setTinnitusOceanWaveSyncHiCommand.Availability));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the ocean wave enable setter with its resolve method.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusOceanWaveEnableMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusOceanWaveEnableHiCommand))
                .WithResolveFunc(GetSetTinnitusOceanWaveEnableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one SetTinnitusOceanWaveEnableFapiCommand carrying ProgramId and Availability,
        /// then returns the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusOceanWaveEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusOceanWaveEnableHiCommand setTinnitusOceanWaveEnableHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusOceanWaveEnableHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusOceanWaveEnableFapiCommand(_parStoreAccess, setTinnitusOceanWaveEnableHiCommand.ProgramId, setTinnitusOceanWaveEnableHiCommand.Availability));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the noise preset setter so SetTinnitusNoisePresetHiCommand resolves through
        /// GetSetTinnitusNoisePresetFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusNoisePresetMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusNoisePresetHiCommand))
                .WithResolveFunc(GetSetTinnitusNoisePresetFapiCommand)
                .Build();
        }

        /// <summary>
        /// Copies ProgramId and TinnitusNoisePreset into a SetTinnitusNoisePresetFapiCommand and
        /// appends it to the shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusNoisePresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusNoisePresetHiCommand setTinnitusNoisePresetHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusNoisePresetHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusNoisePresetFapiCommand(_parStoreAccess, setTinnitusNoisePresetHiCommand.ProgramId, setTinnitusNoisePresetHiCommand.TinnitusNoisePreset));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the master gain setter.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusMasterGainMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusMasterGainHiCommand))
                .WithResolveFunc(GetSetTinnitusMasterGainFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds a SetTinnitusMasterGainFapiCommand from ProgramId and TinnitusMasterGainValue;
        /// the gain value is forwarded unchanged.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusMasterGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusMasterGainHiCommand setTinnitusMasterGainHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusMasterGainHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusMasterGainFapiCommand(_parStoreAccess, setTinnitusMasterGainHiCommand.ProgramId, setTinnitusMasterGainHiCommand.TinnitusMasterGainValue));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers the channel gain setter, the write counterpart of the channel gain getter
        /// above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusChannelGainMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusChannelGainHiCommand))
                .WithResolveFunc(GetSetTinnitusChannelGainFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends a SetTinnitusChannelGainFapiCommand built from ProgramId and
        /// TinnitusChannelGain, the same pair of inputs the channel gain getter forwards.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusChannelGainFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusChannelGainHiCommand setTinnitusChannelGainHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusChannelGainHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusChannelGainFapiCommand(_parStoreAccess, setTinnitusChannelGainHiCommand.ProgramId, setTinnitusChannelGainHiCommand.TinnitusChannelGain));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Maps SetTinnitusNoiserMicHiCommand, despite the mic-enable method name, to
        /// GetSetTinnitusNoiserMicFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusMicEnableMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusNoiserMicHiCommand))
                .WithResolveFunc(GetSetTinnitusNoiserMicFapiCommand)
                .Build();
        }

        /// <summary>
        /// Produces one SetTinnitusNoiserMicFapiCommand from ProgramId and the HiCommand's
        /// Availability value.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusNoiserMicFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusNoiserMicHiCommand setTinnitusNoiserMicHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusNoiserMicHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusNoiserMicFapiCommand(_parStoreAccess, setTinnitusNoiserMicHiCommand.ProgramId, setTinnitusNoiserMicHiCommand.Availability));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers SetTinnitusAvailabilityHiCommand; the method name says enable, but the
        /// registered type is the availability HiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetTinnitusEnableMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetTinnitusAvailabilityHiCommand))
                .WithResolveFunc(GetSetTinnitusAvailabilityFapiCommand)
                .Build();
        }

        /// <summary>
        /// Turns a SetTinnitusAvailabilityHiCommand into a single
        /// SetTinnitusAvailabilityFapiCommand for the given program.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetTinnitusAvailabilityFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetTinnitusAvailabilityHiCommand setTinnitusAvailabilityHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetTinnitusAvailabilityHiCommand;
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetTinnitusAvailabilityFapiCommand(_parStoreAccess, setTinnitusAvailabilityHiCommand.ProgramId, setTinnitusAvailabilityHiCommand.Availability));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }


        /// <summary>
        /// Registers the bulk setter for FAPI inputs, which works across programs rather than on
        /// one ProgramId.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetAllFapiInputsMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(SetAllFapiInputsHiCommand))
                .WithResolveFunc(GetSetAllFapiInputsFapiCommand)
                .Build();
        }

        /// <summary>
        /// Wraps the whole FapiMigrationDtos collection from the HiCommand in a single
        /// SetAllFapiInputsFapiCommand, so one HiCommand still yields one buffered command however
        /// many DTOs it carries.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetAllFapiInputsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            SetAllFapiInputsHiCommand setAllFapiInputsHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetAllFapiInputsHiCommand;
            // No ProgramId is passed here; the DTO collection is handed over as the HiCommand
            // holds it, so an empty or null collection reaches the Fapi command unchanged.
            hiCommandFactoryResolveArgs.HiCommandBuffer.Add(new SetAllFapiInputsFapiCommand(_parStoreAccess, setAllFapiInputsHiCommand.FapiMigrationDtos));
            return hiCommandFactoryResolveArgs.HiCommandBuffer;
        }

        /// <summary>
        /// Registers GetAllFapiInputsHiCommand with GetGetAllFapiInputsFapiCommand, the read
        /// counterpart of the bulk setter above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAllFapiInputsMapping()
        {
            return (new HiCommandFactoryMappingBuilder<FapiHiCommandBase>())
                .ForType(typeof(GetAllFapiInputsHiCommand))
                .WithResolveFunc(GetGetAllFapiInputsFapiCommand)
                .Build();
        }
    }
}
