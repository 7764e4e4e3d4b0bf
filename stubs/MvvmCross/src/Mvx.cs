// Stand-in for MvvmCross' Mvx: static access to the current MvxSimpleIoCContainer.
using System;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        private static IMvxIoCProvider Provider =>
            MvxSimpleIoCContainer.Instance ?? throw new InvalidOperationException("No IoC container: call MvxSimpleIoCContainer.Initialize first.");

        public static void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
            => Provider.RegisterSingleton(theConstructor);

        public static void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => Provider.RegisterSingleton(theObject);

        public static T Resolve<T>() where T : class => Provider.Resolve<T>();

        public static T IocConstruct<T>() where T : class => Provider.IoCConstruct<T>();
    }
}
