/*
 * Registers this UI module's view models and one connection service with a service locator, then
 * waits for the locator to finish initializing before it resolves the debug-item,
 * navigation-mapping and meta-information services it needs. The first stage only registers types,
 * so it needs no resolved services. The second stage runs in a callback and adds a debug menu
 * entry per feature, pairs every view model with its page and records the module's meta
 * information. The callback removes itself after its first run. Debug entries resolve the
 * navigation service only when they are invoked, so the order of the callback's steps does not
 * affect navigation.
 */
using BluetoothLe.Fapi.Ui.BabyBoomer;
using BluetoothLe.Fapi.Ui.DataLogging;
using BluetoothLe.Fapi.Ui.DigitalAssistant;
using BluetoothLe.Fapi.Ui.FapiSecurity;
using BluetoothLe.Fapi.Ui.FreeStyle.View;
using BluetoothLe.Fapi.Ui.FreeStyle.ViewModel;
using BluetoothLe.Fapi.Ui.ManualSteerableBeam;
using BluetoothLe.Fapi.Ui.Migration;
using BluetoothLe.Fapi.Ui.Tinnitus;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Collections.Generic;

namespace BluetoothLe.Fapi.Ui.Bootstrapper
{
    /// <summary>
    /// Holds no state of its own, so one instance can serve any number of locators; each public
    /// registration call works only on the locator it is given.
    /// </summary>
    public class BluetoothLeFapiUiBootstrapper
    {
        /// <summary>
        /// Registers through the app's basic locator; the registrations go to the same container.
        /// </summary>
        public void RegisterBluetoothLeFapiUiClasses(global::Foundation.Core.BusinessLayer.Locator.IBasicServiceCollection serviceCollection, global::Foundation.Core.BusinessLayer.Locator.IBasicLocator locator)
        {
            // Uses the basic locator directly when it already implements ILocator, and otherwise
            // wraps it in a Locator so the overload below can use RegisterType and the
            // initialization callbacks.
            RegisterBluetoothLeFapiUiClasses(locator as ILocator ?? new global::Foundation.Core.BusinessLayer.ServiceLocator.Locator(locator));
        }

        /// <summary>
        /// Call this before the locator is initialized so the callback registered at the end still
        /// fires; the debug items and mappings are added only from that callback.
        /// </summary>
        public void RegisterBluetoothLeFapiUiClasses(ILocator locator)
        {
            // Data Logging
            locator.RegisterType<ExtendedDataCollectionViewModel>();
            // Each view model registered in this method also needs a matching entry in
            // RegisterAcousticSpecificNavigationMappings, or navigating to it has no page to show;
            // every registration here currently has one.
            locator.RegisterType<FitPacketViewModel>();
            // Two view models share the name DataLoggingViewModel, so the DataLogging and
            // DigitalAssistant namespaces are written out here and in the mappings.
            locator.RegisterType<DataLogging.DataLoggingViewModel>();
            locator.RegisterType<SnapshotViewModel>();

            // DigitalAssistant
            locator.RegisterType<DigitalAssistantViewModel>();
            locator.RegisterType<AcousticCouplingViewModel>();
            locator.RegisterType<AudiogramViewModel>();
            locator.RegisterType<ChannelGainViewModel>();
            locator.RegisterType<CbfsViewModel>();
            locator.RegisterType<DigitalAssistant.DataLoggingViewModel>();
            locator.RegisterType<DigitalAssistantServiceViewModel>();
            locator.RegisterType<FittingParametersViewModel>();
            locator.RegisterType<FwSystemConfigurationViewModel>();
            locator.RegisterType<GeneralHearingInstrumentDescriptionViewModel>();
            locator.RegisterType<MicModeViewModel>();
            locator.RegisterType<NaturalFocusViewModel>();
            locator.RegisterType<OwnVoiceDetectionViewModel>();
            locator.RegisterType<AutomaticReceiverDetectionViewModel>();
            
            // ManualSteerableBeam
            locator.RegisterType<MsbmViewModel>();

            // FAPICommandPrototype App
            locator.RegisterType<FAPICommandPrototype.ViewModels.ConnectionViewModel>();
            locator.RegisterType<FAPICommandPrototype.ViewModels.FAPICommPrototypeAppViewModel>();
            locator.RegisterType<FAPICommandPrototype.ViewModels.TestdataViewModel>();
            locator.RegisterType<FAPICommandPrototype.ViewModels.ConfigViewModel>();
            // BlueConn is one of only two registrations here that call SingleInstance; the rest
            // keep the locator's default lifetime.
            locator.RegisterType<FAPICommandPrototype.BlueConn>().SingleInstance();

            // FAPI Security
            locator.RegisterType<FapiAuthenticationViewModel>();

            // Baby Boomer
            locator.RegisterType<BabyBoomerViewModel>();

            // Fapi Data Migration
            locator.RegisterType<FapiDataMigrationViewModel>();

            // FapiSerializer FreeStyle WIP
            locator.RegisterType<ConnectionViewModel>();
            // The unqualified ConnectionViewModel on the line above is the FreeStyle one, reached
            // through its using directive, while the FAPICommandPrototype one is registered fully
            // qualified; the two are separate types with separate pages.
            locator.RegisterType<FreeStyleSelectionViewModel>().SingleInstance();
            locator.RegisterType<SerializerFreeStyleViewModel>();
            locator.RegisterType<AdvancedFreeStyleViewModel>();

            // Tinnitus Therapy
            locator.RegisterType<TinnitusTherapyServiceViewModel>();
            locator.RegisterType<ChannelGainConfigurationViewModel>();

            // Defers the service-dependent work because IDebugViewItemService,
            // INavigationMappingsService and IMetaInformationManager may not be resolvable while
            // types are still being registered.
            locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);
        }

        /// <summary>
        /// Runs once the locator reports it is initialized and performs the three registrations
        /// that need resolved services.
        /// </summary>
        private void OnLocatorInitialized(ILocator locator)
        {
            RegisterAcousticSpecificDebugViewItems(locator);
            RegisterAcousticSpecificNavigationMappings(locator);
            
            RegisterMetaInformation(locator);
            // Removing the handler with the same method group stops a later initialization event
            // from adding every debug item, mapping and meta entry a second time.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorInitialized);
        }

        /// <summary>
        /// Each entry pairs a label and a flag with an action; the action captures the locator and
        /// navigates to the feature's entry view model only when the entry is invoked.
        /// </summary>
        private void RegisterAcousticSpecificDebugViewItems(ILocator locator)
        {
            var debugService = locator.Resolve<IDebugViewItemService>();
            // The same view-model-to-page mappings serve these entries and the in-feature
            // navigation between sub-pages, such as from the Digital Assistant view model to the
            // Audiogram view model.
            debugService.RegisterDebugViewItem(DebugViewItem.From("Extended Data Collection", false, () => NavigateTo<ExtendedDataCollectionViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("Digital Assistant", true, () => NavigateTo<DigitalAssistantViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("Manual Steerable Beam", false, () => NavigateTo<MsbmViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("FAPI Freestyle", true, () => NavigateTo<FAPICommandPrototype.ViewModels.ConnectionViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("FAPI Security", true, () => NavigateTo<FapiAuthenticationViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("Baby Boomer", true, () => NavigateTo<BabyBoomerViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("Tinnitus Therapy", true, () => NavigateTo<TinnitusTherapyServiceViewModel>(locator)));
            debugService.RegisterDebugViewItem(DebugViewItem.From("FAPI Data Migration", true, () => NavigateTo<FapiDataMigrationViewModel>(locator)));
            // This label opens the FreeStyle ConnectionViewModel, while "FAPI Freestyle" above
            // opens the FAPICommandPrototype one; both namespaces are written out because the
            // class names match.
            debugService.RegisterDebugViewItem(DebugViewItem.From("FAPI FreeStyle Reworked - WIP", true, () => NavigateTo<BluetoothLe.Fapi.Ui.FreeStyle.ViewModel.ConnectionViewModel>(locator)));

        }

        /// <summary>
        /// Resolves the navigation service on each call rather than caching it, so the lookup
        /// follows whatever the locator holds at click time; the constraint matches the service's
        /// generic argument.
        /// </summary>
        private void NavigateTo<TViewModel>(ILocator locator) where TViewModel : PropertyChangedHandlerBase
        {
            locator.Resolve<INavigationService<PropertyChangedHandlerBase>>().Navigate<TViewModel>();
        }

        /// <summary>
        /// Builds one view-model-to-page pair per registered view model and hands the whole set to
        /// the mappings service in a single call.
        /// </summary>
        private void RegisterAcousticSpecificNavigationMappings(ILocator locator)
        {
            var navigationMappings = new HashSet<NavigationMapping<Type, Type>>
                                 {
                                     
                                     NavigationMapping<Type, Type>.FromTypes(typeof(ExtendedDataCollectionViewModel), typeof(ExtendedDataCollectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(DataLogging.DataLoggingViewModel), typeof(DataLogging.DataLoggingPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FitPacketViewModel), typeof(FitPacketPage)),    
                                     NavigationMapping<Type, Type>.FromTypes(typeof(SnapshotViewModel), typeof(SnapshotPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantViewModel), typeof(DigitalAssistantPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(AcousticCouplingViewModel), typeof(AcousticCouplingPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(AudiogramViewModel), typeof(AudiogramPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(CbfsViewModel), typeof(CbfsPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(ChannelGainViewModel), typeof(ChannelGainPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistant.DataLoggingViewModel), typeof(DigitalAssistant.DataLoggingPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantServiceViewModel), typeof(DigitalAssistantServicePage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FittingParametersViewModel), typeof(FittingParametersPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FwSystemConfigurationViewModel), typeof(FwSystemConfigurationPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(GeneralHearingInstrumentDescriptionViewModel), typeof(GeneralHearingInstrumentDescriptionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(MicModeViewModel), typeof(MicModePage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(NaturalFocusViewModel), typeof(NaturalFocusPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(OwnVoiceDetectionViewModel), typeof(OwnVoiceDetectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(AutomaticReceiverDetectionViewModel), typeof(AutomaticReceiverDetectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(MsbmViewModel), typeof(MsbmPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FAPICommandPrototype.ViewModels.ConnectionViewModel), typeof(Ui.FAPICommandPrototype.Page.ConnectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FAPICommandPrototype.ViewModels.FAPICommPrototypeAppViewModel), typeof(Ui.FAPICommandPrototype.Page.FAPICommPrototypeAppPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FAPICommandPrototype.ViewModels.TestdataViewModel), typeof(Ui.FAPICommandPrototype.Page.TestdataPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FAPICommandPrototype.ViewModels.ConfigViewModel), typeof(Ui.FAPICommandPrototype.Page.ConfigPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FapiAuthenticationViewModel), typeof(FapiAuthenticationPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(BabyBoomerViewModel), typeof(BabyBoomerPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(FapiDataMigrationViewModel), typeof(FapiDataMigrationPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(BluetoothLe.Fapi.Ui.FreeStyle.ViewModel.ConnectionViewModel), typeof(BluetoothLe.Fapi.Ui.FreeStyle.View.ConnectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(BluetoothLe.Fapi.Ui.FreeStyle.ViewModel.FreeStyleSelectionViewModel), typeof(BluetoothLe.Fapi.Ui.FreeStyle.View.FreeStyleSelectionPage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(BluetoothLe.Fapi.Ui.FreeStyle.ViewModel.AdvancedFreeStyleViewModel), typeof(BluetoothLe.Fapi.Ui.FreeStyle.View.AdvancedFreeStylePage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(BluetoothLe.Fapi.Ui.FreeStyle.ViewModel.SerializerFreeStyleViewModel), typeof(BluetoothLe.Fapi.Ui.FreeStyle.View.SerializerFreeStylePage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(TinnitusTherapyServiceViewModel), typeof(TinnitusTherapyServicePage)),
                                     NavigationMapping<Type, Type>.FromTypes(typeof(ChannelGainConfigurationViewModel), typeof(ChannelGainConfigurationPage))
                                 };
            // The set is passed once; a view model added to it later needs no other change here,
            // but its page type must exist.
            locator.Resolve<INavigationMappingsService>().RegisterMappings(navigationMappings);
        }

        /// <summary>
        /// Records meta information for this module with the application's meta-information
        /// manager.
        /// </summary>
        private void RegisterMetaInformation(ILocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // GetType() gives the runtime type, so a subclass of this bootstrapper would register
            // its own type rather than this one.
            var metaInformationData = MetaInformationData.FromType(GetType());
            metaInformationManager.RegisterInformation(metaInformationData);
        }

        /// <summary>
        /// Returns a new instance on each call.
        /// </summary>
        public static BluetoothLeFapiUiBootstrapper Create()
        {
            return new BluetoothLeFapiUiBootstrapper();
        }

        
    }
}
