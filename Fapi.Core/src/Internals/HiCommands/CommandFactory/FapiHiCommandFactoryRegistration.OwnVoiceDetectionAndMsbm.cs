/*
 * Turns high-level hi command objects into Fapi command objects for the command factory. Each
 * Register…Mapping method uses HiCommandFactoryMappingBuilder to tie one HiCommand type to a
 * resolve method, passed as a delegate and not called at registration time. When a resolve method
 * runs, it builds one Fapi command from the incoming hi command and the shared
 * _unknownStepCallback field. It adds that command to the HiCommandBuffer carried in the resolve
 * args and returns that same buffer. Get-style commands take only the callback; set-style
 * commands, and two program queries, also copy one property from the hi command.
 */
using System.Collections.Generic;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
    #region Fapi.Core.Internals.HiCommands.CommandFactory.FapiHiCommandFactoryRegistration Implementation

        /// <summary>
        /// Resolve method for natural focus presets: it reads NaturalFocusPreset from the hi
        /// command and wraps it, with the callback, in a single
        /// SetNaturalFocusStrengthPresetFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetNaturalFocusStrengthPresetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // HiCommand must be a SetNaturalFocusStrengthPresetHiCommand; with any other type the
            // as-cast yields null and reading NaturalFocusPreset throws NullReferenceException
            // before anything reaches the buffer.
            var setNaturalFocusStrengthPresetFapiCommand = new SetNaturalFocusStrengthPresetFapiCommand((hiCommandFactoryResolveArgs.HiCommand as SetNaturalFocusStrengthPresetHiCommand).NaturalFocusPreset, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The command goes into the buffer supplied by the caller, not into a new collection,
            // so anything already queued there stays in it.
            hiCommandBuffer.Add(setNaturalFocusStrengthPresetFapiCommand);
            // The returned sequence is the caller's own buffer object, so one entry is added per
            // call rather than a fresh one-item list being built.
            return hiCommandBuffer;
        }

        /// <summary>
        /// The builder is chained in the order ForType, WithResolveFunc, Build;
        /// GetGetOvdApplicationEnableFapiCommand is passed as a method group and runs only when the
        /// factory resolves a GetOvdApplicationEnableHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdApplicationEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                   .ForType(typeof(GetOvdApplicationEnableHiCommand))
                   .WithResolveFunc(GetGetOvdApplicationEnableFapiCommand)
                   .Build();
        }

        /// <summary>
        /// The hi command's contents are not read here; the Fapi command is built from the callback
        /// alone, so any GetOvdApplicationEnableHiCommand gives the same kind of command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdApplicationEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // _unknownStepCallback is one field of this partial class and is shared by every Fapi
            // command these resolve methods create.
            var getOvdApplicationEnableFapiCommand = new GetOvdApplicationEnableFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getOvdApplicationEnableFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Links GetOvdStrengthHiCommand to its resolve method; the mapping holds the delegate and
        /// does not build a command yet.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdStrengthMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                   .ForType(typeof(GetOvdStrengthHiCommand))
                   .WithResolveFunc(GetGetOvdStrengthFapiCommand)
                   .Build();
        }

        /// <summary>
        /// Builds a payload-free GetOvdStrengthFapiCommand and queues it in the shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdStrengthFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getOvdStrengthFapiCommand = new GetOvdStrengthFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getOvdStrengthFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Links SetOvdStrengthHiCommand to GetSetOvdStrengthFapiCommand, whose cast depends on
        /// receiving that exact type.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetOvdStrengthMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                   .ForType(typeof(SetOvdStrengthHiCommand))
                   .WithResolveFunc(GetSetOvdStrengthFapiCommand)
                   .Build();
        }

        /// <summary>
        /// Copies the strength value from the hi command into a new SetOvdStrengthFapiCommand and
        /// adds it to the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetOvdStrengthFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The property is spelled OvdStrengh on the hi command type. A null or mismatched
            // HiCommand makes the as-cast return null, and the property read then throws.
            var setOvdStrengthFapiCommand = new SetOvdStrengthFapiCommand((hiCommandFactoryResolveArgs.HiCommand as SetOvdStrengthHiCommand).OvdStrengh, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setOvdStrengthFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the mapping for GetOvdTrainingSuccessfulHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetOvdTrainingSuccessfulMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                   .ForType(typeof(GetOvdTrainingSuccessfulHiCommand))
                   .WithResolveFunc(GetGetOvdTrainingSuccessfulFapiCommand)
                   .Build();
        }

        /// <summary>
        /// Like the other getters, this reads nothing from the hi command and adds one command
        /// built from the callback.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetOvdTrainingSuccessfulFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getOvdTrainingSuccessfulFapiCommand = new GetOvdTrainingSuccessfulFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getOvdTrainingSuccessfulFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Same builder chain as the others, written on one line: the
        /// SetDigitalAssistantSettingsChangedHiCommand type maps to its resolve method.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetDigitalAssistantSettingsChangedMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetDigitalAssistantSettingsChangedHiCommand)).WithResolveFunc(GetSetDigitalAssistantSettingsChangedFapiCommand).Build();
        }

        /// <summary>
        /// Passes the hi command's SettingsChanged value through to the Fapi command without
        /// changing it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetDigitalAssistantSettingsChangedFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A mismatched HiCommand turns the as-cast into null, and the SettingsChanged read
            // throws.
            var setDigitalAssistantSettingsChangedFapiCommand = new SetDigitalAssistantSettingsChangedFapiCommand((hiCommandFactoryResolveArgs.HiCommand as SetDigitalAssistantSettingsChangedHiCommand).SettingsChanged, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setDigitalAssistantSettingsChangedFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the CBFS individual preset read, which resolves to a command built from the
        /// callback alone.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsIndividualPresetActiveMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetCbfsIndividualPresetActiveHiCommand)).WithResolveFunc(GetGetCbfsIndividualPresetActiveFapiCommand).Build();
        }

        /// <summary>
        /// Adds exactly one GetCbfsIndividualPresetActiveFapiCommand to the buffer per resolve
        /// call.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsIndividualPresetActiveFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getCbfsIndividualPresetActiveFapiCommand = new GetCbfsIndividualPresetActiveFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getCbfsIndividualPresetActiveFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the write counterpart of the CBFS preset mapping above, keyed on
        /// SetCbfsIndividualPresetActiveHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsIndividualPresetActiveMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetCbfsIndividualPresetActiveHiCommand)).WithResolveFunc(GetSetCbfsIndividualPresetActiveFapiCommand).Build();
        }

        /// <summary>
        /// Takes the desired ActiveState from the hi command and queues a command carrying it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsIndividualPresetActiveFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast target must match the type given to ForType in
            // RegisterSetCbfsIndividualPresetActiveMapping; otherwise reading ActiveState throws.
            var setCbfsIndividualPresetActiveFapiCommand = new SetCbfsIndividualPresetActiveFapiCommand((hiCommandFactoryResolveArgs.HiCommand as SetCbfsIndividualPresetActiveHiCommand).ActiveState, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setCbfsIndividualPresetActiveFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the mapping for GetNumberOfHearingProgramsHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetNumberOfHearingProgramsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetNumberOfHearingProgramsHiCommand)).WithResolveFunc(GetGetNumberOfHearingProgramsFapiCommand).Build();
        }

        /// <summary>
        /// No program or other argument is taken; the Fapi command gets only the callback.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetNumberOfHearingProgramsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getNumberOfHearingProgramsFapiCommand = new GetNumberOfHearingProgramsFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getNumberOfHearingProgramsFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the listening situation query, which unlike most getters here carries data
        /// from the hi command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetListeningSituationMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetListeningSituationHiCommand)).WithResolveFunc(GetGetListeningSituationFapiCommand).Build();
        }

        /// <summary>
        /// Reads Program from the hi command so that the resulting command is tied to that program.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetListeningSituationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Program is copied as-is; no range or null check happens at this point.
            var getListeningSituationFapiCommand = new GetListeningSituationFapiCommand((hiCommandFactoryResolveArgs.HiCommand as GetListeningSituationHiCommand).Program, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getListeningSituationFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the tinnitus availability query, which also carries a program.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinnitusAvailabilityMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetTinnitusAvailabilityHiCommand)).WithResolveFunc(GetGetTinnitusAvailabilityFapiCommand).Build();
        }

        /// <summary>
        /// Same shape as GetGetListeningSituationFapiCommand: the hi command's Program plus the
        /// callback make up a single Fapi command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinnitusAvailabilityFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A HiCommand that is not a GetTinnitusAvailabilityHiCommand makes the as-cast null,
            // and reading Program then throws.
            var getTinnitusAvailabilityFapiCommand = new GetTinnitusAvailabilityFapiCommand((hiCommandFactoryResolveArgs.HiCommand as GetTinnitusAvailabilityHiCommand).Program, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getTinnitusAvailabilityFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the mapping for GetWlsBinauralSyncEnableHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetWlsBinauralSyncEnableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetWlsBinauralSyncEnableHiCommand)).WithResolveFunc(GetGetWlsBinauralSyncEnableFapiCommand).Build();
        }

        /// <summary>
        /// Builds a payload-free command and adds it to the shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetWlsBinauralSyncEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getWlsBinauralSyncEnableFapiCommand = new GetWlsBinauralSyncEnableFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getWlsBinauralSyncEnableFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the mapping for GetVcSynchronizationStateHiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetVcSynchronizationStateMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetVcSynchronizationStateHiCommand)).WithResolveFunc(GetGetVcSynchronizationStateFapiCommand).Build();
        }

        /// <summary>
        /// Adds one GetVcSynchronizationStateFapiCommand built from the callback alone.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetVcSynchronizationStateFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getVcSynchronizationStateFapiCommand = new GetVcSynchronizationStateFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getVcSynchronizationStateFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers a separate mapping for GetTinVcSynchronizationStateHiCommand, resolved apart
        /// from the one above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetTinVcSynchronizationStateMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetTinVcSynchronizationStateHiCommand)).WithResolveFunc(GetGetTinVcSynchronizationStateFapiCommand).Build();
        }

        /// <summary>
        /// Builds the corresponding Fapi command from the callback and queues it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetTinVcSynchronizationStateFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getTinVcSynchronizationStateFapiCommand = new GetTinVcSynchronizationStateFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getTinVcSynchronizationStateFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the MSBM direction setter, which copies data from the hi command.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetMsbmDirectionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetMsbmDirectionHiCommand)).WithResolveFunc(GetSetMsbmDirectionFapiCommand).Build();
        }

        /// <summary>
        /// Moves the Direction value from the hi command into a new SetMsbmDirectionFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetMsbmDirectionFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Direction is read through an as-cast, so the HiCommand must be a
            // SetMsbmDirectionHiCommand or the read throws.
            var setMsbmDirectionFapiCommand = new SetMsbmDirectionFapiCommand((hiCommandFactoryResolveArgs.HiCommand as SetMsbmDirectionHiCommand).Direction, _unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setMsbmDirectionFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Registers the MSBM off command, a setter that carries no value.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetMsbmOffMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetMsbmOffHiCommand)).WithResolveFunc(GetSetMsbmOffFapiCommand).Build();
        }

        /// <summary>
        /// Turning MSBM off needs no argument, so only the callback goes into the Fapi command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetMsbmOffFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var setMsbmOffFapiCommand = new SetMsbmOffFapiCommand(_unknownStepCallback);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setMsbmOffFapiCommand);
            return hiCommandBuffer;
        }

        /// <summary>
        /// Maps GetMsbmDirectionHiCommand to GetGetMsbmDirectionFapiCommand, using the same builder
        /// chain as every other mapping here.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmDirectionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetMsbmDirectionHiCommand)).WithResolveFunc(GetGetMsbmDirectionFapiCommand).Build();
        }

    #endregion
    }
}
