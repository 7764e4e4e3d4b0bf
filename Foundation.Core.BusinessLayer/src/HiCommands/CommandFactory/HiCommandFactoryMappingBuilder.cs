/*
 * Gathers a HiCommand type and its resolve function through chainable setters, each returning the
 * same builder, and packs them into a HiCommandFactoryMapping<T> for IHiCommandFactory<T>
 * registration.
 */
using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands.CommandFactory
{
    public class HiCommandFactoryMappingBuilder<T>
    {
        private Type _hiCommandType;
        private Func<HiCommandFactoryResolveArgs<T>, IEnumerable<T>> _commandResolveFunc;

        public HiCommandFactoryMappingBuilder<T> ForType(Type hiCommandType)
        {
            _hiCommandType = hiCommandType;
            return this;
        }

        public HiCommandFactoryMappingBuilder<T> WithResolveFunc(Func<HiCommandFactoryResolveArgs<T>, IEnumerable<T>> commandResolveFunc)
        {
            _commandResolveFunc = commandResolveFunc;
            return this;
        }

        /// <summary>
        /// Each call makes a new mapping from the current field values; a setter left uncalled
        /// leaves its value null in the mapping.
        /// </summary>
        public HiCommandFactoryMapping<T> Build() =>
            new HiCommandFactoryMapping<T>
            {
                HiCommandType = _hiCommandType,
                CommandResolveFunc = _commandResolveFunc
            };
    }
}
