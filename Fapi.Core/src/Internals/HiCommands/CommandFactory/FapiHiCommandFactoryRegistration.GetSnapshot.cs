/*
 * Registers resolution of a GetSnapshotHiCommand. The resolve method ignores the hi command and
 * appends one GetSnapshotFapiCommand, built only from the unknown-step callback, to the buffer in
 * the resolve args.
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
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSnapshotMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetSnapshotHiCommand))
                .WithResolveFunc(GetGetSnapshotFapiCommand)
                .Build();
        }

        /// <summary>
        /// No data is read from the HiCommand, so no cast is needed. The returned sequence is the
        /// same buffer object passed in.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetSnapshotFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            var getSnapshotFapiCommand = new GetSnapshotFapiCommand(_unknownStepCallback);
            hiCommandBuffer.Add(getSnapshotFapiCommand);

            return hiCommandBuffer;
        }
    }
}
