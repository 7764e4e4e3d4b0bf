/*
 * Registers resolution of a GetDataLoggingLevelHiCommand. A builder creates the mapping from that
 * type to the resolve method, and the resolve method adds a single GetDataLoggingLevelFapiCommand
 * to the buffer it is given.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingLevelMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetDataLoggingLevelHiCommand))
                .WithResolveFunc(GetGetDataLoggingLevelFapiCommand)
                .Build();
        }

        /// <summary>
        /// The hi command's DataLoggingDto and the unknown-step callback go into the new command.
        /// The buffer from the args is returned, not a fresh collection.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingLevelFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A HiCommand of a different type turns into null here, which makes the DataLoggingDto
            // access below throw.
            var getDataLoggingLevelHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingLevelHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetDataLoggingLevelFapiCommand(getDataLoggingLevelHiCommand.DataLoggingDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
