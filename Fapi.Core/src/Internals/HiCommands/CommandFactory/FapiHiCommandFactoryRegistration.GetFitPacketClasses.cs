/*
 * Registers resolution of a GetFitPacketClassesHiCommand. The built mapping points that type at a
 * resolve method, and the method appends one GetFitPacketClassesFapiCommand to the buffer supplied
 * in the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketClassesMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketClassesHiCommand))
                .WithResolveFunc(GetGetFitPacketClassesFapiCommand)
                .Build();
        }

        /// <summary>
        /// The command is created from the hi command's FitPacketDto and the unknown-step callback.
        /// The method returns the args' buffer itself rather than a new list.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketClassesFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // This is null when the HiCommand is of another type, so the FitPacketDto access below
            // would throw.
            var getFitPacketClassesHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketClassesHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketClassesFapiCommand(getFitPacketClassesHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
