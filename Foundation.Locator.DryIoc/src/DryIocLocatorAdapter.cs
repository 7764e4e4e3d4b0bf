/*
 * Adapts a DryIoc Container to the project's locator and service-collection interfaces, so
 * resolution and registration both go through one container. Every registration method passes
 * IfAlreadyRegistered.Replace, so registering the same service again replaces the earlier mapping
 * instead of adding another. Initialization listeners are only stored here; callers add, remove
 * and read them, and the adapter itself does not invoke them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using JetBrains.Annotations;

namespace Foundation.Locator.DryIoc
{
    public class DryIocLocatorAdapter : IBasicLocator, IBasicServiceCollection
    {
        /// <summary>
        /// Supplied by the caller and shared with it, so registrations made elsewhere on this
        /// container are visible here.
        /// </summary>
        private readonly Container _container;
        private readonly List<Action<IBasicLocator>> _onLocatorIsInitializedListener = new List<Action<IBasicLocator>>();


        public DryIocLocatorAdapter(Container container)
        {
            _container = container;
        }

        public TService Resolve<TService>() where TService : class
        {
            return _container.Resolve<TService>();
        }

        public TService CreateInstance<TService>() where TService : class
        {
            // The scope is disposed by the using block as soon as Resolve returns, so the returned
            // object outlives the scope it was created in.
            using (var context = _container.OpenScope())
            {
                return context.Resolve<TService>();
            }

        }

        public bool IsRegistered<TService>() where TService : class
        {
            return _container.IsRegistered<TService>();
        }

        public void RegisterOnLocatorIsInitialized([NotNull] Action<IBasicLocator> listener)
        {
            // The same delegate may be added more than once; each addition is a separate entry.
            _onLocatorIsInitializedListener.Add(listener);
        }

        public void UnregisterFromLocatorIsInitialized([NotNull] Action<IBasicLocator> listener)
        {
            // List.Remove drops only the first matching entry and does nothing if the delegate is
            // absent.
            _onLocatorIsInitializedListener.Remove(listener);
        }

        public IEnumerable<Action<IBasicLocator>> GetAllOnInitializedListener()
        {
            // A copy is returned, so listeners may register or unregister while a caller
            // enumerates the result.
            return _onLocatorIsInitializedListener.ToList();
        }

        public void Register<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            _container.Register<TInterface, TClass>(ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void Register<TClass>() where TClass : class
        {
            _container.Register<TClass>(ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterSingleton<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            // Singleton reuse makes the container hand out one shared TClass for every resolve of
            // TInterface.
            _container.Register<TInterface, TClass>(reuse: Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterSingleton<TClass>() where TClass : class
        {
            _container.Register<TClass>(reuse: Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterManySingleton<TService>(Type[] types) where TService : class
        {
            _container.RegisterMany(
                                    types,
                                    typeof(TService),
                                    Reuse.Singleton,
                                    ifAlreadyRegistered: IfAlreadyRegistered.Replace
                                   );
        }

        public void RegisterInstance<TService>(TService instance) where TService : class
        {
            _container.RegisterInstance(instance, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }
    }

}
