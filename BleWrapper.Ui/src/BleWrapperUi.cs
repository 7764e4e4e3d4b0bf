/*
 * Wires the BleWrapper screens into the host app. Init registers six view models with the service
 * collection right away. It defers the rest to a one-shot handler on the locator's initialized
 * notification. That handler adds debug menu entries that open four of those screens, maps each
 * view model type to its page type for the navigation service, and records meta information built
 * from this class.
 */
using System;
using BleWrapper.Ui.BasicCommands;
using BleWrapper.Ui.FitBit;
using BleWrapper.Ui.ReadFailure;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.Navigation;

namespace BleWrapper.Ui
{
    public static class BleWrapperUi
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            serviceCollection.Register<FindHearingAidsViewModel>();
            serviceCollection.Register<HearingAidDetailsViewModel>();
            serviceCollection.Register<VolumeControlViewModel>();
            serviceCollection.Register<BasicControlCommandViewModel>();
            serviceCollection.Register<BleFitBitDataManagerViewModel>();
            serviceCollection.Register<ResponseReadFailureViewModel>();
            
            // Declared as null first so the lambda can refer to itself and unsubscribe on its
            // first call, which keeps the deferred registrations from running twice if the
            // notification is raised again.
            Action<IBasicLocator> onLocatorIsInitialized = null;
            onLocatorIsInitialized = locator =>
            {
                basicLocator.UnregisterFromLocatorIsInitialized(onLocatorIsInitialized);
                // All three deferred steps use the locator handed to the handler, and each
                // resolves its service only here, after initialization is reported.
                RegisterBleWrapperSpecificDebugViewItems(locator);
                RegisterNavigationMapping(locator);
                RegisterMetaInformation(locator);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorIsInitialized);
        }

        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformationManager = locator.Resolve<Foundation.Core.BusinessLayer.MetaInformation.IMetaInformationManager>();
            metaInformationManager.RegisterInformation(Foundation.Core.BusinessLayer.MetaInformation.MetaInformationData
                                                                  .FromType(typeof(BleWrapperUi)));
        }

        private static void RegisterNavigationMapping(IBasicLocator locator)
        {
            // Pairs each view model type with the page that shows it; the find screen's page is
            // BleWrapperPage, not a page named after the view model. Every view model registered
            // in Init has a pair here.
            var navigationMappings = new System.Collections.Generic.HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof(FindHearingAidsViewModel), typeof(BleWrapperPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(HearingAidDetailsViewModel), typeof(BleWrapperDetailsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(VolumeControlViewModel), typeof(VolumeControlPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(BasicControlCommandViewModel), typeof(BasicControlCommandPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(BleFitBitDataManagerViewModel), typeof(BleFitBitDataManagerPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(ResponseReadFailureViewModel), typeof(ResponseReadFailurePage))
                
            };
            locator.Resolve<INavigationMappingsService>().RegisterMappings(navigationMappings);
        }

        /// <summary>
        /// Each entry takes a label, a flag and an action; the action resolves the navigation
        /// service only when invoked, not at registration. Only four of the six screens get an
        /// entry, since the details and volume screens have none.
        /// </summary>
        private static void RegisterBleWrapperSpecificDebugViewItems(IBasicLocator locator)
        {
            var debugViewItemService = locator.Resolve<Foundation.Core.BusinessLayer.Manager.DebugItems.IDebugViewItemService>();

            debugViewItemService.RegisterDebugViewItem(
                Foundation.Core.BusinessLayer.Manager.DebugItems.DebugViewItem.From("Ble Wrapper Test", true,
                                                                                   () => NavigateTo<FindHearingAidsViewModel>(locator)));

            debugViewItemService.RegisterDebugViewItem(
                Foundation.Core.BusinessLayer.Manager.DebugItems.DebugViewItem.From("Basic Control Commands", true,
                                                                                   () => NavigateTo<BasicControlCommandViewModel>(locator)));

            debugViewItemService.RegisterDebugViewItem(
                Foundation.Core.BusinessLayer.Manager.DebugItems.DebugViewItem.From("D10 FitBit data", true,
                                                                                    () => NavigateTo<BleFitBitDataManagerViewModel>(locator)));
            
            debugViewItemService.RegisterDebugViewItem(
                Foundation.Core.BusinessLayer.Manager.DebugItems.DebugViewItem.From("Communication stress test", true,
                                                                                    () => NavigateTo<ResponseReadFailureViewModel>(locator)));
        }

        /// <summary>
        /// Navigation goes by view model type alone, and the page is chosen through the mappings
        /// registered above. The constraint matches the type argument of the resolved navigation
        /// service.
        /// </summary>
        private static void NavigateTo<TViewModel>(IBasicLocator locator)
            where TViewModel:Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase
        {
            locator.Resolve<INavigationService<Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase>> ()
                   .Navigate<TViewModel>();
        }
    }
}
