/*
 * Registers the two pages as container singletons and then binds each to a route path;
 * ConfigureServices has to run first, because Configure resolves the view repository from the
 * built provider.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Component.Contracts;
using Component.Wellbeing.Data.Forms.Views;

namespace Component.Wellbeing.Data.Forms
{
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            // As singletons, the container hands out one instance of each page type.
            services.AddSingleton<RawDataPage>();
            services.AddSingleton<FitbitPackagePage>();

            Data.Startup.ConfigureServices(services);
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            IViewRepository viewRepository = serviceProvider.GetService<IViewRepository>();
            viewRepository.Register<RawDataPage>("/wellbeing.data/raw-data");
            viewRepository.Register<FitbitPackagePage>("/wellbeing.data/fitbitPackage");
        }
    }
}
