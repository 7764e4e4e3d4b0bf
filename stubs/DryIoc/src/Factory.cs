// Stand-in for DryIoc's Factory: one registration (an implementation type, a delegate or an instance) and its reuse.
using System;

namespace DryIoc
{
    public sealed class Factory
    {
        private Factory(Type implementationType, Func<IResolverContext, object> factoryDelegate, object instance, bool isInstance, IReuse reuse)
        {
            ImplementationType = implementationType;
            Delegate = factoryDelegate;
            Instance = instance;
            IsInstance = isInstance;
            Reuse = reuse ?? DryIoc.Reuse.Transient;
        }

        public Type ImplementationType { get; }

        public Func<IResolverContext, object> Delegate { get; }

        public object Instance { get; }

        public bool IsInstance { get; }

        public IReuse Reuse { get; }

        /// <summary>The singleton made by this factory once it was first resolved (guarded by locking the factory).</summary>
        internal object SingletonValue;

        internal bool HasSingletonValue;

        public static Factory OfType(Type implementationType, IReuse reuse = null)
            => new Factory(implementationType, null, null, false, reuse);

        public static Factory OfDelegate(Func<IResolverContext, object> factoryDelegate, IReuse reuse = null)
            => new Factory(null, factoryDelegate, null, false, reuse);

        public static Factory OfInstance(object instance)
            => new Factory(instance?.GetType(), null, instance, true, DryIoc.Reuse.Singleton);

        /// <summary>The closed factory for one closed service type of an open-generic registration.</summary>
        internal Factory CloseFor(Type closedServiceType)
            => OfType(ImplementationType.MakeGenericType(closedServiceType.GetGenericArguments()), Reuse);
    }
}
