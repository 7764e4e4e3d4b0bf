/*
 * Registers translations from HiCommand types to Fapi command objects for service count, acoustic
 * coupling (ear hook, ear mold, vent), audiogram, receiver preset, gain limit, physical gain and
 * Cbfs queries and settings. Each Register…Mapping method uses HiCommandFactoryMappingBuilder to
 * build a HiCommandFactoryMapping that ties one HiCommand type to a resolve function. Each resolve
 * function appends exactly one Fapi command to the HiCommandBuffer taken from its resolve args and
 * returns that same buffer, so commands pile up in the caller's buffer rather than in a fresh
 * list. Resolvers whose HiCommand carries data cast it to the concrete type and pass one property
 * (Offset, GainValueCollection or FrequencyDto) into the Fapi command. Every Fapi command built
 * here also receives the shared _unknownStepCallback field as its last argument.
 */
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using FapiCommands = Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Resolves a SetCurrentFitPacketOffsetHiCommand into one
        /// SetCurrentFitPacketOffsetFapiCommand carrying its Offset. The as-cast means the args
        /// must hold that concrete type, because any other HiCommand gives null and reading Offset
        /// then throws NullReferenceException.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCurrentFitPacketOffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetCurrentFitPacketOffsetHiCommand;
            // The buffer is returned itself, not a copy. If the caller already holds two commands
            // in it, the result has three, with the new one last.
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new SetCurrentFitPacketOffsetFapiCommand(fapiHiCommand.Offset, _unknownStepCallback));
            return result;
        }

        #region GetFapiServiceCount

        /// <summary>
        /// Build turns the type and resolver into a mapping, and that mapping is what routes a
        /// GetFapiServiceCountHiCommand to the resolver below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiServiceCountMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetFapiServiceCountHiCommand)).WithResolveFunc(GetGetFapiServiceCountFapiCommand).Build();
        }

        /// <summary>
        /// Needs nothing from the HiCommand, so it skips the cast and appends a
        /// GetFapiServiceCountFapiCommand built only from the callback.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiServiceCountFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetFapiServiceCountFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetAcpEarHook

        /// <summary>
        /// First of three acoustic coupling reads (ear hook, ear mold, vent), and all three share
        /// the same parameterless shape.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpEarHookMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetAcpEarHookHiCommand))
                    .WithResolveFunc(GetGetAcpEarHookFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Appends a GetAcpEarhookFapiCommand; note the lowercase h in the Fapi type name when
        /// searching for it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpEarHookFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetAcpEarhookFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetAcpEarMold

        /// <summary>
        /// Maps GetAcpEarMoldHiCommand to its resolver the same way as the ear hook mapping above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpEarMoldMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetAcpEarMoldHiCommand))
                    .WithResolveFunc(GetGetAcpEarMoldFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Like the ear hook resolver, it reads nothing from the HiCommand and adds a single
        /// parameterless command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpEarMoldFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetAcpEarMoldFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetAcpVent

        /// <summary>
        /// Maps GetAcpVentHiCommand, the last of the acoustic coupling reads.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpVentMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetAcpVentHiCommand))
                    .WithResolveFunc(GetGetAcpVentFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Adds one GetAcpVentFapiCommand to the shared buffer and returns that buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpVentFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetAcpVentFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetAudiogram

        /// <summary>
        /// The Ac HiCommand maps to a Fapi type whose name adds a Data suffix,
        /// GetAudiogramAcDataFapiCommand, so the two names do not match one to one.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAudiogramAcMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                ForType(typeof(GetAudiogramAcHiCommand)).WithResolveFunc(GetGetAudiogramAcFapiCommand).Build();
        }

        /// <summary>
        /// Reads nothing from the HiCommand; only the buffer and callback feed the new command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAudiogramAcFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetAudiogramAcDataFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetAudiogramDataAvailable

        /// <summary>
        /// Maps the audiogram availability query, which is kept separate from the audiogram data
        /// read above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAudiogramDataAvailableMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().
                    ForType(typeof(GetAudiogramDataAvailableHiCommand)).
                    WithResolveFunc(GetGetAudiogramDataAvailableFapiCommand).Build();
        }

        /// <summary>
        /// Appends a GetAudiogramDataAvailableFapiCommand with no input taken from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAudiogramDataAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetAudiogramDataAvailableFapiCommand(_unknownStepCallback));
            return result;
        }

        #endregion

        #region GetReceiverTypePreset

        /// <summary>
        /// Maps GetReceiverTypePresetHiCommand to its resolver with the same builder chain used
        /// throughout.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetReceiverTypePresetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetReceiverTypePresetHiCommand))
                    .WithResolveFunc(GetGetReceiverTypePresetFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Parameterless like the other reads above; the result is the caller's buffer with one
        /// more command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetReceiverTypePresetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetReceiverTypePresetFapiCommand(_unknownStepCallback));
            return result;
        }
        #endregion

        #region GetBroadbandGainLimit

        /// <summary>
        /// Broadband gain limit read; unlike the gain limit offsets below, it carries no value
        /// collection.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBroadbandGainLimitMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetBroadbandGainLimitHiCommand))
                    .WithResolveFunc(GetGetBroadbandGainLimitFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Appends a GetBroadbandGainLimitFapiCommand built only from the callback.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBroadbandGainLimitFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetBroadbandGainLimitFapiCommand(_unknownStepCallback));
            return result;
        }
        #endregion

        #region GetGainLimitOffsets

        /// <summary>
        /// Maps the gain limit offsets query, the first resolver in this group that needs data from
        /// its HiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetGainLimitOffsetsMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetGainLimitOffsetsHiCommand))
                    .WithResolveFunc(GetGetGainLimitOffsetsFapiCommand)
                    .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetGainLimitOffsetsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast relies on the mapping above sending only GetGainLimitOffsetsHiCommand
            // here; another type gives null and GainValueCollection cannot be read.
            var fapiHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetGainLimitOffsetsHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // GainValueCollection is the only input besides the callback and is handed straight to
            // the Fapi command.
            result.Add(new GetGainLimitOffsetsFapiCommand(fapiHiCommand.GainValueCollection, _unknownStepCallback));
            return result;
        }
        #endregion

        #region GetPhysicalGains

        /// <summary>
        /// Physical gains use the same data-carrying shape as the gain limit offsets: cast, read
        /// GainValueCollection, append.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetPhysicalGainsMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetPhysicalGainsHiCommand))
                    .WithResolveFunc(GetGetPhysicalGainsFapiCommand)
                    .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetPhysicalGainsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Casts to GetPhysicalGainsHiCommand to reach its GainValueCollection; the same null
            // rule as the offsets resolver applies.
            var fapiHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetPhysicalGainsHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetPhysicalGainsFapiCommand(fapiHiCommand.GainValueCollection, _unknownStepCallback));
            return result;
        }
        #endregion

        #region GetCbfsCr1Offset
        /// <summary>
        /// Start of the Cbfs group. The Cr1, Cr2 and gain offset reads and the Cr1 and Cr2 writes
        /// each carry a FrequencyDto, while the enable read carries none.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsCr1OffsetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetCbfsCr1OffsetHiCommand))
                    .WithResolveFunc(GetGetCbfsCr1OffsetFapiCommand)
                    .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetCbfsCr1OffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // FrequencyDto is read from the concrete HiCommand, so a HiCommand of another type
            // yields null and the property access throws.
            var hiCommand = hiCommandFactoryResolveArgs.HiCommand as GetCbfsCr1OffsetHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetCbfsCr1OffsetFapiCommand(hiCommand.FrequencyDto, _unknownStepCallback));
            return result;
        }
        #endregion

        #region GetCbfsCr2Offset
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsCr2OffsetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetCbfsCr2OffsetHiCommand))
                    .WithResolveFunc(GetGetCbfsCr2OffsetFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Same shape as the Cr1 read, differing only in the HiCommand and Fapi command types.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsCr2OffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = hiCommandFactoryResolveArgs.HiCommand as GetCbfsCr2OffsetHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetCbfsCr2OffsetFapiCommand(hiCommand.FrequencyDto, _unknownStepCallback));
            return result;
        }
        #endregion

        #region GetCbfsEnable
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsEnableMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetCbfsEnableHiCommand))
                    .WithResolveFunc(GetGetCbfsEnableFapiCommand)
                    .Build();
        }

        /// <summary>
        /// Unlike the other Cbfs reads, it takes no FrequencyDto and only appends a
        /// GetCbfsEnableFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsEnableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetCbfsEnableFapiCommand(_unknownStepCallback));
            return result;
        }
        #endregion

        #region GetCbfsGainOffset
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsGainOffsetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetCbfsGainOffsetHiCommand))
                    .WithResolveFunc(GetGetCbfsGainOffsetFapiCommand)
                    .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetCbfsGainOffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Gain offset follows the Cr offsets: cast, read FrequencyDto, append one command to
            // the buffer.
            var hiCommand = hiCommandFactoryResolveArgs.HiCommand as GetCbfsGainOffsetHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            result.Add(new GetCbfsGainOffsetFapiCommand(hiCommand.FrequencyDto, _unknownStepCallback));
            return result;
        }
        #endregion

        #region SetCbfsCr1Offset
        /// <summary>
        /// The write counterpart to the Cr1 read, which also routes on a FrequencyDto-carrying
        /// HiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsCr1OffsetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(SetCbfsCr1OffsetHiCommand))
                    .WithResolveFunc(GetSetCbfsCr1OffsetFapiCommand)
                    .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetSetCbfsCr1OffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommand = hiCommandFactoryResolveArgs.HiCommand as SetCbfsCr1OffsetHiCommand;
            var result = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The Set command receives the same FrequencyDto property the Get resolvers use, with
            // the callback last as everywhere in this class.
            result.Add(new SetCbfsCr1OffsetFapiCommand(hiCommand.FrequencyDto, _unknownStepCallback));
            return result;
        }
        #endregion

        #region SetCbfsCr2Offset
        /// <summary>
        /// Routes SetCbfsCr2OffsetHiCommand to GetSetCbfsCr2OffsetFapiCommand, pairing it with the
        /// Cr1 write above.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsCr2OffsetMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(SetCbfsCr2OffsetHiCommand))
                    .WithResolveFunc(GetSetCbfsCr2OffsetFapiCommand)
                    .Build();
        }
        #endregion
    }
}
