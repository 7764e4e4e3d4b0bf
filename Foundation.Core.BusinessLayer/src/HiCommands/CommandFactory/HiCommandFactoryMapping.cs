using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands.CommandFactory
{
    /// <summary>
    /// Maps one HiCommand type to the function that resolves it into protocol commands.
    /// </summary>
    public class HiCommandFactoryMapping<T>
    {
        public HiCommandFactoryMapping()
        {
        }

        public HiCommandFactoryMapping(Type hiCommandType, Func<HiCommandFactoryResolveArgs<T>, IEnumerable<T>> commandResolveFunc)
        {
            HiCommandType = hiCommandType;
            CommandResolveFunc = commandResolveFunc;
        }

        public Type HiCommandType { get; set; }

        public Func<HiCommandFactoryResolveArgs<T>, IEnumerable<T>> CommandResolveFunc { get; set; }
    }
}
