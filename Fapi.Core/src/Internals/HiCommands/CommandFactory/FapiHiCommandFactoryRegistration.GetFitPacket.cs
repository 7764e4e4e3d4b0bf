/*
 * Maps GetFitPacketHiCommand to a resolve method. When resolved, the method takes the hi command's
 * FitPacketDto and appends one GetFitPacketFapiCommand, which also holds the unknown-step
 * callback, to the buffer from the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketHiCommand))
                .WithResolveFunc(GetGetFitPacketFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetFitPacketFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // With as, a mismatched HiCommand type becomes null, and the FitPacketDto read below
            // then throws NullReferenceException.
            var getFitPacketHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketFapiCommand(getFitPacketHiCommand.FitPacketDto, _unknownStepCallback));
            // The same buffer object from the args is returned, including whatever it held before.
            return hiCommandBuffer;
        }
    }
}
