/*
 * Registers the UI layer's services with a locator and then defers the rest of the setup until the
 * locator reports that it is initialized. The deferred step wires two debug pages into navigation
 * mappings and the debug item list, and it registers this assembly's meta information. These steps
 * resolve INavigationMappingsService, IMetaInformationManager and IDebugViewItemService, so those
 * types must be resolvable by the time the callback runs. The callback removes itself after its
 * first run.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.HiCommands;
using Foundation.Core.Ui.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Services;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Bootstrapper
{
    public class FoundationCoreUiBootstrapper
    {
        /// <summary>
        /// Registers through the app's basic locator; the registrations go to the same container.
        /// </summary>
        public void RegisterFoundationUiClasses(global::Foundation.Core.BusinessLayer.Locator.IBasicServiceCollection serviceCollection, global::Foundation.Core.BusinessLayer.Locator.IBasicLocator locator)
        {
            // Uses the locator directly when it already implements ILocator, and otherwise wraps
            // it in a Locator adapter, so both overloads end in the same list of registrations.
            RegisterFoundationUiClasses(locator as ILocator ?? new global::Foundation.Core.BusinessLayer.ServiceLocator.Locator(locator));
        }

        public void RegisterFoundationUiClasses(ILocator locator)
        {
            locator.RegisterType<FormsCommandFactoryService>().As<ICommandFactoryService>().SingleInstance();
            locator.RegisterType<FormsPageCache>().As<IFormsPageCache>().SingleInstance();
            locator.RegisterType<NavigationMappingsService>().As<INavigationMappingsService>().SingleInstance();
            // The same wrapper type is registered under both navigation-event interfaces, and
            // NavigationService later depends on these platform pieces.
            locator.RegisterType<FormsNavigationEventWrapper>().As<IFormsNavigationEventWrapper>().As<IPlatformNavigationEventProvider>().SingleInstance();
            locator.RegisterType<FormsNavigationWrapper>().As<IPlatformNavigationProvider>().As<IPlatformNavigation<Page, PropertyChangedHandlerBase>>().SingleInstance();
            locator.RegisterType<ResolveViewForViewModelService>().As<IResolveViewForViewModelService>().SingleInstance();
            locator.RegisterType<NavigationService<PropertyChangedHandlerBase, Page>>().As<INavigationService<PropertyChangedHandlerBase>>().SingleInstance();
            locator.RegisterType<FormsUiThreadProvider>().As<IUiThreadProvider>().SingleInstance();
            locator.RegisterType<FormsUiThreadProviderService>().As<IUiThreadProviderService>().SingleInstance();
            locator.RegisterType<ErrorHandler>().As<IErrorHandler>().SingleInstance();
            // These two view models get no SingleInstance call, unlike the services above. They
            // are the types the navigation mappings below pair with their pages.
            locator.RegisterType<MetaInformationViewModel>();
            locator.RegisterType<CommandQueueConfigurationViewModel>();
            // Mappings and meta information need resolved services, so they wait for the
            // initialized notification instead of running during registration.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialized);

        }

        private void LocatorInitialized(ILocator locator)
        {
            RegisterViewModels(locator);
            RegisterMetaInformation(locator);
            // Removing the handler after its first run keeps mappings and debug items from being
            // registered a second time if the initialized notification fires again.
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
        }

        private void RegisterMetaInformation(ILocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // GetType() returns the runtime type, so a subclass of this bootstrapper would
            // register meta information for the subclass rather than for this class.
            var fcMetaData = MetaInformationData.FromType(GetType());
            metaInformationManager.RegisterInformation(fcMetaData);
        }

        private void RegisterViewModels(ILocator locator)
        {
            var mappingService = locator.Resolve<INavigationMappingsService>();
            var mappings = new List<NavigationMapping<Type, Type>>();
            mappings.Add(NavigationMapping<Type, Type>.FromTypes(typeof(MetaInformationViewModel), typeof(MetaInformationPage)));
            mappings.Add(NavigationMapping<Type, Type>.FromTypes(typeof(CommandQueueConfigurationViewModel), typeof(CommandQueueConfigurationPage)));
            // After this call, navigating to MetaInformationViewModel or
            // CommandQueueConfigurationViewModel can be resolved to MetaInformationPage or
            // CommandQueueConfigurationPage respectively.
            mappingService.RegisterMappings(mappings);

            var debugItemManager = locator.Resolve<IDebugViewItemService>();
            debugItemManager.RegisterDebugViewItem(
                DebugViewItem.From("Available Foundation Components", false,
                    () =>
                    {
                        // The navigation service is resolved when the debug item is invoked, not
                        // when it is registered.
                        var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                        navigationService.Navigate<MetaInformationViewModel>();
                    }));

            debugItemManager.RegisterDebugViewItem(
                DebugViewItem.From("Command Queue Configuration", true,
                    () =>
                    {
                        var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                        navigationService.Navigate<CommandQueueConfigurationViewModel>();
                    }));
        }

        /// <summary>
        /// Does the same as calling the parameterless constructor. The class has no fields, so
        /// every instance it returns behaves the same.
        /// </summary>
        public static FoundationCoreUiBootstrapper Create()
        {
            return new FoundationCoreUiBootstrapper();
        }
    
    }
}
