/*
 * Registers type-to-type navigation mappings, either one at a time or as any enumerable sequence.
 */
namespace Foundation.Core.Ui.Navigation
{
    using System;
    using System.Collections.Generic;

    public interface INavigationMappingsService
    {
        void RegisterMappings(IEnumerable<NavigationMapping<Type, Type>> mappingsToRegister);

        void RegisterMapping(NavigationMapping<Type, Type> mappingToRegister);
    }

}
