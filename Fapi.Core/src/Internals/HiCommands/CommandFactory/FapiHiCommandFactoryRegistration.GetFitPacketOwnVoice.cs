/*
 * Registers how a GetFitPacketOwnVoiceHiCommand is resolved. The mapping built here directs that
 * type to a resolve method, which adds a single GetFitPacketOwnVoiceFapiCommand to the buffer from
 * the resolve args.
 */
using System.Collections.Generic;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketOwnVoiceMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketOwnVoiceHiCommand))
                .WithResolveFunc(GetGetFitPacketOwnVoiceFapiCommand)
                .Build();
        }

        /// <summary>
        /// The hi command's FitPacketDto and the unknown-step callback go into the new command. The
        /// args' buffer is returned rather than a new collection.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketOwnVoiceFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // An as cast on a mismatched type gives null, so the FitPacketDto access below would
            // throw.
            var getFitPacketOwnVoiceHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketOwnVoiceHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketOwnVoiceFapiCommand(getFitPacketOwnVoiceHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
