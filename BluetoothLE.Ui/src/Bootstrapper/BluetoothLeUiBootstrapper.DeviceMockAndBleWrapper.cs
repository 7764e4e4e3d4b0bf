/*
 * Registers the Bluetooth LE UI view models with the service locator in two phases.
 * RegisterBluetoothLEUiClasses adds the type registrations right away and subscribes
 * OnLocatorInitialized. That handler then resolves the debug-item, navigation-mapping and
 * meta-information services to add debug menu entries, view-model-to-page mappings and this
 * bootstrapper's meta information. The debug entries resolve the navigation service only when they
 * are opened.
 */
using BluetoothLE.Ui.BleWraper;
using BluetoothLE.Ui.BleWrapper;
using BluetoothLE.Ui.DeviceInformation;
using BluetoothLE.Ui.DeviceMock;
using FoundationUI.Core.Resources;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Collections.Generic;

namespace BluetoothLE.Ui.Bootstrapper
{
    public partial class BluetoothLeUiBootstrapper
    {
        public void RegisterBluetoothLEUiClasses(ILocator locator)
        {
            locator.RegisterType<DeviceMockViewModel>();
            locator.RegisterType<GeneralInfoViewModel>();
            // Both the DeviceMock and DeviceInformation namespaces define an
            // ActiveProgramInfoViewModel, so each use here is namespace-qualified.
            locator.RegisterType<DeviceMock.ActiveProgramInfoViewModel>();
            locator.RegisterType<ConfigurationViewModel>();

            // Unlike the plain registrations around it, this view model is registered under both
            // its own type and IBleNotificationCallback and is marked SingleInstance.
            locator.RegisterType<DeviceInformation.ActiveProgramInfoViewModel>().As<DeviceInformation.ActiveProgramInfoViewModel>().As<BluetoothLE.Core.BusinessLayer.Communication.IBleNotificationCallback>().SingleInstance();
            locator.RegisterType<DeviceViewModel>();

            RegisterBleWrapperTypes(locator);

            // Resolving services is left to OnLocatorInitialized rather than done here, while
            // registration is still in progress.
            locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);
        }

        private void RegisterBleWrapperTypes(ILocator locator)
        {
            locator.RegisterType<BLEWrapperViewModel>();
            locator.RegisterType<BLEWrapperDetailsViewModel>();
        }

        private void OnLocatorInitialized(ILocator locator)
        {
            RegisterBluetoothLeSpecificDebugViewItems(locator);
            RegisterBluetoothLeSpecificNavigationMappings(locator);
            RegisterMetaInformation(locator);

            RegisterBleWrapperDebugItems(locator);
            RegisterBleWrapperNavigationMappings(locator);

            // The handler unsubscribes itself after one run, so a further initialized notification
            // would not add the debug items and mappings a second time.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorInitialized);
        }

        private void RegisterBluetoothLeSpecificDebugViewItems(ILocator locator)
        {
            var debugViewItemService = locator.Resolve<IDebugViewItemService>();

            // Each lambda captures the locator, so the navigation service is resolved only when
            // the entry is opened, not at registration time.
            debugViewItemService.RegisterDebugViewItem(
                DebugViewItem.From(AppResources.MockPage_Title, true, () => NavigateTo<DeviceMockViewModel>(locator)));
            debugViewItemService.RegisterDebugViewItem(
                DebugViewItem.From(AppResources.RealDevice_Title, true, () => NavigateTo<DeviceViewModel>(locator)));
        }

        /// <summary>
        /// Resolves the navigation service anew on each call and navigates by view-model type; the
        /// constraint matches the service's PropertyChangedHandlerBase type parameter.
        /// </summary>
        private void NavigateTo<TViewModel>(ILocator locator) where TViewModel : PropertyChangedHandlerBase
        {
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            navigationService.Navigate<TViewModel>();
        }

        private void RegisterBluetoothLeSpecificNavigationMappings(ILocator locator)
        {
            // Three mock view models share DisplayMockPropertyPage, while the DeviceInformation
            // ActiveProgramInfoViewModel uses DisplayDevicePropertyPage instead.
            var navigationMappings = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof (DeviceMockViewModel), typeof (DeviceMockMainPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (GeneralInfoViewModel),
                    typeof (DisplayMockPropertyPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (DeviceMock.ActiveProgramInfoViewModel),
                    typeof (DisplayMockPropertyPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (ConfigurationViewModel),
                    typeof (DisplayMockPropertyPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (DeviceInformation.ActiveProgramInfoViewModel),
                    typeof (DisplayDevicePropertyPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (DeviceViewModel), typeof (DeviceMainPage)),
            };

            var registrar = locator.Resolve<INavigationMappingsService>();
            registrar.RegisterMappings(navigationMappings);
        }

        private void RegisterMetaInformation(ILocator locator)
        {
            var metaInformationService = locator.Resolve<IMetaInformationManager>();
            // GetType() yields the runtime type of this instance, so a subclass of the
            // bootstrapper would register under its own type rather than
            // BluetoothLeUiBootstrapper.
            var deviceMockMetaInformation = MetaInformationData.FromType(GetType());
            metaInformationService.RegisterInformation(deviceMockMetaInformation);
        }

        private static void RegisterBleWrapperDebugItems(ILocator locator)
        {
            var debugViewItemService = locator.Resolve<IDebugViewItemService>();
            var bleWrapperDebugViewItem = new DebugViewItem
            {
                Title = "BLEWrapper Test UI",
                IsRiskRelevant = true,
                Open = () =>
                {
                    var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                    // Unlike NavigateTo, this creates the view model through the locator each time
                    // the entry is opened and navigates to that instance.
                    var bleWrapperViewModel = locator.CreateInstance<BLEWrapperViewModel>();
                    navigationService.Navigate(bleWrapperViewModel);
                }
            };
            debugViewItemService.RegisterDebugViewItem(bleWrapperDebugViewItem);
        }

        private static void RegisterBleWrapperNavigationMappings(ILocator locator)
        {
            var navigationMappingsService = locator.Resolve<INavigationMappingsService>();
            // Maps each BLE wrapper view model to its own page; these are registered after the
            // Bluetooth LE mappings in OnLocatorInitialized.
            var navigationMappings = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof (BLEWrapperViewModel), typeof (BLEWrapperPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof (BLEWrapperDetailsViewModel), typeof (BLEWrapperDetailsPage))
            };
            navigationMappingsService.RegisterMappings(navigationMappings);
        }
    }
}
