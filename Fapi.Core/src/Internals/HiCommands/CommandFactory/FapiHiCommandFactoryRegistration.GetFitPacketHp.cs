/*
 * Ties GetFitPacketHpHiCommand to a resolve method through a freshly built mapping. When the
 * mapping is resolved, the method adds a single GetFitPacketHpFapiCommand, built from the hi
 * command's FitPacketDto, to the buffer in the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketHpMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketHpHiCommand))
                .WithResolveFunc(GetGetFitPacketHpFapiCommand)
                .Build();
        }

        /// <summary>
        /// The unknown-step callback goes into the new command. The returned sequence is the args'
        /// buffer, with any earlier entries still in it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketHpFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A HiCommand of any other type yields null, and the property read below then throws.
            var getFitPacketHpHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketHpHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketHpFapiCommand(getFitPacketHpHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
