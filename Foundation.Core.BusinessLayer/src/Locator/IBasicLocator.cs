using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.Locator
{
    /// <summary>
    /// Resolves registered services.
    /// </summary>
    public interface IBasicLocator
    {
        TService Resolve<TService>() where TService : class;

        TService CreateInstance<TService>() where TService : class;

        bool IsRegistered<TService>() where TService : class;

        /// <summary>
        /// Adds a listener that is called once all registrations are done.
        /// </summary>
        void RegisterOnLocatorIsInitialized(Action<IBasicLocator> listener);

        void UnregisterFromLocatorIsInitialized(Action<IBasicLocator> listener);

        IEnumerable<Action<IBasicLocator>> GetAllOnInitializedListener();
    }
}
