/*
 * Builds the mapping from SetCurrentFitPacketOffsetHiCommand to
 * GetSetCurrentFitPacketOffsetFapiCommand, another member of this partial class.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Each call makes a new builder and mapping. The method group is passed as the mapping's
        /// resolve delegate.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCurrentFitPacketOffsetMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetCurrentFitPacketOffsetHiCommand))
                .WithResolveFunc(GetSetCurrentFitPacketOffsetFapiCommand)
                .Build();
        }
    }
}
