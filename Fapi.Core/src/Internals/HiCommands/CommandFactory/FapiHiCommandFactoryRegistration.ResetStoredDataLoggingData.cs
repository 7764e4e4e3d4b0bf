/*
 * Maps ResetStoredDataLoggingDataHiCommand to a resolve method. That method takes nothing from the
 * hi command and adds a single ResetStoredDataLoggingDataFapiCommand to the buffer from the
 * resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterResetStoredDataLoggingDataMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(ResetStoredDataLoggingDataHiCommand))
                .WithResolveFunc(GetResetStoredDataLoggingDataFapiCommand)
                .Build();
        }

        /// <summary>
        /// The new command gets only the unknown-step callback. The args' buffer is returned as is,
        /// so it also carries any commands added before.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetResetStoredDataLoggingDataFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            var resetStoredDataLoggingDataFapiCommand = new ResetStoredDataLoggingDataFapiCommand(_unknownStepCallback);
            hiCommandBuffer.Add(resetStoredDataLoggingDataFapiCommand);

            return hiCommandBuffer;
        }
    }
}
