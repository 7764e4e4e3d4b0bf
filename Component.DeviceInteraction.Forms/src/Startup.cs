/*
 * Adds the device interaction Forms views to dependency injection and to the view repository, then
 * hands off to the shared DeviceInteraction startup; ConfigureServices must run on the collection
 * before Configure runs on the provider built from it.
 */
using System;
using Component.Contracts;
using Component.DeviceInteraction.Forms.Views;
using Component.DeviceInteraction.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DeviceInteraction.Forms
{
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            // Both views are singletons, so each navigation to either route reuses one page
            // instance for the app's lifetime.
            services.AddSingleton<HiConnectionView>();
            services.AddSingleton<DeviceInteractionDebugView>();
            DeviceInteraction.Startup.ConfigureServices(services);
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            var viewRepository = serviceProvider.GetService<IViewRepository>();
            viewRepository.Register<HiConnectionView>("/wellbeing.deviceinteraction/hi-connection");
            viewRepository.Register<DeviceInteractionDebugView>("/wellbeing.deviceinteraction/debug-view");
            DeviceInteraction.Startup.Configure(serviceProvider);
        }
    }
}
