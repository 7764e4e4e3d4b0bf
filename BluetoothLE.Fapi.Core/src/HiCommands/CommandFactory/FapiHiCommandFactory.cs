/*
 * Finds the mapping registered for a high-level command's exact runtime type and lets that mapping
 * turn the command into the FAPI commands to run. Mappings must be registered before GetCommand is
 * called, and HasCommand lets callers check first. The lookup compares types with ==, so a
 * subclass of a registered command type does not match.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    public class FapiHiCommandFactory : IHiCommandFactory<FapiHiCommandBase>
    {
        private readonly IList<HiCommandFactoryMapping<FapiHiCommandBase>> _commandFactoryMappings;

        public FapiHiCommandFactory()
        {
            _commandFactoryMappings = new List<HiCommandFactoryMapping<FapiHiCommandBase>>();
        }

        public IEnumerable<FapiHiCommandBase> GetCommand(IHiCommand hiCommand)
        {
            // A new buffer is made for each call and handed to the mapping together with the
            // command, so no state carries over between calls.
            IList<FapiHiCommandBase> commandBuffer = new List<FapiHiCommandBase>();
            var hiCommandType = hiCommand.GetType();

            // First throws InvalidOperationException when no mapping matches, and with duplicates
            // the earliest registered one wins.
            var commandFactoryMapping =
                _commandFactoryMappings.First(x => x.HiCommandType == hiCommandType);

            var resolveArgs = new HiCommandFactoryResolveArgs<FapiHiCommandBase>
            {
                HiCommand = hiCommand,
                HiCommandBuffer = commandBuffer
            };

            return commandFactoryMapping.CommandResolveFunc(resolveArgs);
        }

        public bool HasCommand(IHiCommand hiCommand)
        {
            // Uses the same exact-type test as GetCommand, so true means its lookup will find a
            // mapping.
            return _commandFactoryMappings.Any(x => x.HiCommandType == hiCommand.GetType());
        }

        public void RegisterCommandFactoryMapping(HiCommandFactoryMapping<FapiHiCommandBase> hiCommandFactoryMapping)
        {
            // Duplicates are not rejected, so a second mapping for the same type never gets used.
            _commandFactoryMappings.Add(hiCommandFactoryMapping);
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
