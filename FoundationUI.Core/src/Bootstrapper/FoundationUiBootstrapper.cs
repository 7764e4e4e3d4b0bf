/*
 * Registers the UI library's view models and notification classes with a locator. Work that needs
 * already-registered services waits until the locator reports it is initialized. At that point the
 * bootstrapper records its own type as meta information and maps the debug, log and
 * notification-debug view models to their pages for navigation. It also adds two debug menu
 * entries, each of which creates a view model and navigates to it. The initialization handler
 * removes itself after running.
 */
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using FoundationUI.Core.Notifications;
using FoundationUI.Core.Resources;
using FoundationUI.Core.Views;
using FoundationUI.Core.Views.DebugView;
using FoundationUI.Core.Views.MainDrawer;
using FoundationUI.Core.ViewModel;
using System;
using System.Collections.Generic;

namespace FoundationUI.Core.Bootstrapper {
    public class FoundationUiBootstrapper : IFoundationUiBootstrapper {
        #region interface implementations

        /// <see cref="IFoundationUiBootstrapper.RegisterFoundationUiClasses(ILocator)" />
        public void RegisterFoundationUiClasses(ILocator locator) {
            RegisterViewModels(locator);

            // Meta information and navigation mappings resolve other services, so they are
            // deferred until the locator signals that it is initialized.
            locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);
        }

        /// <summary>
        /// Registers through the app's basic locator; the registrations go to the same container.
        /// </summary>
        public void RegisterFoundationUiClasses(global::Foundation.Core.BusinessLayer.Locator.IBasicServiceCollection serviceCollection, global::Foundation.Core.BusinessLayer.Locator.IBasicLocator locator) {
            // A basic locator that already implements ILocator is used directly; any other is
            // wrapped in a new Locator before the same registration path runs.
            RegisterFoundationUiClasses(locator as ILocator ?? new Locator(locator));
        }

        #endregion

        #region helper

        private static void RegisterViewModels(ILocator locator) {
            locator.RegisterType<DebugViewModel>();
            locator.RegisterType<LogViewModel>();
            locator.RegisterType<MainDrawerPageViewModel>();

            locator.RegisterType<CenteredNotificationViewModel>();
            locator.RegisterType<TopNotificationViewModel>();
            // Only the notification service gets a contract and a lifetime here: one shared
            // instance served as INotificationService.
            locator.RegisterType<XamarinNotificationService>()
                .As<INotificationService>()
                .SingleInstance();
            locator.RegisterType<CenteredNotificationViewModelBuilder>();
            locator.RegisterType<TopNotificationViewModelBuilder>();
            locator.RegisterType<NotificationViewModelGenericBuilder>();

            locator.RegisterType<NotificationDebugViewViewModel>();
        }


        private void OnLocatorIsInitialized(ILocator locator) {
            RegisterMetaInformation(locator);
            RegisterViewModelMapping(locator);

            // Unsubscribing inside the handler stops later initialization signals from adding the
            // mappings and debug items a second time.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
            return;
        }

        #endregion

        #region registrations

        private void RegisterMetaInformation(ILocator locator) {
            var metaInformation = locator.Resolve<IMetaInformationManager>();

            // Register this plugin and the classes which are exists in the core
            // but normally not known
            var myInformation = MetaInformationData.FromType(GetType());
            metaInformation.RegisterInformation(myInformation);

            return;
        }


        private void RegisterViewModelMapping(ILocator locator) {
            // All Pages / ViewModels which are don't get a direkt Page over 
            // ViewProvider > Summery
            var navigationMapping = locator.Resolve<INavigationMappingsService>();
            // Each entry pairs a view model type with the page type shown for it. A set lets the
            // navigation service receive all three pairs in one call.
            var navigationMappings = new HashSet<NavigationMapping<Type, Type>> {
                NavigationMapping<Type, Type>.FromTypes(
                    typeof (DebugViewModel),
                    typeof (DebugPage)),
                NavigationMapping<Type, Type>.FromTypes(
                    typeof (LogViewModel),
                    typeof (LogPage)),
                NavigationMapping<Type, Type>.FromTypes(
                    typeof (NotificationDebugViewViewModel),
                    typeof (NotificationDebugViewPage))
            };
            navigationMapping.RegisterMappings(navigationMappings);


            // Debug Items 
            var debugItemService = locator.Resolve<IDebugViewItemService>();
            // These services are resolved once and captured by the actions below. Each time a
            // debug item runs, it builds a fresh view model through the locator and navigates to
            // it.
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();

            // Show Log
            Action showLogView = () => {
                var viewModel = locator.CreateInstance<LogViewModel>();
                navigationService.Navigate(viewModel);
            };
            var showLog = DebugViewItem.From(AppResources.LogPage_Title, false, showLogView);
            debugItemService.RegisterDebugViewItem(showLog);

            // Debug Notification
            Action showNotificationDebug = () => {
                var viewModel = locator.CreateInstance<NotificationDebugViewViewModel>();
                navigationService.Navigate(viewModel);
            };
            var showNotificationDebugMenuItem = DebugViewItem.From("In App Notification Service", true, showNotificationDebug);
            debugItemService.RegisterDebugViewItem(showNotificationDebugMenuItem);
        }

        #endregion
    }
}
