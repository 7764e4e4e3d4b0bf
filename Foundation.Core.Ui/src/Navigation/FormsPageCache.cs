/*
 * Hands out one page per view-model type, creating it through the view resolver on first request
 * and reusing it afterwards.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Navigation
{
    public class FormsPageCache : IFormsPageCache
    {
        #region Properties and member variables

        private readonly IResolveViewForViewModelService _resolveViewForViewModelService;
        /// <summary>
        /// Maps each view model's runtime type to its page; entries are never removed here.
        /// </summary>
        readonly IDictionary<Type, Page> _reusablePages = new Dictionary<Type, Page>(); 

        #endregion

        #region Construct,Init and tear down

        public FormsPageCache(IResolveViewForViewModelService resolveViewForViewModelService)
        {
            _resolveViewForViewModelService = resolveViewForViewModelService;
        }

        #endregion

        #region Implementation of IFormsPageCache

        public object GetPageForViewModel(PropertyChangedHandlerBase viewModel)
        {
            Page page;
            // Lookup is by runtime type, so a second view model of the same type gets the cached
            // page, whose BindingContext still points to the first instance.
            if (!_reusablePages.TryGetValue(viewModel.GetType(), out page))
            {
                page = (Page)_resolveViewForViewModelService.CreateForViewModel<Page, PropertyChangedHandlerBase>(viewModel);
                page.BindingContext = viewModel;
                _reusablePages.Add(viewModel.GetType(), page);
            }
            return page;
        }

        public object GetNavigationPageForViewModel(PropertyChangedHandlerBase viewModel)
        {
            // Each call makes a new NavigationPage around the cached page.
            return new NavigationPage((Page)GetPageForViewModel(viewModel));
        }

        #endregion
    }
}
