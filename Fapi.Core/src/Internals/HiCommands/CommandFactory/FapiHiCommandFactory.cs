/*
 * Registers resolver functions, each keyed by a command type, and turns one incoming command into
 * a sequence of base commands. Mappings are kept in a list in the order they were registered.
 * Register mappings before any lookup is made. Callers can ask HasCommand first, because
 * GetCommand throws when no mapping matches. Both lookups compare the exact runtime type, so a
 * subclass of a registered type finds no mapping.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using System.Collections.Generic;
using System.Linq;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal class FapiHiCommandFactory : IHiCommandFactory<FapiHiCommandBase>
    {
        private readonly IList<HiCommandFactoryMapping<FapiHiCommandBase>> _commandFactoryMappings;

        public FapiHiCommandFactory()
        {
            _commandFactoryMappings = new List<HiCommandFactoryMapping<FapiHiCommandBase>>();
        }

        public IEnumerable<FapiHiCommandBase> GetCommand(IHiCommand hiCommand)
        {
            var commandBuffer = new List<FapiHiCommandBase>();
            var hiCommandType = hiCommand.GetType();
            // First throws InvalidOperationException when no mapping matches. If the same type was
            // registered twice, the earliest registration wins.
            var factoryMapping = _commandFactoryMappings.First(x => x.HiCommandType == hiCommandType);
            // Each call gets a new, empty buffer, so output from an earlier resolve never leaks
            // into this one.
            var args = new HiCommandFactoryResolveArgs<FapiHiCommandBase> { HiCommand = hiCommand, HiCommandBuffer = commandBuffer };
            return factoryMapping.CommandResolveFunc.Invoke(args);
        }

        public bool HasCommand(IHiCommand hiCommand)
        {
            return _commandFactoryMappings.Any(x => x.HiCommandType == hiCommand.GetType());
        }

        public void RegisterCommandFactoryMapping(HiCommandFactoryMapping<FapiHiCommandBase> hiCommandFactoryMapping)
        {
            // Duplicates are not rejected. They stay in the list but GetCommand never reaches
            // them.
            this._commandFactoryMappings.Add(hiCommandFactoryMapping);
        }

        public void RegisterCommandFactoryMappings(IEnumerable<HiCommandFactoryMapping<FapiHiCommandBase>> hiCommandFactoryMappings)
        {
            foreach (var hiCommandFactoryMapping in hiCommandFactoryMappings)
            {
                RegisterCommandFactoryMapping(hiCommandFactoryMapping);
            }
        }
    }
}
