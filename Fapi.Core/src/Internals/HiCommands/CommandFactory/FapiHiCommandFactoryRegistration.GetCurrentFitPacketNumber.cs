/*
 * Resolves a GetCurrentFitPacketNumberHiCommand into FAPI commands. The register method builds a
 * mapping from that command type to the resolve method. When the mapping is resolved, that method
 * appends one GetCurrentFitPacketNumberFapiCommand to the buffer carried in the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCurrentFitPacketNumberMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetCurrentFitPacketNumberHiCommand))
                .WithResolveFunc(GetGetCurrentFitPacketNumberFapiCommand)
                .Build();
        }

        /// <summary>
        /// The new command gets the hi command's FitPacketDto and the shared unknown-step callback.
        /// The method returns the args' buffer itself, so any commands already in it come back
        /// along with the new one.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCurrentFitPacketNumberFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // For a command of any other type, as gives null, and the FitPacketDto read below then
            // throws NullReferenceException.
            var getCurrentFitPacketNumberHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetCurrentFitPacketNumberHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetCurrentFitPacketNumberFapiCommand(getCurrentFitPacketNumberHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
