using System;
using System.Collections.Generic;
using System.Linq;
using Component.Core.Forms.Views;
using DryIoc;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.Services.Navigation
{
    /// <summary>
    /// The page for a view model, for the view-model navigation: a Xamarin.Forms page as the foundation resolver makes it;
    /// a page that stands only as a MAUI page is shown inside a MauiPageHost, built with the view model where its
    /// constructor takes it, else by the container (the page then brings its own version's view model).
    /// </summary>
    public class MauiPageViewResolver : IResolveViewForViewModelService
    {
        private readonly ResolveViewForViewModelService _formsPages = new ResolveViewForViewModelService();

        public void AddMapping(NavigationMapping<Type, Type> navigationMapping) => _formsPages.AddMapping(navigationMapping);

        public void AddMappings(IEnumerable<NavigationMapping<Type, Type>> mappings) => _formsPages.AddMappings(mappings);

        public object CreateForViewModel<TView, TViewModel>(TViewModel viewModel)
        {
            Type pageType = _formsPages.Mappings.FirstOrDefault(mapping => viewModel.GetType() == mapping.ViewModel).Page;
            if (pageType == null || !typeof(Microsoft.Maui.Controls.Page).IsAssignableFrom(pageType))
            {
                return _formsPages.CreateForViewModel<TView, TViewModel>(viewModel);
            }

            bool takesViewModel = pageType.GetConstructors().Any(constructor =>
                constructor.GetParameters().Length == 1 && constructor.GetParameters()[0].ParameterType.IsInstanceOfType(viewModel));
            var page = takesViewModel ? Activator.CreateInstance(pageType, viewModel) : App.Container.Resolve(pageType);
            return new MauiPageHost((Microsoft.Maui.Controls.Page)page);
        }
    }
}
