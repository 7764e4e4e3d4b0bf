/*
 * Turns high-level hearing-instrument commands into FAPI commands for fit packets, acoustic
 * coupling, audiogram data, receiver presets and gain limits. Each Register method uses the
 * mapping builder to pair one HI command type with a resolve function. When a resolve function
 * runs, it reads any inputs from the HI command, builds exactly one FAPI command, appends it to
 * the buffer carried in the resolve arguments, and returns that same buffer. Every FAPI command
 * built here except the service-count one receives the class's _parStoreAccess field, so they all
 * use whatever parameter store access that field holds when resolving happens.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Exceptions;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using FapiByteBuffer = System.Collections.Generic.List<byte>;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    public partial class FapiHiCommandFactoryRegistration
    {  
        /// <summary>
        /// Builds the mapping in three steps: ForType names the HI command the mapping answers for,
        /// WithResolveFunc attaches the method that expands it, and Build produces the finished
        /// mapping; the other Register methods below follow the same pattern.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketClassesMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketClassesHiCommand))
                .WithResolveFunc(GetGetFitPacketClassesFapiCommand)
                .Build();
        }

        /// <summary>
        /// Expands a GetFitPacketClassesHiCommand into one GetFitPacketClassesFapiCommand that
        /// carries the parameter store access and the request's fit packet DTO.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketClassesFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast yields null for any other HI command type, and reading FitPacketDto then
            // throws NullReferenceException, so this method depends on being called only with the
            // type named in its mapping.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketClassesHiCommand).FitPacketDto;
            var getFitPacketClassesCommand = new GetFitPacketClassesFapiCommand(_parStoreAccess, fitPacketDto);
            // The buffer belongs to the resolve arguments and is extended in place rather than
            // copied, so commands already in it stay ahead of the new one: with two queued
            // commands, the result holds three and this one is last.
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketClassesCommand);
            // Returns the caller's buffer itself, so the returned sequence and HiCommandBuffer are
            // the same object after the call.
            return fapiHiCommandList;
        }

        /// <summary>
        /// Maps GetFitPacketHpHiCommand to the resolver below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketHpMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketHpHiCommand))
                .WithResolveFunc(GetGetFitPacketHpFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetFitPacketHpFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Passes the fit packet DTO through unchanged; as with the other casts, a mismatched
            // HI command type makes this line throw.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketHpHiCommand).FitPacketDto;
            var getFitPacketHpCommand = new GetFitPacketHpFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketHpCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketLevelsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketLevelsHiCommand))
                .WithResolveFunc(GetGetFitPacketLevelsFapiCommand)
                .Build();
        }

        /// <summary>
        /// Resolves a levels request by appending one GetFitPacketLevelsFapiCommand built from the
        /// request's fit packet DTO.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketLevelsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Same cast-then-read rule: the HI command must be a GetFitPacketLevelsHiCommand or
            // this line throws.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketLevelsHiCommand).FitPacketDto;
            var getFitPacketLevelsCommand = new GetFitPacketLevelsFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketLevelsCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketMobilityClassMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketMobilityClassHiCommand))
                .WithResolveFunc(GetGetFitPacketMobilityClassFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetFitPacketMobilityClassFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The mobility class request also supplies its fit packet DTO, which the FAPI command
            // receives together with the parameter store access.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketMobilityClassHiCommand).FitPacketDto;
            var getFitPacketMobilityClassCommand = new GetFitPacketMobilityClassFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketMobilityClassCommand);
            return fapiHiCommandList;
        }   

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCurrentFitPacketNumberMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetCurrentFitPacketNumberHiCommand))
                .WithResolveFunc(GetGetCurrentFitPacketNumberFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one GetCurrentFitPacketNumberFapiCommand; like the other fit packet getters, it
        /// takes its DTO from the HI command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCurrentFitPacketNumberFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A null result from the as-cast throws here before any command is added, so the
            // buffer is left unchanged in that case.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetCurrentFitPacketNumberHiCommand).FitPacketDto;
            var getCurrentFitPacketNumberCommand = new GetCurrentFitPacketNumberFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getCurrentFitPacketNumberCommand);
            return fapiHiCommandList;
        }     

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketOwnVoiceMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketOwnVoiceHiCommand))
                .WithResolveFunc(GetGetFitPacketOwnVoiceFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the own-voice fit packet command from the request's DTO and appends it to the
        /// shared buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketOwnVoiceFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires a GetFitPacketOwnVoiceHiCommand; any other type leads to a
            // NullReferenceException on the property read.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketOwnVoiceHiCommand).FitPacketDto;
            var getFitPacketOwnVoiceCommand = new GetFitPacketOwnVoiceFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketOwnVoiceCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketWindActivityMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFitPacketWindActivityHiCommand))
                .WithResolveFunc(GetGetFitPacketWindActivityFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetFitPacketWindActivityFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The wind activity request contributes only its fit packet DTO; the remaining
            // dependency is the parameter store access field.
            var fitPacketDto = (hiCommandFactoryResolveArgs.HiCommand as GetFitPacketWindActivityHiCommand).FitPacketDto;
            var getFitPacketWindActivityCommand = new GetFitPacketWindActivityFapiCommand(_parStoreAccess, fitPacketDto);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFitPacketWindActivityCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetLatestFitPacketPositionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetLatestFitPacketPositionHiCommand))
                .WithResolveFunc(GetGetLatestFitPacketPositionFapiCommand)
                .Build();
        }

        /// <summary>
        /// Unlike the fit packet getters above, this resolver reads nothing from the HI command, so
        /// its type is never checked here and any command routed to it yields the same FAPI
        /// command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetLatestFitPacketPositionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The parameter store access is the only constructor input for this command.
            var getLatestFitPacketPositionCommand = new GetLatestFitPacketPositionFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getLatestFitPacketPositionCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCurrentFitPacketOffsetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(SetCurrentFitPacketOffsetHiCommand))
                .WithResolveFunc(GetSetCurrentFitPacketOffsetFapiCommand)
                .Build();
        }

        /// <summary>
        /// The only resolver in this group that carries a caller-supplied value other than a fit
        /// packet DTO; the offset is copied from the HI command into the FAPI command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCurrentFitPacketOffsetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Requires a SetCurrentFitPacketOffsetHiCommand; the offset keeps its declared type
            // and is not range-checked here, so any limits are left to the FAPI command.
            var offset = (hiCommandFactoryResolveArgs.HiCommand as SetCurrentFitPacketOffsetHiCommand).Offset;
            var setCurrentFitPacketOffsetCommand = new SetCurrentFitPacketOffsetFapiCommand(_parStoreAccess, offset);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(setCurrentFitPacketOffsetCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiServiceCountMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFapiServiceCountHiCommand))
                .WithResolveFunc(GetGetFapiServiceCountFapiCommand)
                .Build();
        }

        /// <summary>
        /// The HI command's contents are ignored here as well.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiServiceCountFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The only command constructed here with no arguments, so it does not receive the
            // parameter store access.
            var getFapiServiceCountCommand = new GetFapiServiceCountFapiCommand();
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getFapiServiceCountCommand);
            return fapiHiCommandList;
        }
        
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpEarHookMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAcpEarHookHiCommand))
                .WithResolveFunc(GetGetAcpEarHookFapiCommand)
                .Build();
        }

        /// <summary>
        /// Acoustic coupling getters from here on take no inputs from the HI command and build
        /// their FAPI command from the parameter store access alone.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpEarHookFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The FAPI command type is spelled GetAcpEarhookFapiCommand, while the HI command and
            // this resolver use GetAcpEarHook.
            var getAcpEarHookCommand = new GetAcpEarhookFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getAcpEarHookCommand);
            return fapiHiCommandList;
        }
        
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpEarMoldMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAcpEarMoldHiCommand))
                .WithResolveFunc(GetGetAcpEarMoldFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one ear mold command; the HI command passed in is not inspected.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpEarMoldFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getAcpEarMoldCommand = new GetAcpEarMoldFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getAcpEarMoldCommand);
            return fapiHiCommandList;
        }
        
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAcpVentMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAcpVentHiCommand))
                .WithResolveFunc(GetGetAcpVentFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one vent command built only from the parameter store access.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAcpVentFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getAcpVentCommand = new GetAcpVentFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getAcpVentCommand);
            return fapiHiCommandList;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAudiogramAcMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAudiogramAcHiCommand))
                .WithResolveFunc(GetGetAudiogramAcFapiCommand)
                .Build();
        }

        /// <summary>
        /// The HI command is named GetAudiogramAcHiCommand, but the FAPI command created is
        /// GetAudiogramAcDataFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAudiogramAcFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getAudiogramAcDataCommand = new GetAudiogramAcDataFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getAudiogramAcDataCommand);
            return fapiHiCommandList;
        }       
        /// <summary>
        /// Maps the audiogram availability query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetAudiogramDataAvailableMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetAudiogramDataAvailableHiCommand))
                .WithResolveFunc(GetGetAudiogramDataAvailableFapiCommand)
                .Build();
        }

        /// <summary>
        /// Adds one availability command to the buffer; nothing is read from the HI command, so no
        /// cast can fail here.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAudiogramDataAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getAudiogramDataAvailableCommand = new GetAudiogramDataAvailableFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getAudiogramDataAvailableCommand);
            return fapiHiCommandList;
        }    

        /// <summary>
        /// Maps the receiver type preset query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetReceiverTypePresetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetReceiverTypePresetHiCommand))
                .WithResolveFunc(GetGetReceiverTypePresetFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends one receiver type preset command; the only input is the parameter store access.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetReceiverTypePresetFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getReceiverTypePresetCommand = new GetReceiverTypePresetFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getReceiverTypePresetCommand);
            return fapiHiCommandList;
        }    

        /// <summary>
        /// Maps the broadband gain limit query to its resolver.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBroadbandGainLimitMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetBroadbandGainLimitHiCommand))
                .WithResolveFunc(GetGetBroadbandGainLimitFapiCommand)
                .Build();
        }

        /// <summary>
        /// Like the other argument-free getters, this always adds exactly one command built from
        /// the parameter store access.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBroadbandGainLimitFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getBroadbandGainLimitCommand = new GetBroadbandGainLimitFapiCommand(_parStoreAccess);
            var fapiHiCommandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiHiCommandList.Add(getBroadbandGainLimitCommand);
            return fapiHiCommandList;
        }    

        /// <summary>
        /// Pairs GetGainLimitOffsetsHiCommand with GetGetGainLimitOffsetsFapiCommand through the
        /// same builder sequence used by every mapping here.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetGainLimitOffsetsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetGainLimitOffsetsHiCommand))
                .WithResolveFunc(GetGetGainLimitOffsetsFapiCommand)
                .Build();
        }
    }
}
