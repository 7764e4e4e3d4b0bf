/*
 * Registers the component's view models with the dependency-injection container and keeps the
 * built provider in a static property. HistoryViewModel.Initialize uses that property to resolve
 * history content view models by type. ConfigureServices must run while the container is being
 * built. Configure must run afterwards with the resulting provider, before any history view is
 * initialized, because ServiceProvider stays null until then. Dashboard, tile-content and
 * history-content view models are shared singletons, while popup, banner, tile, history and
 * target-settings view models are built anew on each resolution.
 */
using System;
using Component.Wellbeing.NormeVan.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using PhysicalActivityModerateMovementTileContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity.ModerateMovementTileContentViewModel;
using PhysicalActivityFastMovementTileContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity.FastMovementTileContentViewModel;
using PhysicalActivityHistoryContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity.PhysicalActivityHistoryContentViewModel;
using HearingActivityTileContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.HearingActivity.HearingActivityTileContentViewModel;
using HearingActivityHistoryContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.HearingActivity.HearingActivityHistoryContentViewModel;
using SocialActivityTileContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.SocialActivity.SocialActivityTileContentViewModel;
using SocialActivityHistoryContentViewModel =
    Component.Wellbeing.NormeVan.ViewModel.SocialActivity.SocialActivityHistoryContentViewModel;
using ProgressBarViewModel = Component.Wellbeing.NormeVan.ViewModel.SocialActivity.ProgressBarViewModel;
using PhysicalActivityDashboardViewModel = Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity.PhysicalActivityDashboardViewModel;
using SocialActivityDashboardViewModel = Component.Wellbeing.NormeVan.ViewModel.SocialActivity.SocialActivityDashboardViewModel;
using HearingActivityDashboardViewModel = Component.Wellbeing.NormeVan.ViewModel.HearingActivity.HearingActivityDashboardViewModel;

namespace Component.Wellbeing.NormeVan
{
    public static class Startup
    {
        /// <summary>
        /// Read by HistoryViewModel.Initialize to resolve content view models, so it must be
        /// assigned before that call.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; set; }

        public static void Configure(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }

        public static void ConfigureServices(IServiceCollection services)
        {
            // Singletons return the same instance on every resolution, so their state lasts for
            // the provider's lifetime.
            services.AddSingleton<PhysicalActivityDashboardViewModel>();
            services.AddSingleton<SocialActivityDashboardViewModel>();
            services.AddSingleton<HearingActivityDashboardViewModel>();

            services.AddSingleton<MainTabPageViewModel>();
            services.AddSingleton<ProgressBarViewModel>();
            services.AddSingleton<PhysicalActivityModerateMovementTileContentViewModel>();
            services.AddSingleton<PhysicalActivityFastMovementTileContentViewModel>();
            services.AddSingleton<HearingActivityTileContentViewModel>();
            services.AddSingleton<SocialActivityTileContentViewModel>();
            // History content view models are singletons too. Two HistoryViewModel instances for
            // the same category therefore share one content view model, including its ChartType,
            // stored data and current period.
            services.AddSingleton<PhysicalActivityHistoryContentViewModel>();
            services.AddSingleton<SocialActivityHistoryContentViewModel>();
            services.AddSingleton<HearingActivityHistoryContentViewModel>();

            // Transient registrations build a new instance per resolution, so each ErrorViewModel
            // receives its own ErrorPopupViewModel rather than a shared one.
            services.AddTransient<InfoPopupViewModel>();
            services.AddTransient<ErrorPopupViewModel>();
            services.AddTransient<TargetSettingsPopupViewModel>();
            services.AddTransient<ErrorViewModel>();
            services.AddTransient<InfoBannerViewModel>();
            services.AddTransient<TileViewModel>();
            services.AddTransient<HistoryViewModel>();
            services.AddTransient<TargetSettingsViewModel>();
        }
    }
}
