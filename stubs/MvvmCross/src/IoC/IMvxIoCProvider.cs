// Stand-in for MvvmCross' IMvxIoCProvider: the container behind Mvx.
using System;

namespace MvvmCross.Platform.IoC
{
    public interface IMvxIoCProvider
    {
        /// <summary>The singleton is made on its first Resolve, by the given constructor.</summary>
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        T Resolve<T>() where T : class;

        bool CanResolve(Type type);

        object Resolve(Type type);

        /// <summary>Makes a new T through its constructor, its parameters resolved from the container.</summary>
        T IoCConstruct<T>() where T : class;
    }
}
