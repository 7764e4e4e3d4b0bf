/*
 * Links GetDataLoggingTimeHiCommand to its resolve method through a mapping built on each call. On
 * resolution, one GetDataLoggingTimeFapiCommand is appended to the buffer from the resolve args,
 * and that buffer is returned.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingTimeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetDataLoggingTimeHiCommand))
                .WithResolveFunc(GetGetDataLoggingTimeFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingTimeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getDataLoggingTimeHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingTimeHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // The DTO comes from the hi command's property spelled DataLoggignDto. It is passed
            // along with the unknown-step callback.
            hiCommandBuffer.Add(new GetDataLoggingTimeFapiCommand(getDataLoggingTimeHiCommand.DataLoggignDto, _unknownStepCallback));

            // Returning the args' buffer keeps any commands it already held in the result.
            return hiCommandBuffer;
        }
    }
}
