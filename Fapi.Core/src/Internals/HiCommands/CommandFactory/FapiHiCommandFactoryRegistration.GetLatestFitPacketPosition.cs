/*
 * Maps GetLatestFitPacketPositionHiCommand to a resolve method. Unlike the DTO-based resolutions,
 * this method never reads the hi command and adds a GetLatestFitPacketPositionFapiCommand built
 * from the unknown-step callback alone.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetLatestFitPacketPositionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetLatestFitPacketPositionHiCommand))
                .WithResolveFunc(GetGetLatestFitPacketPositionFapiCommand)
                .Build();
        }

        /// <summary>
        /// Only the buffer is taken from the args. With no cast, the concrete HiCommand type has no
        /// effect on the result.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetLatestFitPacketPositionFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            var getLatestFitPacketPositionFapiCommand = new GetLatestFitPacketPositionFapiCommand(_unknownStepCallback);
            hiCommandBuffer.Add(getLatestFitPacketPositionFapiCommand);

            // The args' buffer is returned itself, with any earlier entries still in it.
            return hiCommandBuffer;
        }
    }
}
