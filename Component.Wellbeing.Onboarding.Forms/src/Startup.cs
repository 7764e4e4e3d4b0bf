using System;
using Component.Contracts;
using Component.Wellbeing.Onboarding.Forms.Helpers;
using Component.Wellbeing.Onboarding.Forms.Views;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.Onboarding.Forms
{
    public static class Startup
    {
        internal static IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Starts the configuration of the component
        /// </summary>
        public static void Configure(IServiceProvider serviceProvider)
        {
            // Kept for later lookups inside the component; it stays null until Configure runs, so
            // ConfigureServices must come first and Configure after the provider is built.
            ServiceProvider = serviceProvider;

            // Initialize all resources for the component
            ResourceInitializer.Initialize(serviceProvider);

            // Map views
            IViewRepository viewRepository = serviceProvider.GetService<IViewRepository>();
            // Views and pages share one repository, so MapViews and MapPages must run after
            // Configure has taken it from the provider; a route string registered twice would
            // collide here.
            MapViews(viewRepository);
            MapPages(viewRepository);
        }

        /// <summary>
        /// Registers the services of the component
        /// </summary>
        /// <param name="services">Service collection</param>
        public static void ConfigureServices(IServiceCollection services)
        {
            // Configure services from the core component
            Wellbeing.Onboarding.Startup.ConfigureServices(services);

            // Register all client views for the component
            RegisterViews(services);
            RegisterPages(services);
        }

        /// <summary>
        /// Register all views
        /// </summary>
        /// <param name="services">Service collection</param>
        static void RegisterViews(IServiceCollection services)
        {
            // Transient, so every navigation resolves a fresh view instead of reusing a page
            // already shown.
            services.AddTransient<RemoteControlOnboardingView>();
            services.AddTransient<WellbeingOnboardingView>();
        }

        /// <summary>
        /// Register all pages
        /// </summary>
        /// <param name="services">Service collection</param>
        static void RegisterPages(IServiceCollection services)
        {
            services.AddTransient<IntroductionPage>();
        }

        static void MapViews(IViewRepository viewRepository)
        {
            // Route keys must match exactly what the host navigates to, including the leading
            // slash and the "wellbeing.onboarding" prefix.
            viewRepository.Register<RemoteControlOnboardingView>("/wellbeing.onboarding/RemoteControlOnboarding");
            viewRepository.Register<WellbeingOnboardingView>("/wellbeing.onboarding/WellbeingOnboarding");
        }
        
        static void MapPages(IViewRepository viewRepository)
        {
            viewRepository.Register<IntroductionPage>("/wellbeing.onboarding/IntroductionPage");
        }
    }
}
