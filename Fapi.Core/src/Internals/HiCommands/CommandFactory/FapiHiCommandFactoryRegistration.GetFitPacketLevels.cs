/*
 * Registers resolution of a GetFitPacketLevelsHiCommand. A builder makes the mapping from that
 * type to the resolve method, and the resolve method appends one GetFitPacketLevelsFapiCommand to
 * the buffer handed in through the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketLevelsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketLevelsHiCommand))
                .WithResolveFunc(GetGetFitPacketLevelsFapiCommand)
                .Build();
        }

        /// <summary>
        /// The new command is built from the hi command's FitPacketDto and the unknown-step
        /// callback. The buffer from the args is returned as is.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketLevelsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as cast gives null for other HiCommand types, which would make the FitPacketDto
            // read below throw.
            var getFitPacketLevelsHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketLevelsHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketLevelsFapiCommand(getFitPacketLevelsHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
