/*
 * Registers three view models with the service collection, then waits for the locator to signal
 * that it is initialized before resolving the services that need it. At that point it adds debug
 * menu entries, the navigation mappings and the meta information for this assembly. Each debug
 * menu entry navigates to one of the three view models. Each mapping pairs a view model type with
 * its page type so the navigation service can pick the page.
 */
using System;
using System.Collections.Generic;
using Acoustic.Ui.FreeStyle;
using Acoustic.Ui.ToneGenerationConfigurator;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Acoustic.Ui.ToneGeneration;

namespace Acoustic.Ui
{
    public static class AcousticUi
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            serviceCollection.Register<FreeStyleViewModel>();
            serviceCollection.Register<ToneGenerationViewModel>();
            serviceCollection.Register<ToneGenerationConfiguratorViewModel>();

            // The variable is set to null first so the lambda below can refer to itself when it
            // unregisters.
            Action<IBasicLocator> onLocatorIsInitialized = null;
            onLocatorIsInitialized = locator =>
            {
                // The callback detaches itself before doing any work. This keeps the registrations
                // below from being repeated if the locator raises the signal again.
                basicLocator.UnregisterFromLocatorIsInitialized(onLocatorIsInitialized);
                RegisterAcousticSpecificDebugViewItems(locator);
                RegisterAcousticSpecificNavigationMappings(locator);
                RegisterMetaInformation(locator);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorIsInitialized);
        }

        /// <summary>
        /// Each debug item carries a navigation lambda. The navigation service is resolved only
        /// when the item is triggered, not when it is registered.
        /// </summary>
        static void RegisterAcousticSpecificDebugViewItems(IBasicLocator locator)
        {
            IDebugViewItemService debugViewItemService = locator.Resolve<IDebugViewItemService>();
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Acoustic FreeStyle", true, () => NavigateTo<FreeStyleViewModel>(locator)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("ToneGeneration Parameters", true, () => NavigateTo<ToneGenerationViewModel>(locator)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("ToneGeneration Parameters Abstracted", true, () => NavigateTo<ToneGenerationConfiguratorViewModel>(locator)));
        }

        /// <summary>
        /// The constraint matches the base type of the navigation service, so only view models it
        /// can handle can be passed.
        /// </summary>
        static void NavigateTo<TViewModel>(IBasicLocator locator) where TViewModel : PropertyChangedHandlerBase
        {
            locator.Resolve<INavigationService<PropertyChangedHandlerBase>>().Navigate<TViewModel>();
        }

        static void RegisterAcousticSpecificNavigationMappings(IBasicLocator locator)
        {
            // Each view model type appears once in the set and maps to exactly one page type.
            HashSet<NavigationMapping<System.Type, System.Type>> navigationMappings
                = new HashSet<NavigationMapping<System.Type, System.Type>>
                      {
                          NavigationMapping<System.Type, System.Type>.FromTypes(typeof(FreeStyleViewModel), typeof(FreeStylePage)),
                          NavigationMapping<System.Type, System.Type>.FromTypes(typeof(ToneGenerationViewModel), typeof(ToneGenerationPage)),
                          NavigationMapping<System.Type, System.Type>.FromTypes(typeof(ToneGenerationConfiguratorViewModel), typeof(ToneGenerationConfiguratorPage)),
                      };
            locator.Resolve<INavigationMappingsService>().RegisterMappings(navigationMappings);
        }

        static void RegisterMetaInformation(IBasicLocator locator)
        {
            IMetaInformationManager metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // The meta information is built from this class's type, so it describes this assembly.
            MetaInformationData metaInformationData = MetaInformationData.FromType(typeof(AcousticUi));
            metaInformationManager.RegisterInformation(metaInformationData);
        }
    }
}
