/*
 * Holds type-to-type navigation mappings, added singly or in bulk, and creates an untyped view
 * object for a given view model.
 */
namespace Foundation.Core.Ui.Navigation
{
    using System;
    using System.Collections.Generic;
    using Foundation.Core.BusinessLayer.Utilities;

    public interface IResolveViewForViewModelService 
    {
		void AddMapping(NavigationMapping<Type, Type> navigationMapping);

		void AddMappings(IEnumerable<NavigationMapping<Type, Type>> mappings);

		object CreateForViewModel<TView, TViewModel>(TViewModel viewModel);
    }
}
