/*
 * Maps GetFitPacketMobilityClassHiCommand to a resolve method. When resolved, the method appends
 * one GetFitPacketMobilityClassFapiCommand to the buffer carried by the resolve args and returns
 * that buffer.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketMobilityClassMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketMobilityClassHiCommand))
                .WithResolveFunc(GetGetFitPacketMobilityClassFapiCommand)
                .Build();
        }

        /// <summary>
        /// The command takes the hi command's FitPacketDto and the unknown-step callback. Because
        /// the args' buffer itself is returned, any commands already added stay in the result.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketMobilityClassFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // If the HiCommand is of another type this becomes null, and reading FitPacketDto
            // below throws NullReferenceException.
            var getFitPacketMobilityClassHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketMobilityClassHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketMobilityClassFapiCommand(getFitPacketMobilityClassHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
