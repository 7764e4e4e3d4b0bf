// Stand-in for DryIoc's Container: registrations by service type, singleton/scoped/transient reuse,
// instances, open generics, IEnumerable<T> of all registrations, Lazy<T> and Func<T> wrappers and constructor injection that picks
// the longest public constructor whose parameters it can satisfy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public class Container : IContainer
    {
        private readonly object _lock = new object();
        private readonly Dictionary<Type, List<Factory>> _registry = new Dictionary<Type, List<Factory>>();
        private readonly Dictionary<(Factory, Type), Factory> _closedGenerics = new Dictionary<(Factory, Type), Factory>();
        private readonly List<IDisposable> _ownedDisposables = new List<IDisposable>();

        [ThreadStatic]
        private static HashSet<Factory> _resolving;

        public Container() : this(Rules.Default)
        {
        }

        public Container(Rules rules)
        {
            Rules = rules ?? Rules.Default;
        }

        public Rules Rules { get; }

        public void Register(Type serviceType, Factory factory, IfAlreadyRegistered? ifAlreadyRegistered = null)
        {
            var implementationType = factory.ImplementationType;
            if (implementationType != null && !factory.IsInstance)
            {
                var assignable = serviceType.IsGenericTypeDefinition
                    ? implementationType.IsGenericTypeDefinition
                    : serviceType.IsAssignableFrom(implementationType);
                if (!assignable || implementationType.IsAbstract)
                    throw new ContainerException($"{implementationType} cannot be registered as {serviceType}.");

                if (Rules.ThrowOnRegisteringDisposableTransient && factory.Reuse.Kind == ReuseKind.Transient
                    && typeof(IDisposable).IsAssignableFrom(implementationType))
                    throw new ContainerException($"Registering the disposable transient {implementationType}: the container would never dispose it.");
            }

            lock (_lock)
            {
                if (!_registry.TryGetValue(serviceType, out var factories))
                    _registry[serviceType] = factories = new List<Factory>();

                switch (ifAlreadyRegistered ?? Rules.DefaultIfAlreadyRegistered)
                {
                    case IfAlreadyRegistered.Throw when factories.Count > 0:
                        throw new ContainerException($"{serviceType} is already registered.");
                    case IfAlreadyRegistered.Keep when factories.Count > 0:
                        return;
                    case IfAlreadyRegistered.Replace:
                        factories.Clear();
                        break;
                }

                factories.Add(factory);
            }
        }

        public bool IsRegistered(Type serviceType)
        {
            lock (_lock)
            {
                return _registry.TryGetValue(serviceType, out var factories) && factories.Count > 0;
            }
        }

        public void Unregister(Type serviceType)
        {
            lock (_lock)
            {
                _registry.Remove(serviceType);
            }
        }

        public object Resolve(Type serviceType, IfUnresolved ifUnresolved = IfUnresolved.Throw)
            => Resolve(serviceType, null, ifUnresolved);

        public object GetService(Type serviceType) => Resolve(serviceType, null, IfUnresolved.ReturnDefault);

        public IResolverContext OpenScope() => new Scope(this);

        public void Dispose()
        {
            IDisposable[] owned;
            lock (_lock)
            {
                owned = _ownedDisposables.ToArray();
                _ownedDisposables.Clear();
                // DryIoc throws on any resolve from a disposed container. This stub only clears
                // its registrations, so afterwards Resolve reports a registered type as
                // unregistered (or gives null under ReturnDefault), the container's own interfaces
                // and IEnumerable<T> still resolve, and Register works again.
                _registry.Clear();
            }

            // Disposed in reverse creation order, so a singleton goes before the ones it was built from.
            foreach (var disposable in owned.Reverse())
                disposable.Dispose();
        }

        internal object Resolve(Type serviceType, Scope scope, IfUnresolved ifUnresolved)
        {
            var factory = GetFactories(serviceType).LastOrDefault();
            if (factory != null)
                return GetOrCreate(factory, scope);

            if (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                var itemType = serviceType.GetGenericArguments()[0];
                var factories = GetFactories(itemType);
                var items = Array.CreateInstance(itemType, factories.Count);
                for (var i = 0; i < factories.Count; i++)
                    items.SetValue(GetOrCreate(factories[i], scope), i);
                return items;
            }

            if (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(Lazy<>))
            {
                // Lazy<T> resolves T on first use, through the same scope.
                return GetType().GetMethod(nameof(CreateLazy), BindingFlags.NonPublic | BindingFlags.Instance)
                    .MakeGenericMethod(serviceType.GetGenericArguments()[0])
                    .Invoke(this, new object[] { scope });
            }

            if (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(Func<>))
            {
                // Func<T> resolves T at each call, through the same scope.
                return GetType().GetMethod(nameof(CreateFunc), BindingFlags.NonPublic | BindingFlags.Instance)
                    .MakeGenericMethod(serviceType.GetGenericArguments()[0])
                    .Invoke(this, new object[] { scope });
            }

            if (serviceType == typeof(IServiceProvider) || serviceType == typeof(IResolver) || serviceType == typeof(IResolverContext))
                return (object)scope ?? this;
            if (serviceType == typeof(IContainer) || serviceType == typeof(Container) || serviceType == typeof(IRegistrator))
                return this;

            if (ifUnresolved == IfUnresolved.Throw)
                throw new ContainerException($"Unable to resolve {serviceType}: it is not registered.");
            return null;
        }

        private Lazy<T> CreateLazy<T>(Scope scope) => new Lazy<T>(() => (T)Resolve(typeof(T), scope, IfUnresolved.Throw));

        private Func<T> CreateFunc<T>(Scope scope) => () => (T)Resolve(typeof(T), scope, IfUnresolved.Throw);

        private bool CanResolve(Type serviceType)
            => GetFactories(serviceType).Count > 0
               || (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
               || (serviceType.IsGenericType && (serviceType.GetGenericTypeDefinition() == typeof(Lazy<>) || serviceType.GetGenericTypeDefinition() == typeof(Func<>))
                   && CanResolve(serviceType.GetGenericArguments()[0]))
               || serviceType == typeof(IServiceProvider) || serviceType == typeof(IResolver)
               || serviceType == typeof(IResolverContext) || serviceType == typeof(IContainer)
               || serviceType == typeof(Container) || serviceType == typeof(IRegistrator);

        /// <summary>The registrations for the type, the closed ones first, then those of its open generic.</summary>
        private List<Factory> GetFactories(Type serviceType)
        {
            lock (_lock)
            {
                var result = _registry.TryGetValue(serviceType, out var factories) ? factories.ToList() : new List<Factory>();
                if (serviceType.IsGenericType && !serviceType.IsGenericTypeDefinition
                    && _registry.TryGetValue(serviceType.GetGenericTypeDefinition(), out var openFactories))
                {
                    foreach (var open in openFactories)
                    {
                        if (!_closedGenerics.TryGetValue((open, serviceType), out var closed))
                            _closedGenerics[(open, serviceType)] = closed = open.CloseFor(serviceType);
                        result.Add(closed);
                    }
                }

                return result;
            }
        }

        private object GetOrCreate(Factory factory, Scope scope)
        {
            if (factory.IsInstance)
                return factory.Instance;

            var kind = factory.Reuse.Kind;
            if (kind == ReuseKind.Transient)
                return Create(factory, scope);
            // In DryIoc, resolving a Scoped service with no open scope throws by default. Here it
            // falls through to the singleton path below instead, so without a scope one instance
            // is made, kept on the factory and disposed with the container.
            if (kind == ReuseKind.Scoped && scope != null)
                return scope.GetOrAdd(factory, () => Create(factory, scope));

            lock (factory)
            {
                if (!factory.HasSingletonValue)
                {
                    // Singletons get their dependencies from the container itself, never from a scope.
                    factory.SingletonValue = Create(factory, null);
                    factory.HasSingletonValue = true;
                    if (factory.SingletonValue is IDisposable disposable)
                        lock (_lock)
                            _ownedDisposables.Add(disposable);
                }

                return factory.SingletonValue;
            }
        }

        private object Create(Factory factory, Scope scope)
        {
            _resolving ??= new HashSet<Factory>();
            if (!_resolving.Add(factory))
                throw new ContainerException($"Recursive dependency while resolving {factory.ImplementationType}.");

            try
            {
                if (factory.Delegate != null)
                    return factory.Delegate((IResolverContext)scope ?? this);

                var type = factory.ImplementationType;
                // Under DryIoc's default rules, a type with more than one public constructor
                // cannot be resolved. This stub reads no constructor rule from Rules. It takes the
                // public constructor with the most parameters whose parameters are all resolvable
                // or have defaults, and the first such in reflection order when counts tie.
                var constructor = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                    .OrderByDescending(c => c.GetParameters().Length)
                    .FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType)));
                if (constructor == null)
                    throw new ContainerException($"Unable to resolve {type}: no public constructor has only resolvable parameters.");

                var arguments = constructor.GetParameters()
                    .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType, scope, IfUnresolved.Throw) : p.DefaultValue)
                    .ToArray();
                try
                {
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            finally
            {
                _resolving.Remove(factory);
            }
        }

        /// <summary>An opened scope: keeps the scoped instances it made and disposes them with itself.</summary>
        internal sealed class Scope : IResolverContext
        {
            private readonly Container _container;
            private readonly Dictionary<Factory, object> _instances = new Dictionary<Factory, object>();

            public Scope(Container container) => _container = container;

            public object Resolve(Type serviceType, IfUnresolved ifUnresolved = IfUnresolved.Throw)
                => _container.Resolve(serviceType, this, ifUnresolved);

            public object GetService(Type serviceType) => _container.Resolve(serviceType, this, IfUnresolved.ReturnDefault);

            public IResolverContext OpenScope() => new Scope(_container);

            internal object GetOrAdd(Factory factory, Func<object> create)
            {
                lock (_instances)
                {
                    if (!_instances.TryGetValue(factory, out var instance))
                        _instances[factory] = instance = create();
                    return instance;
                }
            }

            public void Dispose()
            {
                object[] instances;
                lock (_instances)
                {
                    instances = _instances.Values.ToArray();
                    _instances.Clear();
                }

                foreach (var disposable in instances.OfType<IDisposable>().Reverse())
                    disposable.Dispose();
            }
        }
    }
}
