// Stand-in for DryIoc's registration and resolution extension methods (Registrator, Resolver).
using System;

namespace DryIoc
{
    public static class Registrator
    {
        public static void Register<TService, TImplementation>(this IRegistrator registrator, IReuse reuse = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
            where TImplementation : TService
            => registrator.Register(typeof(TService), Factory.OfType(typeof(TImplementation), reuse), ifAlreadyRegistered);

        public static void Register<TServiceAndImplementation>(this IRegistrator registrator, IReuse reuse = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(typeof(TServiceAndImplementation), Factory.OfType(typeof(TServiceAndImplementation), reuse), ifAlreadyRegistered);

        public static void Register(this IRegistrator registrator, Type serviceType, Type implementationType, IReuse reuse = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(serviceType, Factory.OfType(implementationType, reuse), ifAlreadyRegistered);

        /// <summary>
        /// Registers one factory under every service type, so with a singleton reuse all of them
        /// get the same instance.
        /// </summary>
        public static void RegisterMany(this IRegistrator registrator, Type[] serviceTypes, Type implementationType,
            IReuse reuse = null, IfAlreadyRegistered? ifAlreadyRegistered = null)
        {
            var factory = Factory.OfType(implementationType, reuse);
            foreach (var serviceType in serviceTypes)
                registrator.Register(serviceType, factory, ifAlreadyRegistered);
        }

        /// <summary>Registered under <typeparamref name="TService"/>, whatever the instance's runtime type.</summary>
        public static void RegisterInstance<TService>(this IRegistrator registrator, TService instance,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(typeof(TService), Factory.OfInstance(instance), ifAlreadyRegistered);

        public static void RegisterInstance(this IRegistrator registrator, Type serviceType, object instance,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(serviceType, Factory.OfInstance(instance), ifAlreadyRegistered);

        public static void RegisterDelegate<TService>(this IRegistrator registrator, Func<IResolverContext, TService> factoryDelegate,
            IReuse reuse = null, IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(typeof(TService), Factory.OfDelegate(r => factoryDelegate(r), reuse), ifAlreadyRegistered);

        public static void RegisterDelegate(this IRegistrator registrator, Type serviceType, Func<IResolverContext, object> factoryDelegate,
            IReuse reuse = null, IfAlreadyRegistered? ifAlreadyRegistered = null)
            => registrator.Register(serviceType, Factory.OfDelegate(factoryDelegate, reuse), ifAlreadyRegistered);

        public static bool IsRegistered<TService>(this IRegistrator registrator)
            => registrator.IsRegistered(typeof(TService));

        public static void Unregister<TService>(this IRegistrator registrator)
            => registrator.Unregister(typeof(TService));
    }

    public static class Resolver
    {
        public static TService Resolve<TService>(this IResolver resolver, IfUnresolved ifUnresolved = IfUnresolved.Throw)
            => (TService)resolver.Resolve(typeof(TService), ifUnresolved);
    }
}
