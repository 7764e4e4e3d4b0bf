/*
 * Registers how a GetDataLoggingFrequencyLocationHiCommand is resolved. The mapping built here
 * ties that type to a resolve method. That method adds one command to the buffer from the resolve
 * args and returns that same buffer.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingFrequencyLocationMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetDataLoggingFrequencyLocationHiCommand))
                .WithResolveFunc(GetGetDataLoggingFrequencyLocationFapiCommand)
                .Build();
        }

        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingFrequencyLocationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getDataLoggingFrequencyLocationHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingFrequencyLocationHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // The added command is GetDataLoggingFbcFrequencyLocationFapiCommand, whose name
            // differs from the hi command's. It receives the hi command's DataLoggingDto and the
            // unknown-step callback.
            hiCommandBuffer.Add(new GetDataLoggingFbcFrequencyLocationFapiCommand(getDataLoggingFrequencyLocationHiCommand.DataLoggingDto, _unknownStepCallback));

            // The args' buffer is returned as is, so entries that were in it before this call stay
            // in the result.
            return hiCommandBuffer;
        }
    }
}
