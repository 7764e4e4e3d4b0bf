using System;
using Component.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.Components
{
    /// <summary>
    /// The container of the component libraries. The components' own registrations are added to
    /// it, and the app services they depend on (the Component.Contracts services) are taken from
    /// the app's locator, so both sides share one instance of each.
    /// </summary>
    public static class ComponentsStartup
    {
        /// <summary>
        /// Null until <see cref="Initialize"/> ran.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        public static IServiceProvider Initialize(IBasicLocator locator)
        {
            var services = new ServiceCollection();
            services.AddLogging();
            AddFromLocator<IConfigurationService>(services, locator);
            AddFromLocator<ILocalizationService>(services, locator);
            AddFromLocator<IDataTrackingService>(services, locator);
            AddFromLocator<IBrandingService>(services, locator);
            AddFromLocator<INavigationService>(services, locator);
            AddFromLocator<DRALADEX.Core.Services.DBManager.IConfigurationManager>(services, locator);

            Component.Wellbeing.Data.Startup.ConfigureServices(services);
            Component.Wellbeing.Onboarding.Startup.ConfigureServices(services);
            services.AddSingleton<Component.Wellbeing.Onboarding.Services.IOnboardingListener, DRALADEX.Core.Services.OnBoarding.OnboardingListener>();
            Component.ADB2CAuthorization.StartUp.ConfigureServices(services);

            ServiceProvider = services.BuildServiceProvider();
            return ServiceProvider;
        }

        private static void AddFromLocator<TService>(IServiceCollection services, IBasicLocator locator) where TService : class
        {
            if (locator.IsRegistered<TService>())
            {
                services.AddSingleton(_ => locator.Resolve<TService>());
            }
        }
    }
}
