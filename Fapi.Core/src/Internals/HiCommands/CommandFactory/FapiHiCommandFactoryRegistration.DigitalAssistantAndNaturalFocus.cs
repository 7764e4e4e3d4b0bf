using System.Collections.Generic;

using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

using FapiAccessLayer;

using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsCr2OffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The mapping registered for this HiCommand type routes here, so the "as" cast expects
            // a SetCbfsCr2OffsetHiCommand. If any other type arrives, the cast yields null and
            // reading FrequencyDto throws a NullReferenceException instead of a cast error.
            var hostHiCommandSetCbfsCr2Offset = hiCommandFactoryResolveArgs.HiCommand as SetCbfsCr2OffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The command is appended to the shared buffer from the resolve arguments rather than
            // to a new list. The returned sequence is that same buffer, so it holds whatever
            // entries were already in it plus this one.
            hiCommandBuffer.Add(new SetCbfsCr2OffsetFapiCommand(hostHiCommandSetCbfsCr2Offset.FrequencyDto, _unknownStepCallback));

            // This returns the caller's buffer instance, not a copy. Adding to it after this call
            // also changes what the caller sees.
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="SetCbfsEnableHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="SetCbfsEnableHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsEnableMapping()
        {
            // ForType and WithResolveFunc must name the same HiCommand type the resolve function
            // casts to. A mismatch makes the cast in the resolve function return null.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetCbfsEnableHiCommand))
                .WithResolveFunc(GetSetCbfsEnableFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Resolve function for SetCbfsEnableHiCommand. It appends exactly one
        /// SetCbfsEnableFapiCommand to the shared buffer and returns that buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast yields null if the resolved HiCommand is not a SetCbfsEnableHiCommand. In
            // that case the EnabledState read below throws.
            var hostHiCommandSetCbfsEnable = hiCommandFactoryResolveArgs.HiCommand as SetCbfsEnableHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // EnabledState is passed through unchanged; no range or state check happens at this
            // layer.
            hiCommandBuffer.Add(new SetCbfsEnableFapiCommand(hostHiCommandSetCbfsEnable.EnabledState, _unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="SetCbfsGainOffsetHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="SetCbfsGainOffsetHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsGainOffsetMapping()
        {
            // The registered type must match the cast in GetSetCbfsGainOffsetFapiCommand, or
            // FrequencyDto is read from null.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetCbfsGainOffsetHiCommand))
                .WithResolveFunc(GetSetCbfsGainOffsetFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsGainOffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast yields null for a mismatched type, so FrequencyDto access on the next use
            // would throw.
            var hostHiCommandSetCbfsGainOffset = hiCommandFactoryResolveArgs.HiCommand as SetCbfsGainOffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The gain offset shares the FrequencyDto payload shape with the Cr2 offset command.
            // Only the FAPI command type differs, so the two resolve functions must not be swapped
            // when editing.
            hiCommandBuffer.Add(new SetCbfsGainOffsetFapiCommand(hostHiCommandSetCbfsGainOffset.FrequencyDto, _unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="SetCbfsFreezeUnfreezeHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="SetCbfsFreezeUnfreezeHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsFreezeUnfreezeMapping()
        {
            // The registered type must match the cast in GetSetCbfsFreezeUnfreezeFapiCommand.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetCbfsFreezeUnfreezeHiCommand))
                .WithResolveFunc(GetSetCbfsFreezeUnfreezeFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Resolve function for SetCbfsFreezeUnfreezeHiCommand. It forwards CbfsClass as the only
        /// payload and appends one command to the shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsFreezeUnfreezeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A null result from this cast surfaces as a NullReferenceException when CbfsClass is
            // read.
            var hostHiCommandSetCbfsFreezeUnfreeze = hiCommandFactoryResolveArgs.HiCommand as SetCbfsFreezeUnfreezeHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new SetCbfsFreezeUnfreezeFapiCommand(hostHiCommandSetCbfsFreezeUnfreeze.CbfsClass, _unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantAvailableHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantAvailableHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantAvailableMapping()
        {
            // The resolve function does not cast the HiCommand, so a type mismatch here would go
            // unnoticed rather than throw.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDigitalAssistantAvailableHiCommand))
                .WithResolveFunc(GetGetDigitalAssistantAvailableFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantAvailableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // This query carries no payload, so the incoming HiCommand is never cast or read. Any
            // HiCommand routed here produces the same FAPI command.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetDigitalAssistantAvailableFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantSettingsChangedHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantSettingsChangedHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantSettingsChangedMapping()
        {
            // The resolve function ignores the HiCommand's contents, so only the type key decides
            // when it runs.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDigitalAssistantSettingsChangedHiCommand))
                .WithResolveFunc(GetGetDigitalAssistantSettingsChangedFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantSettingsChangedFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The HiCommand is not inspected here; only the buffer from the arguments is used.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetDigitalAssistantSettingsChangedFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantGuidHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetDigitalAssistantGuidHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantGuidMapping()
        {
            // The type key alone decides routing; the resolve function does not check the
            // HiCommand.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDigitalAssistantGuidHiCommand))
                .WithResolveFunc(GetGetDigitalAssistantGuidFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantGuidFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // No payload is read, so the FAPI command is built solely from the shared callback.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetDigitalAssistantGuidFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetFourBandLevelMeterHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetFourBandLevelMeterHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFourBandLevelMeterMapping()
        {
            // The registered type must stay in step with the cast in
            // GetGetFourBandLevelMeterFapiCommand.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFourBandLevelMeterHiCommand))
                .WithResolveFunc(GetGetFourBandLevelMeterFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetFourBandLevelMeterFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Unlike the parameterless getters nearby, this one reads data from the HiCommand. A
            // failed cast yields null, and the FourBandLevelMeter access then throws.
            var hostHiCommandGetFourBandLevelMeter = hiCommandFactoryResolveArgs.HiCommand as GetFourBandLevelMeterHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The FourBandLevelMeter object from the host command is handed to the FAPI command.
            // Whether that command fills it or copies it depends on the FAPI command.
            hiCommandBuffer.Add(new GetFourBandLevelMeterFapiCommand(hostHiCommandGetFourBandLevelMeter.FourBandLevelMeter, _unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetExperienceLevelHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetExperienceLevelHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetExperienceLevelMapping()
        {
            // The type key decides routing; the resolver reads nothing from the command.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetExperienceLevelHiCommand))
                .WithResolveFunc(GetGetExperienceLevelFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetExperienceLevelFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: the HiCommand is not cast, and exactly one command is appended.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetExperienceLevelFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetBrandIdentifierHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetBrandIdentifierHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBrandIdentifierMapping()
        {
            // Routing depends only on this type key, because the resolver never reads the
            // HiCommand.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetBrandIdentifierHiCommand))
                .WithResolveFunc(GetGetBrandIdentifierFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetBrandIdentifierFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: only the shared callback is passed in.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetBrandIdentifierFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetSystemOperationTimeHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetSystemOperationTimeHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSystemOperationTimeMapping()
        {
            // The resolver takes no data from the HiCommand, so this type key is the only link
            // between the two.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetSystemOperationTimeHiCommand))
                .WithResolveFunc(GetGetSystemOperationTimeFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetSystemOperationTimeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: the HiCommand contents are ignored.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetSystemOperationTimeFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetHiShellTypeHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetHiShellTypeHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetHiShellTypeMapping()
        {
            // The type key is the only link to the resolver, which does not read the HiCommand.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetHiShellTypeHiCommand))
                .WithResolveFunc(GetGetHiShellTypeFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetHiShellTypeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: one GetHiShellTypeFapiCommand is appended to the existing
            // buffer.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetHiShellTypeFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetIsSuperPowerHiHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetIsSuperPowerHiHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIsSuperPowerHiMapping()
        {
            // The HiCommand type name repeats "Hi" (GetIsSuperPowerHiHiCommand). It must be used
            // exactly as declared.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetIsSuperPowerHiHiCommand))
                .WithResolveFunc(GetGetIsSuperPowerHiFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetIsSuperPowerHiFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: the HiCommand is not inspected before building the command.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetIsSuperPowerHiFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetMicModeHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetMicModeHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMicModeMapping()
        {
            // Routing relies solely on this type, since the resolver reads nothing from the
            // command.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetMicModeHiCommand))
                .WithResolveFunc(GetGetMicModeFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetMicModeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: one GetMicModeFapiCommand is appended per resolve call.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetMicModeFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetNaturalFocusAvailableHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetNaturalFocusAvailableHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNaturalFocusAvailableMapping()
        {
            // The resolver ignores the HiCommand's contents, so only this key selects it.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetNaturalFocusAvailableHiCommand))
                .WithResolveFunc(GetGetNaturalFocusAvailableFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetNaturalFocusAvailableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Parameterless query: the HiCommand payload is not read.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetNaturalFocusAvailableFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="GetNaturalFocusStrengthPresetHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="GetNaturalFocusStrengthPresetHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNaturalFocusStrengthPresetMapping()
        {
            // Getter mapping; it is paired with the setter mapping registered next for the same
            // preset.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetNaturalFocusStrengthPresetHiCommand))
                .WithResolveFunc(GetGetNaturalFocusStrengthPresetFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }

        /// <summary>
        /// Gets list of <see cref="FapiHiCommandBase"/>.
        /// </summary>
        /// <param name="hiCommandFactoryResolveArgs">The resolving arguments.</param>
        /// <returns>List of <see cref="FapiHiCommandBase"/>.</returns>
        private IEnumerable<FapiHiCommandBase> GetGetNaturalFocusStrengthPresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The getter reads no preset value from the HiCommand. Only the setter mapping
            // registered below carries data.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(new GetNaturalFocusStrengthPresetFapiCommand(_unknownStepCallback));

            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers HiCommand to FapiCommand mapping for <see cref="SetNaturalFocusStrengthPresetHiCommand"/>.
        /// </summary>
        /// <returns>HiCommand to FapiCommand mapping for <see cref="SetNaturalFocusStrengthPresetHiCommand"/>.</returns>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetNaturalFocusStrengthPresetMapping()
        {
            // This mapping routes to GetSetNaturalFocusStrengthPresetFapiCommand. That resolver
            // must cast to SetNaturalFocusStrengthPresetHiCommand for its payload to be readable.
            var hiCommandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetNaturalFocusStrengthPresetHiCommand))
                .WithResolveFunc(GetSetNaturalFocusStrengthPresetFapiCommand)
                .Build();

            return hiCommandFactoryMapping;
        }
    }
}
