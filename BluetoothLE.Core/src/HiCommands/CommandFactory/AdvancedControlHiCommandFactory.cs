/*
 * Maps concrete IHiCommand types to resolver functions that turn one hi command into a sequence of
 * AdvancedControlCommandBase objects. Mappings are registered first. HasCommand then checks
 * whether a command's exact runtime type has a mapping, and GetCommand runs the first matching
 * mapping with a fresh, empty buffer. Matching uses exact type equality, so subclasses of a
 * registered type do not match.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory
{
    /// <summary>
    /// Command Factory for creation of AdvancedControl Commands.
    /// </summary>
    public class AdvancedControlHiCommandFactory: IHiCommandFactory<AdvancedControlCommandBase>
    {
        private readonly IList<HiCommandFactoryMapping<AdvancedControlCommandBase>> _commandFactoryMappings;

        public AdvancedControlHiCommandFactory()
        {
            _commandFactoryMappings = new List<HiCommandFactoryMapping<AdvancedControlCommandBase>>();
        }

        /// <summary>
        /// Method for creation of hi command based on provided hiCommand argument.
        /// </summary>
        /// <param name="hiCommand">Hi hiCommand with all properties needed for command creation.</param>
        public IEnumerable<AdvancedControlCommandBase> GetCommand(IHiCommand hiCommand)
        {
            IList<AdvancedControlCommandBase> hiCommandBuffer = new List<AdvancedControlCommandBase>();
            var hiCommandType = hiCommand.GetType();

            // First throws InvalidOperationException when no mapping matches, so HasCommand can be
            // used beforehand; when a type is registered more than once, only the earliest mapping
            // is used.
            var commandFactoryMapping = _commandFactoryMappings.First(x => x.HiCommandType == hiCommandType);

            var hiCommandFactoryResolveArgs = new HiCommandFactoryResolveArgs<AdvancedControlCommandBase>
            {
                HiCommand = hiCommand,
                HiCommandBuffer = hiCommandBuffer,
            };

            // The resolver receives the command and the empty buffer; whatever sequence it returns
            // is passed back unchanged, whether or not the resolver fills the buffer.
            return commandFactoryMapping.CommandResolveFunc(hiCommandFactoryResolveArgs);
        }

        public bool HasCommand(IHiCommand hiCommand)
        {
            return _commandFactoryMappings.Any(x => x.HiCommandType == hiCommand.GetType());
        }

        public void RegisterCommandFactoryMapping(HiCommandFactoryMapping<AdvancedControlCommandBase> hiCommandFactoryMapping)
        {
            _commandFactoryMappings.Add(hiCommandFactoryMapping);
        }

        public void RegisterCommandFactoryMappings(IEnumerable<HiCommandFactoryMapping<AdvancedControlCommandBase>> hiCommandFactoryMappings)
        {
            foreach (var commandFactoryMapping in hiCommandFactoryMappings)
            {
                RegisterCommandFactoryMapping(commandFactoryMapping);
            }
        }
    }
}
