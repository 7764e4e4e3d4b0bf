/*
 * Stores view-model-to-page type pairs and creates pages from them using the page type's public
 * parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Foundation.Core.Ui.Navigation
{
    public class ResolveViewForViewModelService : IResolveViewForViewModelService
    {
        public ResolveViewForViewModelService()
        {
            Mappings = new HashSet<NavigationMapping<Type, Type>>();
        }

        public HashSet<NavigationMapping<Type, Type>> Mappings { get; private set; }

        public void AddMapping(NavigationMapping<Type, Type> navigationMapping)
        {
            // The HashSet compares the struct by its two Type fields, so adding the same pair
            // twice keeps one entry.
            Mappings.Add(navigationMapping);            
        }

        public void AddMappings(IEnumerable<NavigationMapping<Type, Type>> mappings)
        {
            if (mappings == null)
            {
                return;
            }
            foreach (var navigationMapping in mappings)
            {
                AddMapping(navigationMapping);
            }
        }

        public object CreateForViewModel<TView, TViewModel>(TViewModel viewModel)
        {
            // Matches only the exact runtime type, so subclasses are not found. With several pages
            // for one view-model type, the first one enumerated wins. With no match, the default
            // mapping's Page is null and default(TView) is returned.
            NavigationMapping<Type, Type> navigationMapping = Mappings.FirstOrDefault((mapping) => viewModel.GetType() == mapping.ViewModel);
            Type pageType = navigationMapping.Page;
            if (pageType == null)
            {
                return default(TView);
            }
            return (TView)Activator.CreateInstance(pageType);
        }
    }
}
