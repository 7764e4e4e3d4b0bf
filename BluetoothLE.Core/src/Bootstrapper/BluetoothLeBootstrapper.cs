/*
 * Registers the BLE services in two phases: type registrations happen at once, and work that needs
 * resolved instances waits until the locator reports that it is initialized. At that point the
 * bootstrapper records its meta information, adds the advanced control command execution as a
 * channel, and registers the command factory mappings. It then unsubscribes, so this callback runs
 * only once.
 */
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BluetoothLE.Core.BusinessLayer.HiCommands;
using BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// Initializes the bootstrapper which provides all repositories and manager of the bluetooth data collection
    /// </summary>
    public class BluetoothLeBootstrapper : IBluetoothLeBootstrapper
    {
        /// <summary>
        /// Registeres all BluetoothLE Repositories, Manager and Stacks
        /// </summary>
        public virtual void RegisterBluetoothLeClasses(ILocator locator)
        {
            // Wraps the full locator in an adapter, so the one locator serves both as the
            // registration target and as the locator whose initialization is awaited.
            RegisterBluetoothLeClasses(new LocatorBasicServiceCollectionAdapter(locator), locator);
        }

        public virtual void RegisterBluetoothLeClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IBleManager, BleManager>();

            serviceCollection.RegisterSingleton<AdvancedControlCommandExecution>();
            serviceCollection.RegisterSingleton<IHiCommandFactory<AdvancedControlCommandBase>, AdvancedControlHiCommandFactory>();
            serviceCollection.RegisterSingleton<AdvancedControlHiCommandFactorRegistration>();

            // Deferred because the resolves in LocatorInitialized cannot run until the locator is
            // built.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialized);
        }

        private void LocatorInitialized(IBasicLocator locator)
        {
            RegisterMetaInformation(locator);
            RegisterChannels(locator);
            RegisterAdvancedControlCommandMappings(locator);
            // Unsubscribing inside the callback keeps a repeated initialization from registering
            // the channel and mappings twice.
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
        }

        private void RegisterAdvancedControlCommandMappings(IBasicLocator locator)
        {
            var advancedControlHiCommandFactorRegistration = locator.Resolve<AdvancedControlHiCommandFactorRegistration>();
            advancedControlHiCommandFactorRegistration.RegisterAdvancedControlCommands();
        }

        private void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // Uses GetType(), so a subclass registers meta information for its own runtime type,
            // not for this class.
            var telecoilMetaInformationData = MetaInformationData.FromType(GetType());
            metaInformationManager.RegisterInformation(telecoilMetaInformationData);
        }

        private void RegisterChannels(IBasicLocator locator)
        {
            var hiCommandExecutionManager = locator.Resolve<IHiCommandExecutionManager>();
            // Resolves the singleton registered earlier, so the execution channel and every other
            // resolver share one instance.
            var advancedControlCommandExecution = locator.Resolve<AdvancedControlCommandExecution>();
            hiCommandExecutionManager.RegisterHiCommandExecution(advancedControlCommandExecution);
        }
    }
}
