/*
 * Adds the video call and push notification debug screens to the app. The two debug view models
 * are registered with the locator straight away. The rest waits until the locator reports it is
 * initialized. At that point two debug menu entries are added, each of which opens its screen on
 * tap, and each view model type is mapped to its page type. The callback then unsubscribes itself.
 * Either overload of RegisterVideoCallUiClasses can start this; the basic-locator overload hands
 * off to the ILocator one.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using VideoCall.Ui.ViewModels;
using VideoCall.Ui.Views;

namespace VideoCall.Ui.Bootstrapper
{
    public class VideoCallUiBootstrapper
    {
        /// <summary>
        /// Registers through the app's basic locator; the registrations go to the same container.
        /// </summary>
        public void RegisterVideoCallUiClasses(global::Foundation.Core.BusinessLayer.Locator.IBasicServiceCollection serviceCollection, global::Foundation.Core.BusinessLayer.Locator.IBasicLocator locator)
        {
            // A basic locator that already implements ILocator is used directly; otherwise it is
            // wrapped in a Locator, so the registrations still reach the same container.
            RegisterVideoCallUiClasses(locator as ILocator ?? new global::Foundation.Core.BusinessLayer.ServiceLocator.Locator(locator));
        }

        public void RegisterVideoCallUiClasses(ILocator locator)
        {
			// Register ViewModels for VideoCall Ui.            
            locator.RegisterType<VideoCallDebugViewModel>();
            locator.RegisterType<PushNotificationDebugViewModel>();

            // The menu entries and mappings need the debug item service and the mapping service
            // resolved, so that work waits for locator initialization instead of running here.
            locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);
        }

        private static void OnLocatorIsInitialized(ILocator locator)
        {
            RegisterVideoCallSpecificDebugViewItems(locator);
            RegisterVideoCallSpecificNavigationMappings(locator);

            // The handler removes itself after its first run, so any later initialization
            // notification will not add the items and mappings a second time.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
        }

        private static void RegisterVideoCallSpecificDebugViewItems(ILocator locator)
        {
            var debugViewItemService = locator.Resolve<IDebugViewItemService>();
            debugViewItemService.RegisterDebugViewItem(
                DebugViewItem.From("Video/Audio Call", false, () =>
                {
                    // Services are resolved when the entry is tapped, not at registration, and
                    // CreateInstance builds a new view model on each tap, so no field values carry
                    // over between visits.
                    var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                    var eventViewModel = locator.CreateInstance<VideoCallDebugViewModel>();
                    navigationService.Navigate(eventViewModel);
                }));
			debugViewItemService.RegisterDebugViewItem(
                DebugViewItem.From("Trigger Push Notification", false, () =>
                {
                    var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                    var eventViewModel = locator.CreateInstance<PushNotificationDebugViewModel>();
                    navigationService.Navigate(eventViewModel);
                }));
        }

        private static void RegisterVideoCallSpecificNavigationMappings(ILocator locator)
        {
            // Each pair links the view model type passed to Navigate with the page type that
            // should show it; without these entries the navigation calls above have no page mapped
            // for either view model.
            var navigationMappingSet = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof (VideoCallDebugViewModel), typeof (VideoCallDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (PushNotificationDebugViewModel), typeof (PushNotificationDebugPage)),
            };

            var navigationMappingService = locator.Resolve<INavigationMappingsService>();
            navigationMappingService.RegisterMappings(navigationMappingSet);
        }

        public static VideoCallUiBootstrapper Create()
        {

            return new VideoCallUiBootstrapper();
        }
    }

}
