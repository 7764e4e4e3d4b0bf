// Stand-in for DryIoc's container interfaces (IResolver, IResolverContext, IRegistrator, IContainer).
using System;

namespace DryIoc
{
    /// <summary>Resolves services; also usable as a plain <see cref="IServiceProvider"/>.</summary>
    public interface IResolver : IServiceProvider
    {
        object Resolve(Type serviceType, IfUnresolved ifUnresolved = IfUnresolved.Throw);
    }

    /// <summary>A resolver bound to a scope; disposing it releases what the scope owns.</summary>
    public interface IResolverContext : IResolver, IDisposable
    {
        IResolverContext OpenScope();
    }

    /// <summary>Adds, queries and removes registrations.</summary>
    public interface IRegistrator
    {
        void Register(Type serviceType, Factory factory, IfAlreadyRegistered? ifAlreadyRegistered = null);

        bool IsRegistered(Type serviceType);

        void Unregister(Type serviceType);
    }

    public interface IContainer : IRegistrator, IResolverContext
    {
        Rules Rules { get; }
    }
}
