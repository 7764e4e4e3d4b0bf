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
        private static bool _viewsConfigured;

        /// <summary>
        /// Null until <see cref="Initialize"/> ran.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        /// <summary>
        /// Maps the components' views, adds their styles to the Xamarin.Forms application's
        /// resources and starts the wellbeing data collection, once: App runs it when it is created, since the styles and the brand's colours
        /// go into its resources (<see cref="Initialize"/> runs before it, in the bootstrapper).
        /// </summary>
        public static IServiceProvider ConfigureViews()
        {
            if (!_viewsConfigured)
            {
                _viewsConfigured = true;
                Component.Wellbeing.Onboarding.Forms.Startup.Configure(ServiceProvider);
                Component.Wellbeing.NormeVan.Forms.Startup.Configure(ServiceProvider);
                // the wellbeing data collection (FIT packet readout) and the hearing-system features it follows
                Component.DeviceInteraction.Startup.Configure(ServiceProvider);
            }

            return ServiceProvider;
        }

        public static IServiceProvider Initialize(IBasicLocator locator)
        {
            var services = new ServiceCollection();
            services.AddLogging();
            AddFromLocator<IConfigurationService>(services, locator);
            AddFromLocator<ILocalizationService>(services, locator);
            AddFromLocator<IDataTrackingService>(services, locator);
            AddFromLocator<IBrandingService>(services, locator);
            AddFromLocator<IUiThreadService>(services, locator);
            AddFromLocator<SQLite.SQLiteConnection>(services, locator);
            AddFromLocator<IApplicationLifecycle>(services, locator);
            AddFromLocator<IAlertService>(services, locator);
            AddFromLocator<BleWrapper.Core.Contracts.IBleWrapper>(services, locator);
            AddFromLocator<Foundation.Core.BusinessLayer.Manager.Lifecycle.ILifecycleManager>(services, locator);
            AddFromLocator<Foundation.Core.BusinessLayer.HiCommands.IHiCommandQueue>(services, locator);
            AddFromLocator<DRALADEX.Core.Services.DBManager.IConfigurationManager>(services, locator);

            Component.Wellbeing.Data.Startup.ConfigureServices(services);
            // The components' pages are made by this container, so it has its own view repository and
            // navigation over it (they push onto the same Application.Current.MainPage as the app's).
            services.AddSingleton<IViewRepository, Component.Core.Forms.Repositories.ViewRepository>();
            services.AddSingleton<INavigationService, Component.Core.Forms.Services.NavigationService>();
            services.AddSingleton<IPopupNavigationService, Component.Core.Forms.Services.PopupNavigationService>();
            // The screen as the Xamarin.Forms platform reports it (Xamarin.Essentials' display is not implemented in this build).
            services.AddSingleton<IDeviceInformationService>(_ => new Component.Core.Forms.Services.DeviceInformationService(() => new Xamarin.Essentials.DisplayInfo(
                Xamarin.Forms.Device.Info.PixelScreenSize.Width, Xamarin.Forms.Device.Info.PixelScreenSize.Height, Xamarin.Forms.Device.Info.ScalingFactor,
                Xamarin.Essentials.DisplayOrientation.Unknown, Xamarin.Essentials.DisplayRotation.Unknown)));
            services.AddSingleton(_ => Xamarin.Forms.Application.Current.Resources);
            // The wellbeing dashboard follows the hearing system's connection and features.
            services.AddSingleton<IBleConnectionService, Component.DeviceInteraction.Services.BleConnectionService>();
            Component.DeviceInteraction.Startup.ConfigureServices(services);
            Component.Wellbeing.NormeVan.Forms.Startup.ConfigureServices(services);
            Component.Wellbeing.Onboarding.Forms.Startup.ConfigureServices(services);
            services.AddSingleton<Component.Wellbeing.Onboarding.Services.IOnboardingListener, DRALADEX.Core.Services.OnBoarding.OnboardingListener>();
            Component.ADB2CAuthorization.StartUp.ConfigureServices(services);

            ServiceProvider = services.BuildServiceProvider();
            _viewsConfigured = false;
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
