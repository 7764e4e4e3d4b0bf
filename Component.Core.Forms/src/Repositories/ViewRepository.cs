/*
 * Maps view paths to a pair of types, the view and its view-model factory, and builds views on
 * demand through the service provider. Register stores the pair, using a private placeholder
 * factory when none is given, and Unregister drops it. Retrieve resolves the view, wraps a
 * standalone MAUI page in a MauiPageHost, and sets its BindingContext from the caller's object or
 * else from the factory. All registrations live in one plain dictionary, so a path must be
 * registered before Retrieve is called with it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Component.Contracts;
using Component.Core.Forms.Views;

using Xamarin.Forms;

namespace Component.Core.Forms.Repositories
{
    public class ViewRepository : IViewRepository
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IDictionary<string, Tuple<Type, Type>> _typeDictionary = new Dictionary<string, Tuple<Type, Type>>();

        public ViewRepository(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public Task Register<TView>(string viewPath)
        {
            return Register<TView, NullViewModelFactory>(viewPath);
        }

        public Task Register<TView, TViewModelFactory>(string viewPath)
            where TViewModelFactory : IViewModelFactory
        {
            // Dictionary.Add throws ArgumentException when the path is already registered, so
            // replacing a registration needs Unregister first.
            _typeDictionary.Add(viewPath, Tuple.Create(typeof(TView), typeof(TViewModelFactory)));
            return Task.CompletedTask;
        }

        public Task Unregister(string viewPath)
        {
            // Removing a path that is not registered just returns false, so unregistering twice is
            // harmless.
            _typeDictionary.Remove(viewPath);
            return Task.CompletedTask;
        }

        public async Task<TView> Retrieve<TView>(string viewPath, object bindingContext = null)
        {
            // An unknown path yields null here and so the exception below rather than a
            // KeyNotFoundException.
            var tupleOfTypes = _typeDictionary.ContainsKey(viewPath) ? _typeDictionary[viewPath] : null;
            if (tupleOfTypes is null)
            {
                throw new InvalidOperationException($"No view type {typeof(TView)} found at path {viewPath}");
            }

            var (viewType, viewModelFactoryType) = tupleOfTypes;
            var view = _serviceProvider.GetService(viewType);
            if (view == null)
            {
                throw new InvalidOperationException($"View of type {typeof(TView)} is not registered in service provider");
            }

            // A page that stands only as a MAUI page is shown inside a Xamarin.Forms host page.
            if (view is Microsoft.Maui.Controls.Page mauiPage)
            {
                view = new MauiPageHost(mauiPage);
            }

            if (!(view is BindableObject bindableObject))
            {
                throw new InvalidOperationException($"View {typeof(TView)} is not a bindable object");
            }

            // A caller-supplied binding context wins, and the registered factory is then not
            // resolved or asked at all.
            if (bindingContext != null)
            {
                bindableObject.BindingContext = bindingContext;
                return (TView)view;
            }

            // With the placeholder factory the view keeps whatever BindingContext it already had.
            if (viewModelFactoryType != typeof(NullViewModelFactory))
            {
                bindableObject.BindingContext = await ((IViewModelFactory)_serviceProvider.GetService(viewModelFactoryType)).CreateViewModel(viewPath);
            }

            return (TView)view;
        }

        /// <summary>
        /// Marker type for views registered without a factory; Retrieve compares against it by
        /// type.
        /// </summary>
        private class NullViewModelFactory : IViewModelFactory
        {
            public Task<object> CreateViewModel(string viewPath)
            {
                return Task.FromResult<object>(null);
            }
        }
    }
}
