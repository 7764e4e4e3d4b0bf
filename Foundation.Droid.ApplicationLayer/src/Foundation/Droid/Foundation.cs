/*
 * Sets up the Android layer of the framework. The public Init marks the configuration as Android,
 * lets FoundationBase initialise first, then adds Android implementations of the core service
 * interfaces to the same collection. Runtime information built from the device's OS release is
 * registered last, under both its concrete type and its interface. The internal Init overload
 * follows the same order but has no configuration to mark.
 */
using System;
using System.Linq;
using Android.OS;
using Foundation.Core;
using Foundation.Core.BusinessLayer.Bootstrapper;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Droid.ApplicationLayer.Manager;
using Foundation.Droid.ApplicationLayer.Utilities;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace Foundation.Droid
{
    public static class Foundation
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, FoundationBootstrapperConfiguration configuration)
        {
            // Set before FoundationBase.Init is called, so the configuration it receives already
            // names Android as the operating system.
            configuration.OperatingSystem = OperatingSystem.ANDROID;

            FoundationBase.Init(serviceCollection, basicLocator, configuration);
            RegisterDependencies(serviceCollection);
        }

        private static void RegisterDependencies(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.Register<ITimer, ApplicationLayer.Utilities.Timer>();
            serviceCollection.RegisterSingleton<ISharedPreference, SharedPreference>();
            serviceCollection.RegisterSingleton<IConnectivityManager, ConnectivityManager>();
            serviceCollection.Register<IHttpMessageHandlerService, HttpMessageHandlerService>();
            serviceCollection.RegisterSingleton<IPermissionManager, PermissionManager>();
            serviceCollection.RegisterSingleton<ILocalNotificationManager, DroidLocalNotificationManager>();
            serviceCollection.RegisterSingleton<IFileStorageService, FileStorageService>();
            serviceCollection.RegisterSingleton<IDiagnosticService, DiagnosticService>();
            serviceCollection.RegisterSingleton<IOutput, ApplicationLayer.Logger.Output>();
            // ApplicationUtils is registered as a singleton with ApplicationUtilsBase passed as an
            // additional service type.
            serviceCollection.RegisterManySingleton<ApplicationUtils>(new Type[] { typeof(ApplicationUtilsBase) });

            RegisterRuntimeInformation(serviceCollection);
        }

        private static void RegisterRuntimeInformation(IBasicServiceCollection serviceCollection)
        {
            var environmentInfoProvider = new EnvironmentInfoProvider();

            // Release can be null, so "0.0" is used in its place to keep the Version constructor
            // below supplied with a string.
            var droidVersion = Build.VERSION.Release ?? "0.0";
            // System.Version needs at least major and minor parts, so a bare release such as "11"
            // becomes "11.0" before parsing.
            if (!droidVersion.Contains('.'))
            {
                droidVersion += ".0";
            }

            var runtimeInfo = new EnvironmentInfo
            {
                OperationSystem = OperatingSystem.ANDROID,
                Version = new Version(droidVersion)
            };

            environmentInfoProvider.EnvironmentInformation = runtimeInfo;

            // One instance is registered twice, so it resolves both as EnvironmentInfoProvider and
            // as IEnvironmentInfoProvider.
            serviceCollection.RegisterInstance(environmentInfoProvider);
            serviceCollection.RegisterInstance<IEnvironmentInfoProvider>(environmentInfoProvider);
        }

        /// <summary>
        /// Unlike the public overload, this one does not set the operating system on any
        /// configuration.
        /// </summary>
        internal static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            FoundationBase.Init(serviceCollection, basicLocator);
            RegisterDependencies(serviceCollection);
        }
    }
}
