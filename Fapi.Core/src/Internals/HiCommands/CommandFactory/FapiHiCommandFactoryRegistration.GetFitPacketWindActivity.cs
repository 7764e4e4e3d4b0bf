/*
 * Links GetFitPacketWindActivityHiCommand to its resolve method with a newly built mapping. On
 * resolution, the method appends one GetFitPacketWindActivityFapiCommand to the buffer supplied in
 * the resolve args and returns that same buffer.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFitPacketWindActivityMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetFitPacketWindActivityHiCommand))
                .WithResolveFunc(GetGetFitPacketWindActivityFapiCommand)
                .Build();
        }

        /// <summary>
        /// The command receives the hi command's FitPacketDto and the unknown-step callback.
        /// Entries already in the args' buffer remain in the returned sequence.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFitPacketWindActivityFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // For any other HiCommand type this is null, and the FitPacketDto read below then
            // throws NullReferenceException.
            var getFitPacketWindActivityHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFitPacketWindActivityHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            hiCommandBuffer.Add(new GetFitPacketWindActivityFapiCommand(getFitPacketWindActivityHiCommand.FitPacketDto, _unknownStepCallback));

            return hiCommandBuffer;
        }
    }
}
