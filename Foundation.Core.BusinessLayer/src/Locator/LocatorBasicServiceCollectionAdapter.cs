/*
 * Forwards each registration of the service-collection contract to the wrapped ILocator. Each
 * method starts a fresh RegisterType chain on it, and the adapter keeps no state besides that
 * locator. The interface-mapped variants add As before anything else. The singleton variants end
 * the chain with SingleInstance, so that call comes after every As of the same registration.
 */
using System;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Foundation.Core.BusinessLayer.Locator
{
    /// <summary>
    /// Lets an <see cref="ILocator"/> be used where a service collection is expected: each registration
    /// is made through the locator's fluent registrations, so it resolves through the locator.
    /// </summary>
    public class LocatorBasicServiceCollectionAdapter : IBasicServiceCollection
    {
        private readonly ILocator _locator;

        public LocatorBasicServiceCollectionAdapter(ILocator locator)
        {
            _locator = locator;
        }

        public void Register<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            _locator.RegisterType<TClass>().As<TInterface>();
        }

        public void Register<TClass>() where TClass : class
        {
            _locator.RegisterType<TClass>();
        }

        public void RegisterSingleton<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            _locator.RegisterType<TClass>().As<TInterface>().SingleInstance();
        }

        public void RegisterSingleton<TClass>() where TClass : class
        {
            _locator.RegisterType<TClass>().SingleInstance();
        }

        public void RegisterManySingleton<TService>(params Type[] types) where TService : class
        {
            // One registration collects an As call for each given type before SingleInstance, so
            // all of the types share that single registration. An empty array makes no As call,
            // and a null array throws at the foreach.
            var registration = _locator.RegisterType<TService>();
            foreach (var type in types)
            {
                registration.As(type);
            }

            registration.SingleInstance();
        }

        public void RegisterInstance<TService>(TService instance) where TService : class
        {
            _locator.RegisterInstance(instance);
        }
    }
}
