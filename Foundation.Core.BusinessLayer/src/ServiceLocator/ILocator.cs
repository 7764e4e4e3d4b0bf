using System;
using Foundation.Core.BusinessLayer.Locator;

namespace Foundation.Core.BusinessLayer.ServiceLocator
{
    /// <summary>
    /// Registers and resolves services; registrations are made with a fluent
    /// <see cref="RegistrationBuilder"/> (RegisterType&lt;T&gt;().As&lt;I&gt;().SingleInstance()).
    /// It is also the <see cref="IBasicLocator"/> its services are resolved from.
    /// </summary>
    public interface ILocator : IBasicLocator
    {
        /// <summary>
        /// True once all registrations are done and the on-initialized listeners run.
        /// </summary>
        bool IsInitialized { get; }

        RegistrationBuilder RegisterType<TClass>() where TClass : class;

        RegistrationBuilder RegisterInstance<TService>(TService instance) where TService : class;

        void RegisterOnLocatorIsInitialized(Action<ILocator> listener);

        void UnregisterFromLocatorIsInitialized(Action<ILocator> listener);
    }
}
