// Stand-in for DryIoc.Microsoft.DependencyInjection's Populate: copies Microsoft.Extensions service
// descriptors into the container.
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace DryIoc.Microsoft.DependencyInjection
{
    public static class DryIocAdapter
    {
        /// <summary>
        /// Every descriptor is appended, so several registrations of one service all come back
        /// through IEnumerable and a single resolve takes the last, as Microsoft.Extensions does.
        /// Scoped services are kept per opened scope, and by the container outside any scope.
        /// </summary>
        public static void Populate(this IContainer container, IEnumerable<ServiceDescriptor> descriptors)
        {
            foreach (var descriptor in descriptors)
            {
                var reuse = descriptor.Lifetime == ServiceLifetime.Singleton ? Reuse.Singleton
                    : descriptor.Lifetime == ServiceLifetime.Scoped ? Reuse.Scoped
                    : Reuse.Transient;

                Factory factory;
                if (descriptor.ImplementationInstance != null)
                    factory = Factory.OfInstance(descriptor.ImplementationInstance);
                else if (descriptor.ImplementationFactory != null)
                    factory = Factory.OfDelegate(r => descriptor.ImplementationFactory(r), reuse);
                else
                    factory = Factory.OfType(descriptor.ImplementationType, reuse);

                container.Register(descriptor.ServiceType, factory, IfAlreadyRegistered.AppendNotKeyed);
            }
        }
    }
}
