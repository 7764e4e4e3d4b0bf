// Stand-in for MvvmCross' MvxSimpleIoCContainer: singletons by interface, made lazily, and
// constructor injection that picks the longest public constructor it can fill.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
    public class MvxSimpleIoCContainer : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Lazy<object>> _singletons = new Dictionary<Type, Lazy<object>>();

        /// <summary>
        /// The options are ignored, while MvvmCross' container takes settings such as property
        /// injection from them.
        /// </summary>
        protected MvxSimpleIoCContainer(MvxIocOptions options)
        {
        }

        /// <summary>The container Mvx works on: the last one made by Initialize.</summary>
        public static IMvxIoCProvider Instance { get; private set; }

        /// <summary>Makes a fresh container and makes it the one Mvx uses.</summary>
        public static IMvxIoCProvider Initialize(MvxIocOptions options = null)
        {
            Instance = new MvxSimpleIoCContainer(options ?? new MvxIocOptions());
            return Instance;
        }

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            lock (_singletons)
                _singletons[typeof(TInterface)] = new Lazy<object>(() => theConstructor());
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            lock (_singletons)
                _singletons[typeof(TInterface)] = new Lazy<object>(() => theObject);
        }

        public bool CanResolve(Type type)
        {
            lock (_singletons)
                return _singletons.ContainsKey(type);
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            Lazy<object> singleton;
            lock (_singletons)
            {
                // An unregistered type throws InvalidOperationException here, while MvvmCross
                // throws its own MvxIoCResolveException.
                if (!_singletons.TryGetValue(type, out singleton))
                    throw new InvalidOperationException($"Failed to resolve type {type}: it is not registered.");
            }

            return singleton.Value;
        }

        public T IoCConstruct<T>() where T : class
        {
            var constructor = typeof(T).GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType)));
            if (constructor == null)
                throw new InvalidOperationException($"Failed to construct {typeof(T)}: no public constructor has only registered parameters.");

            var arguments = constructor.GetParameters()
                .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                .ToArray();
            return (T)constructor.Invoke(arguments);
        }
    }
}
