/*
 * Pairs a view model with a page; used with Type arguments to say which page class shows which
 * view-model class. The default value has both members null.
 */
using System;
using Foundation.Core.Ui.Navigation.Builder;

namespace Foundation.Core.Ui.Navigation
{
    public struct NavigationMapping<TViewModel,TPage>
    {
        public NavigationMapping(TViewModel viewModel, TPage page)
            : this()
        {
            ViewModel = viewModel;
            Page = page;
        }

        public TViewModel ViewModel { get; private set; }

        public TPage Page { get; private set; }

        public static NavigationMapping<Type, Type> FromTypes(Type viewModelType, Type pageType)
        {
            return new NavigationMappingBuilder<Type, Type>().WithViewModel(viewModelType).WithPage(pageType).Build();
        }
    }
}
