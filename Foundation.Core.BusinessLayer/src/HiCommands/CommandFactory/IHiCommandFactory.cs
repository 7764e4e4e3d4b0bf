using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands.CommandFactory
{
    /// <summary>
    /// Turns a HiCommand into the protocol commands <typeparamref name="T"/> that carry it out on
    /// one channel (acoustic tones, BLE advanced control, FAPI, ...), through the mappings
    /// registered for each HiCommand type.
    /// </summary>
    public interface IHiCommandFactory<T>
    {
        IEnumerable<T> GetCommand(IHiCommand hiCommand);

        bool HasCommand(IHiCommand hiCommand);

        void RegisterCommandFactoryMapping(HiCommandFactoryMapping<T> hiCommandFactoryMapping);

        void RegisterCommandFactoryMappings(IEnumerable<HiCommandFactoryMapping<T>> hiCommandFactoryMappings);
    }
}
