/*
 * Registration front end for view-to-view-model mappings: both methods pass the mappings straight
 * to the injected resolver, which holds them and later creates pages from them.
 */
using System;
using System.Collections.Generic;

namespace Foundation.Core.Ui.Navigation
{
    internal class NavigationMappingsService : INavigationMappingsService
    {
        #region Properties and member variables

        private readonly IResolveViewForViewModelService _resolveViewForViewModelService;
        #endregion

        #region Construct,Init and tear down
        
        public NavigationMappingsService(IResolveViewForViewModelService resolveViewForViewModelService)
        {
            _resolveViewForViewModelService = resolveViewForViewModelService;
            InitializeNavigationMappings();
        }

        private void InitializeNavigationMappings()
        {

        }
        #endregion

        #region implementation INavigationMappingsService

        public void RegisterMappings(IEnumerable<NavigationMapping<Type, Type>> mappingsToRegister)
        {
            // When the resolver is ResolveViewForViewModelService, a null sequence is ignored and
            // identical pairs are stored once.
            _resolveViewForViewModelService.AddMappings(mappingsToRegister);
        }

        public void RegisterMapping(NavigationMapping<Type, Type> mappingToRegister)
        {
            _resolveViewForViewModelService.AddMapping(mappingToRegister);
        }
        #endregion
    }
}
