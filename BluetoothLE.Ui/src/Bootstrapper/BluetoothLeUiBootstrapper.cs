/*
 * Registers this module's view models with a service collection and defers the rest of its setup
 * until the locator reports that it is initialized. That callback then adds a debug menu entry,
 * maps view models to pages, records meta information for this library and unsubscribes itself.
 * The ILocator overload wraps the locator in an adapter so one object serves both roles.
 */
using BluetoothLE.Ui.DeviceInformation;
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using FoundationUI.Core.Resources;
using Xamarin.Forms;

namespace BluetoothLE.Ui.Bootstrapper
{
    public partial class BluetoothLeUiBootstrapper
    {
        #region Methods

        public void RegisterBluetoothLeUiClasses(ILocator locator)
        {
            RegisterBluetoothLeUiClasses(new LocatorBasicServiceCollectionAdapter(locator), locator);
        }

        public void RegisterBluetoothLeUiClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // ActiveProgramInfoViewModel is a singleton, while DeviceViewModel uses plain
            // Register.
            serviceCollection.RegisterSingleton<ActiveProgramInfoViewModel>();

            serviceCollection.Register<DeviceViewModel>();

            // Services are resolved in the callback, not here, so they are looked up only after
            // initialization.
            locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);
        }

        private void OnLocatorInitialized(IBasicLocator locator)
        {
            RegisterBluetoothLeSpecificDebugViewItems(locator);

            RegisterBluetoothLeSpecificNavigationMappings(locator);

            RegisterMetaInformation(locator);

            // Unsubscribing keeps a later initialized notification from repeating these
            // registrations.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorInitialized);
        }

        private void RegisterBluetoothLeSpecificDebugViewItems(IBasicLocator locator)
        {
            // The lambda resolves the navigation service each time the debug item is invoked, not
            // at registration.
            locator.Resolve<IDebugViewItemService>()
                   .RegisterDebugViewItem(DebugViewItem.From(AppResources.RealDevice_Title, true, () => NavigateTo<DeviceViewModel>(locator)));
        }

        private void NavigateTo<TViewModel>(IBasicLocator locator) where TViewModel : PropertyChangedHandlerBase
        {
            locator.Resolve<INavigationService<PropertyChangedHandlerBase>>()
                   .Navigate<TViewModel>();
        }

        private void RegisterBluetoothLeSpecificNavigationMappings(IBasicLocator locator)
        {
            // Each mapping pairs a view model type with the page type the navigation service shows
            // for it.
            var navigationMappings = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof(ActiveProgramInfoViewModel), typeof(DisplayDevicePropertyPage))
               ,NavigationMapping<Type, Type>.FromTypes(typeof(DeviceViewModel), typeof(DeviceMainPage))
            };

            locator.Resolve<INavigationMappingsService>()
                   .RegisterMappings(navigationMappings);
        }

        private void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();

            // GetType() gives the runtime type, so a derived bootstrapper registers its own type.
            var library = MetaInformationData.FromType(GetType());

            metaInformationManager.RegisterInformation(library);
        }

        public static BluetoothLeUiBootstrapper Create()
        {
            return new BluetoothLeUiBootstrapper();
        }

        #endregion
    }
}
