/*
 * Maps GetDataLoggingIntelliZoomStepsHiCommand to a resolve method through a newly built mapping.
 * When the mapping is resolved, the method wraps the hi command's DataLoggingDto in a
 * GetDataLoggingIntelliZoomStepsFapiCommand and appends it to the buffer passed in the resolve
 * args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingIntelliZoomStepsMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetDataLoggingIntelliZoomStepsHiCommand))
                .WithResolveFunc(GetGetDataLoggingIntelliZoomStepsFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingIntelliZoomStepsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Because the cast uses as, a HiCommand of another type gives null here, and reading
            // DataLoggingDto on the next statement then throws.
            var getDataLoggingIntelliZoomStepsHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingIntelliZoomStepsHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // Building the command into a local before adding it has the same effect as adding it
            // inline. The unknown-step callback goes in with the DTO.
            var getDataLoggingIntelliZoomStepsFapiCommand = new GetDataLoggingIntelliZoomStepsFapiCommand(getDataLoggingIntelliZoomStepsHiCommand.DataLoggingDto, _unknownStepCallback);
            hiCommandBuffer.Add(getDataLoggingIntelliZoomStepsFapiCommand);

            return hiCommandBuffer;
        }
    }
}
