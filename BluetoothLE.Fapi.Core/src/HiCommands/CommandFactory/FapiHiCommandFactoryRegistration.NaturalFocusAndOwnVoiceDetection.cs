/*
 * Maps each of a group of high-level command types to the Fapi command that carries it out. Each
 * Register...Mapping method uses HiCommandFactoryMappingBuilder to bind one HiCommand type to a
 * resolve method in this class. When that type is resolved, the resolve method builds the matching
 * Fapi command around the shared _parStoreAccess field and copies in any value the HiCommand
 * carries. It then appends the command to the HiCommandBuffer in the resolve args and returns that
 * same list. Because the list is appended to and not replaced, anything already in it stays ahead
 * of the new command.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    public partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Chains ForType, WithResolveFunc and Build into one mapping for
        /// GetExperienceLevelHiCommand. The resolve method is passed as a method group, so it is
        /// stored here and runs later at resolve time, not while the mapping is built.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetExperienceLevelMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetExperienceLevelHiCommand))
                .WithResolveFunc(GetGetExperienceLevelFapiCommand)
                .Build();
        }

        /// <summary>
        /// Reads nothing from the incoming HiCommand, because the Fapi command needs only
        /// _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetExperienceLevelFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetExperienceLevelFapiCommand(_parStoreAccess);

            // The buffer is used by reference, so the Add changes the list held by the resolve
            // args. For example, a buffer holding two commands comes back holding three, with the
            // new command last.
            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Same builder chain as the other mappings, keyed on GetBrandIdentifierHiCommand. Changing
        /// the type in ForType changes which HiCommand reaches this resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBrandIdentifierMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetBrandIdentifierHiCommand))
                .WithResolveFunc(GetGetBrandIdentifierFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the brand identifier read from _parStoreAccess alone and appends it as the
        /// buffer's last entry.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBrandIdentifierFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetBrandIdentifierFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetSystemOperationTimeHiCommand to its resolver. Each mapping pairs exactly one
        /// type with one resolve method.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSystemOperationTimeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetSystemOperationTimeHiCommand))
                .WithResolveFunc(GetGetSystemOperationTimeFapiCommand)
                .Build();
        }

        /// <summary>
        /// Parameterless read: the HiCommand carries no value, so only _parStoreAccess goes into
        /// the Fapi command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetSystemOperationTimeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetSystemOperationTimeFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetHiShellTypeHiCommand to the resolver below in the same way as the other reads.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetHiShellTypeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetHiShellTypeHiCommand))
                .WithResolveFunc(GetGetHiShellTypeFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one GetHiShellTypeFapiCommand and returns the enlarged buffer instead of a new
        /// list.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetHiShellTypeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetHiShellTypeFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// The HiCommand type here is GetIsSuperPowerHiHiCommand, while the Fapi command type is
        /// GetIsSuperPowerHiFapiCommand. Keep both names as they stand when editing.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIsSuperPowerHiMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetIsSuperPowerHiHiCommand))
                .WithResolveFunc(GetGetIsSuperPowerHiFapiCommand)
                .Build();
        }

        /// <summary>
        /// Produces one Fapi command per resolve and reads nothing from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetIsSuperPowerHiFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetIsSuperPowerHiFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetMicModeHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMicModeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetMicModeHiCommand))
                .WithResolveFunc(GetGetMicModeFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends a GetMicModeFapiCommand built only from _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMicModeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetMicModeFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetNaturalFocusAvailableHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNaturalFocusAvailableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetNaturalFocusAvailableHiCommand))
                .WithResolveFunc(GetGetNaturalFocusAvailableFapiCommand)
                .Build();
        }

        /// <summary>
        /// The availability query takes no input, so the resolve args are used only for their
        /// buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetNaturalFocusAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetNaturalFocusAvailableFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// The Get side of the natural focus preset pair. The matching Set mapping follows and
        /// carries the preset value.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNaturalFocusStrengthPresetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetNaturalFocusStrengthPresetHiCommand))
                .WithResolveFunc(GetGetNaturalFocusStrengthPresetFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends the preset read command and returns the same buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetNaturalFocusStrengthPresetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetNaturalFocusStrengthPresetFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds SetNaturalFocusStrengthPresetHiCommand to a resolver that, unlike the reads,
        /// copies a value out of the command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetNaturalFocusStrengthPresetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (SetNaturalFocusStrengthPresetHiCommand))
                .WithResolveFunc(GetSetNaturalFocusStrengthPresetFapiCommand)
                .Build();
        }

        /// <summary>
        /// Unlike the read resolvers, this one must read the requested preset from the HiCommand
        /// before it builds the Fapi command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetNaturalFocusStrengthPresetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Precondition: HiCommand must be a SetNaturalFocusStrengthPresetHiCommand. With any
            // other type, the as-cast yields null and reading NaturalFocusPreset throws
            // NullReferenceException.
            NaturalFocusStrengthPreset naturalFocusPreset =
                (hiCommandFactoryResolveArgs.HiCommand as SetNaturalFocusStrengthPresetHiCommand).NaturalFocusPreset;

            // The preset is passed as a constructor argument, so the Fapi command holds the value
            // to write, next to _parStoreAccess.
            var retVal = new SetNaturalFocusStrengthPresetFapiCommand(_parStoreAccess, naturalFocusPreset);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetOvdApplicationEnableHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdApplicationEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetOvdApplicationEnableHiCommand))
                .WithResolveFunc(GetGetOvdApplicationEnableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the enable-state read from _parStoreAccess alone and appends it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdApplicationEnableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetOvdApplicationEnableFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Get side of the Ovd strength pair. The Set mapping below carries the value.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdStrengthMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetOvdStrengthHiCommand))
                .WithResolveFunc(GetGetOvdStrengthFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one GetOvdStrengthFapiCommand to the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdStrengthFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetOvdStrengthFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds SetOvdStrengthHiCommand to a resolver that copies the strength out of the command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetOvdStrengthMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (SetOvdStrengthHiCommand))
                .WithResolveFunc(GetSetOvdStrengthFapiCommand)
                .Build();
        }

        /// <summary>
        /// Copies the strength out of the HiCommand and builds the write command with it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetOvdStrengthFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The property is spelled OvdStrengh on the HiCommand type. The same as-cast rule
            // applies: a HiCommand of another type gives null and a NullReferenceException here.
            OvdStrength ovdStrength =
                (hiCommandFactoryResolveArgs.HiCommand as SetOvdStrengthHiCommand).OvdStrengh;

            var retVal = new SetOvdStrengthFapiCommand(_parStoreAccess, ovdStrength);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetOvdTrainingSuccessfulHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdTrainingSuccessfulMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetOvdTrainingSuccessfulHiCommand))
                .WithResolveFunc(GetGetOvdTrainingSuccessfulFapiCommand)
                .Build();
        }

        /// <summary>
        /// Read-only query, so no value is taken from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdTrainingSuccessfulFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetOvdTrainingSuccessfulFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds SetDigitalAssistantSettingsChangedHiCommand to a resolver that forwards its flag.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetDigitalAssistantSettingsChangedMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (SetDigitalAssistantSettingsChangedHiCommand))
                .WithResolveFunc(GetSetDigitalAssistantSettingsChangedFapiCommand)
                .Build();
        }

        /// <summary>
        /// Forwards a single bool from the HiCommand to the Fapi command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetDigitalAssistantSettingsChangedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires HiCommand to be a SetDigitalAssistantSettingsChangedHiCommand. Another type
            // makes the as-cast null and the SettingsChanged read throws.
            bool settingsChanged =
                (hiCommandFactoryResolveArgs.HiCommand as SetDigitalAssistantSettingsChangedHiCommand)
                    .SettingsChanged;

            // Both true and false are passed through unchanged. The resolver does not skip a
            // command when the flag is false.
            var retVal = new SetDigitalAssistantSettingsChangedFapiCommand(_parStoreAccess, settingsChanged);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Get side of the Cbfs individual preset active state. The Set mapping follows.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsIndividualPresetActiveMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetCbfsIndividualPresetActiveHiCommand))
                .WithResolveFunc(GetGetCbfsIndividualPresetActiveFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends the active-state read built from _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsIndividualPresetActiveFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetCbfsIndividualPresetActiveFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds SetCbfsIndividualPresetActiveHiCommand to a resolver that forwards ActiveState.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsIndividualPresetActiveMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (SetCbfsIndividualPresetActiveHiCommand))
                .WithResolveFunc(GetSetCbfsIndividualPresetActiveFapiCommand)
                .Build();
        }

        /// <summary>
        /// Takes the requested active state from the HiCommand and wraps it in the write command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsIndividualPresetActiveFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast must match the mapped type. Otherwise it yields null and reading
            // ActiveState throws NullReferenceException.
            bool currentActiveState =
                (hiCommandFactoryResolveArgs.HiCommand as SetCbfsIndividualPresetActiveHiCommand).ActiveState;

            var retVal = new SetCbfsIndividualPresetActiveFapiCommand(_parStoreAccess, currentActiveState);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetNumberOfHearingProgramsHiCommand to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNumberOfHearingProgramsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetNumberOfHearingProgramsHiCommand))
                .WithResolveFunc(GetGetNumberOfHearingProgramsFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the program count read from _parStoreAccess alone and appends it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetNumberOfHearingProgramsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var retVal = new GetNumberOfHearingProgramsFapiCommand(_parStoreAccess);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetListeningSituationHiCommand to a resolver that, unlike the other reads, takes
        /// an argument from the command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetListeningSituationMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetListeningSituationHiCommand))
                .WithResolveFunc(GetGetListeningSituationFapiCommand)
                .Build();
        }

        /// <summary>
        /// The only read in this group that takes input: the program id chooses which program the
        /// listening situation is read for.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetListeningSituationFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires HiCommand to be a GetListeningSituationHiCommand. Another type gives null
            // from the as-cast and ProgramId throws.
            EnumProgramId enumProgramId =
                (hiCommandFactoryResolveArgs.HiCommand as GetListeningSituationHiCommand).ProgramId;

            // The program id goes into the constructor with _parStoreAccess, so each resolve can
            // target a different program.
            var retVal = new GetListeningSituationFapiCommand(_parStoreAccess, enumProgramId);

            IList<FapiHiCommandBase> convertedHiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            convertedHiCommands.Add(retVal);

            return convertedHiCommands;
        }

        /// <summary>
        /// Binds GetTinnitusAvailabilityHiCommand to GetGetTinnitusAvailabilityFapiCommand with the
        /// same builder chain. The resolver is stored in the mapping and called when that type is
        /// resolved.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusAvailabilityMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetTinnitusAvailabilityHiCommand))
                .WithResolveFunc(GetGetTinnitusAvailabilityFapiCommand)
                .Build();
        }
    }
}
