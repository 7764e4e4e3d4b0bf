/*
 * Wires the wellbeing forms module into dependency injection and navigation in two phases.
 * ConfigureServices must run first: it adds the shared module's services, then each page, popup
 * and view. Configure runs once the provider is built. It keeps the provider in a static property,
 * registers route paths for the main page, dashboards and popups, and loads the wellbeing resource
 * dictionary.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Forms.Resources;
using Component.Wellbeing.NormeVan.Forms.Views;
using Component.Wellbeing.NormeVan.Forms.Views.HearingActivity;
using Component.Wellbeing.NormeVan.Forms.Views.PhysicalActivity;
using Component.Wellbeing.NormeVan.Forms.Views.SocialActivity;
using Microsoft.Extensions.DependencyInjection;
using System;
using Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms
{
	public static class Startup
	{
		public static IServiceProvider ServiceProvider { get; set; }

		public static void ConfigureServices(IServiceCollection services)
		{
			global::Component.Wellbeing.NormeVan.Startup.ConfigureServices(services);
			services.AddSingleton<MainTabPage>();
			services.AddSingleton<PhysicalActivityDashboard>();
			services.AddSingleton<SocialActivityDashboard>();
			services.AddSingleton<HearingActivityDashboard>();
			services.AddSingleton<TileView>();
			services.AddSingleton<HistoryView>();
			services.AddSingleton<InfoPopup>();
			services.AddSingleton<ErrorPopup>();
			// ErrorView and both target settings types are transient, so each resolution yields a
			// new instance; the other views are shared singletons.
			services.AddTransient<ErrorView>();
			services.AddSingleton<ProgressBarView>();
			services.AddTransient<TargetSettingsView>();
			services.AddTransient<TargetSettingsPopup>();
		}

		public static void Configure(IServiceProvider serviceProvider)
		{
			// Stored first because the resource loader call below resolves its services through
			// this static property.
			ServiceProvider = serviceProvider;
			global::Component.Wellbeing.NormeVan.Startup.Configure(serviceProvider);

			IViewRepository viewRepository = serviceProvider.GetService<IViewRepository>();
			viewRepository.Register<MainTabPage>("/wellbeing.normevan/maintabpage");
			viewRepository.Register<PhysicalActivityDashboard>("/wellbeing.normevan/physicalactivity");
			viewRepository.Register<SocialActivityDashboard>("/wellbeing.normevan/socialactivity");
			viewRepository.Register<HearingActivityDashboard>("/wellbeing.normevan/hearingactivity");
			viewRepository.Register<InfoPopup>("/wellbeing.normevan/popup");
			viewRepository.Register<ErrorPopup>("/wellbeing.normevan/normevanpopup");
			viewRepository.Register<TargetSettingsPopup>("/wellbeing.normevan/targetsettings");

			// GetRequiredService throws if any of these three services was not registered, so this
			// must run after the services have been configured.
			WellbeingResourceDictionaryLoader.Init(
				ServiceProvider.GetRequiredService<ResourceDictionary>(),
				ServiceProvider.GetRequiredService<IDeviceInformationService>(),
				ServiceProvider.GetRequiredService<IBrandingService>());
		}
	}
}
