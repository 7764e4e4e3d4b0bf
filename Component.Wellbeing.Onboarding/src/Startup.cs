using Microsoft.Extensions.DependencyInjection;
using Component.Wellbeing.Onboarding.Services;
using Component.Wellbeing.Onboarding.ViewModels;

namespace Component.Wellbeing.Onboarding
{
    public static class Startup
    {
        /// <summary>
        /// Registers the onboarding screens and launcher with the host's container.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services)
        {
            ConfigureViewModels(services);
            services.AddSingleton<IOnboardingService, OnboardingService>();
        }

        private static void ConfigureViewModels(IServiceCollection services)
        {
            // Transient, so each screen shown gets a new view model with no state left over from
            // an earlier visit.
            services.AddTransient<IntroductionViewModel>();
            services.AddTransient<RemoteControlOnboardingViewModel>();
            services.AddTransient<WellbeingOnboardingViewModel>();
        }
    }
}
