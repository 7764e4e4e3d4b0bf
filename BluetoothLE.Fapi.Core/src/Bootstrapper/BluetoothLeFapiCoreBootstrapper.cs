/*
 * Wires the BLE FAPI core into the service locator in two phases.
 * RegisterBluetoothLeFapiCoreClasses registers the command, session, discovery, request, device
 * access, migration and security types, then subscribes LocatorInitialized. Once the locator is
 * initialized, that callback resolves instances to register the command execution channel, this
 * assembly's meta information and the FAPI command mappings. It then unsubscribes itself.
 * IHiCommandExecutionManager and IMetaInformationManager are resolved but not registered here, so
 * they must be available by the time the callback runs.
 */
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.DeviceAccess;
using BluetoothLE.Fapi.Core.Fapi.Pairing;
using BluetoothLE.Fapi.Core.Fapi.Request;
using BluetoothLE.Fapi.Core.Fapi.Session;
using BluetoothLE.Fapi.Core.HiAnalyzer;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.Migration;
using BluetoothLE.Fapi.Core.Security;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Bootstrapper
{
    public class BluetoothLeFapiCoreBootstrapper
    {
        public void RegisterBluetoothLeFapiCoreClasses(ILocator locator)
        {
            // FapiHiCommandExecution and FapiHiCommandFactoryRegistration are registered as their
            // own classes because LocatorInitialized resolves them by concrete type. As single
            // instances, the execution object registered as a channel is the same one other
            // resolvers get.
            locator.RegisterType<FapiHiCommandExecution>().SingleInstance();
            locator.RegisterType<FapiHiCommandFactory>().As<IHiCommandFactory<FapiHiCommandBase>>().SingleInstance();
            locator.RegisterType<FapiHiCommandFactoryRegistration>().SingleInstance();
            locator.RegisterType<FapiSessionManager>().As<IFapiSessionManager>().SingleInstance();
            locator.RegisterType<FapiDiscoveryManager>().As<IFapiDiscoveryManager>().SingleInstance();
            locator.RegisterType<FapiRequestManager>().As<IFapiRequestManager>().SingleInstance();
            locator.RegisterType<FapiCommandFactory>().As<IFapiCommandFactory>()
                .SingleInstance();
            locator.RegisterType<FapiDeviceAccess>().As<IFapiDeviceAccess>().SingleInstance();
            // This is the only registration in this class without SingleInstance.
            locator.RegisterType<FapiMigrationService>().As<IFapiMigrationService>();

            RegisterFapiSecurityClasses(locator);

            // Deferred because the callback resolves instances, which needs the registration phase
            // to be over.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialized);
        }

        private static void RegisterFapiSecurityClasses(ILocator locator)
        {
            locator.RegisterType<FapiAuthenticationService>().As<IFapiAuthenticationService>().SingleInstance();
            locator.RegisterType<EcdsaCalculation>().As<IEcdsaCalculation>().SingleInstance();
            locator.RegisterType<DiffieHellmanCalculation>().As<IDiffieHellmanCalculation>().SingleInstance();
            locator.RegisterType<FapiProtocolFunctionFactory>().As<IFapiProtocolFunctionFactory>().SingleInstance();
            locator.RegisterType<CommHiAnalyzerProviderManager>().As<ICommHiAnalyzerProviderManager>().SingleInstance();
            locator.RegisterType<HmacCalculation>().As<IHmacCalculation>().SingleInstance();
            locator.RegisterType<FapiSecuResourceProviderEmpty>().As<IFapiSecuResourceProvider>().SingleInstance();
        }

        private void LocatorInitialized(ILocator locator)
        {
            // The execution channel is registered before the command mappings. Unsubscribing last
            // means a later initialization event does not register everything a second time.
            RegisterFapiChannel(locator);
            RegisterMetaInformation(locator);
            RegisterFapiCommandMappings(locator);
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
        }

        private void RegisterFapiCommandMappings(ILocator locator)
        {
            locator.Resolve<FapiHiCommandFactoryRegistration>().RegisterFapiCommands();
        }

        private void RegisterMetaInformation(ILocator locator)
        {
            var manager = locator.Resolve<IMetaInformationManager>();
            // Built from the runtime type, so a subclass of this bootstrapper registers its own
            // type's information.
            var metaInformationData = MetaInformationData.FromType(GetType());
            manager.RegisterInformation(metaInformationData);
        }

        private void RegisterFapiChannel(ILocator locator)
        {
            var fapiCommandExecution = locator.Resolve<FapiHiCommandExecution>();
            locator.Resolve<IHiCommandExecutionManager>().RegisterHiCommandExecution(fapiCommandExecution);
        }

        public static BluetoothLeFapiCoreBootstrapper Create()
        {
            return new BluetoothLeFapiCoreBootstrapper();
        }
    }
}
