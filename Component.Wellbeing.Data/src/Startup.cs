/*
 * Registers the wellbeing data services and view models in the dependency injection container, all
 * as singletons, so one ActivityCalculator, data service, repository and each view model is shared
 * app-wide; FitbitPackageViewModel therefore runs its initial package load only once, on first
 * resolution.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts.Services;
using Component.Wellbeing.Data.Services;
using Component.Wellbeing.Data.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.Data
{
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IActivityCalculator, ActivityCalculator>();
            serviceCollection.AddSingleton<IWellbeingDataService, WellbeingDataService>();
            serviceCollection.AddSingleton<RawDataViewModel>();
            serviceCollection.AddSingleton<FitbitPackageViewModel>();
            serviceCollection.AddSingleton<IFitbitPackageRepository, FitbitPackageSqLiteRepository>();
        }
    }
}
