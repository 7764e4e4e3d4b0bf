using System;

namespace Foundation.Core.BusinessLayer.Locator
{
    /// <summary>
    /// Takes the registrations of services. A later registration of a service type replaces an earlier one.
    /// </summary>
    public interface IBasicServiceCollection
    {
        void Register<TInterface, TClass>() where TInterface : class where TClass : class, TInterface;

        void Register<TClass>() where TClass : class;

        void RegisterSingleton<TInterface, TClass>() where TInterface : class where TClass : class, TInterface;

        void RegisterSingleton<TClass>() where TClass : class;

        /// <summary>
        /// Registers one shared <typeparamref name="TService"/> for each of the given service types.
        /// </summary>
        void RegisterManySingleton<TService>(params Type[] types) where TService : class;

        void RegisterInstance<TService>(TService instance) where TService : class;
    }
}
