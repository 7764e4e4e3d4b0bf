/*
 * Registers the video call services, view models and utilities in a service locator, then maps
 * each view model to its page for navigation once the locator signals that it is initialized.
 * Services and utilities are registered as single instances. The mapping step waits for the
 * initialization callback and detaches itself after it runs.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.Navigation;
using VideoCall.Services;
using VideoCall.Utilities;
using VideoCall.ViewModels;
using VideoCall.Views;

namespace VideoCall.Bootstrapper
{
    public abstract class VideoCallBootstrapper : IVideoCallBootstrapper
    {
        public virtual void RegisterVideoCallClasses(ILocator locator)
        {
            locator.RegisterType<VoIPCallService>().As<IVoIPCallService>().SingleInstance();
            locator.RegisterType<VideoRemoteFittingComponent>().As<IVideoRemoteFittingComponent>().SingleInstance();


            // These view models are registered without SingleInstance, unlike the services above.
            locator.RegisterType<IceLinkVideoCallViewModel>();
            locator.RegisterType<CallForegroundViewModel>();

            locator.RegisterType<VideoCallUtilities>().SingleInstance();

            // The navigation mappings service is resolved in this callback, not during this
            // registration pass.
            locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);
        }

        static void OnLocatorIsInitialized(ILocator locator)
        {
            RegisterVideoCallSpecificNavigationMappings(locator);

            // Detaching keeps this handler from running on any later initialization signal.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
        }

        static void RegisterVideoCallSpecificNavigationMappings(ILocator locator)
        {
            HashSet<NavigationMapping<Type, Type>> mappings = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof(IceLinkVideoCallViewModel), typeof(IceLinkVideoCallPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(CallForegroundViewModel), typeof(CallForegroundPage)),
            };

            locator.Resolve<INavigationMappingsService>().RegisterMappings(mappings);
        }
    }
}
