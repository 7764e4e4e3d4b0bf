/*
 * Keeps a list of mappings from high-level command types to functions that produce acoustic
 * commands, and resolves a command by its exact runtime type. Registration appends to the list,
 * and lookups walk it in registration order.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands;

namespace Acoustic.Core.BusinessLayer.HiCommands.CommandFactory
{
    public class AcousticHiCommandFactory : IHiCommandFactory<AcousticCommandBase>
    {
        private readonly IList<HiCommandFactoryMapping<AcousticCommandBase>> _commandFactoryMappings;

        public AcousticHiCommandFactory()
        {
            _commandFactoryMappings = new List<HiCommandFactoryMapping<AcousticCommandBase>>();
        }

        public IEnumerable<AcousticCommandBase> GetCommand(IHiCommand hiCommand)
        {
            // Each call hands a fresh empty buffer to the resolve function; whatever that function
            // returns is the result.
            IList<AcousticCommandBase> buffer = new List<AcousticCommandBase>();
            var hiCommandType = hiCommand.GetType();
            // Exact type match, so subclasses of a registered type are not found; First throws
            // InvalidOperationException when nothing matches, and the earliest registration wins
            // for duplicates.
            var mapping = _commandFactoryMappings.First(x => x.HiCommandType == hiCommandType);
            var hiCommandFactoryResolveArgs
                = new HiCommandFactoryResolveArgs<AcousticCommandBase>
                {
                    HiCommand = hiCommand,
                    HiCommandBuffer = buffer
                };
            return mapping.CommandResolveFunc.Invoke(hiCommandFactoryResolveArgs);
        }

        public bool HasCommand(IHiCommand hiCommand) =>
            _commandFactoryMappings.Any(x => x.HiCommandType == hiCommand.GetType());


        /// <summary>
        /// No duplicate check: a later mapping for an already registered type is stored but never
        /// reached by GetCommand.
        /// </summary>
        public void RegisterCommandFactoryMapping(HiCommandFactoryMapping<AcousticCommandBase> hiCommandFactoryMapping) =>
            _commandFactoryMappings.Add(hiCommandFactoryMapping);

        public void RegisterCommandFactoryMappings(IEnumerable<HiCommandFactoryMapping<AcousticCommandBase>> hiCommandFactoryMappings)
        {
            foreach (var mapping in hiCommandFactoryMappings)
            {
                RegisterCommandFactoryMapping(mapping);
            }
        }
    }
}
