/*
 * Registers the package's command executions, command factories, migration service and
 * parameter-store access as singletons, then defers the remaining setup until the locator reports
 * it is initialized. That deferred handler resolves the singletons to register the Fapi and basic
 * execution channels, the package's meta-information, the Fapi command mappings and two logging
 * types, in that order. The handler removes itself from the event before doing any of this work.
 */
using System;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger.Configuration;
using Foundation.Core.BusinessLayer.MetaInformation;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.BasicHiCommand;
using Fapi.Core.Internals.HiCommands;
using Fapi.Core.Internals.HiCommands.CommandFactory;
using Fapi.Core.Internals.Logging;
using Fapi.Core.Internals.Migration;
using Fapi.Core.Internals.ParStore;

namespace Fapi.Core
{
    public static class Fapi
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            serviceCollection.RegisterSingleton<FapiHiCommandExecution>();
            serviceCollection.RegisterSingleton<BasicHiCommandExecution>();
            serviceCollection.RegisterSingleton<IHiCommandFactory<FapiHiCommandBase>, FapiHiCommandFactory>();
            serviceCollection.RegisterSingleton<IHiCommandFactory<BasicHiCommandBase>, BasicHiCommandFactory>();
            serviceCollection.RegisterSingleton<FapiHiCommandFactoryRegistration>();
            serviceCollection.RegisterSingleton<IFapiMigrationService, FapiMigrationService>();
            serviceCollection.RegisterSingleton<IParStoreAccess, ParStoreAccess>();
            // The delegate is declared as null first so the lambda can capture its own variable
            // and pass it to the unregister call, which C# would not allow in a single
            // declaration.
            Action<IBasicLocator> onLocatorIsInitialized = null;
            onLocatorIsInitialized = locator =>
            {
                // Unsubscribes through the locator given to Init, while every registration below
                // uses the locator passed in by the event.
                basicLocator.UnregisterFromLocatorIsInitialized(onLocatorIsInitialized);
                RegisterFapiChannel(locator);
                RegisterBasicChannel(locator);
                RegisterMetaInformation(locator);
                RegisterFapiCommandMappings(locator);
                RegisterFapiLoggingTypes(locator);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorIsInitialized);
        }

        private static void RegisterFapiLoggingTypes(IBasicLocator locator)
        {
            // Both log entries are created with this same false flag.
            bool start = false;
            const string idFapiCommunication = "333333";
            const string idFapiDiagnostics = "123456";
            var configuration = locator.Resolve<ILogEntryConfigurator>();
            configuration.CreateEntry(new LogEntryConfiguration(FapiLogTypes.FapiCommunication,idFapiCommunication,start));
            configuration.CreateEntry(new LogEntryConfiguration(FapiLogTypes.FapiDiagnostics, idFapiDiagnostics, start));
        }

        private static void RegisterFapiCommandMappings(IBasicLocator locator)
        {
            // Init registered this type as a singleton, so the command mappings are added to the
            // single instance the locator hands out.
            FapiHiCommandFactoryRegistration factoryRegistration = locator.Resolve<FapiHiCommandFactoryRegistration>();
            factoryRegistration.RegisterFapiCommands();
        }
        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // Builds the meta-information from the Fapi static class's own type.
            var metaInformationData = MetaInformationData.FromType(typeof(Fapi));
            metaInformationManager.RegisterInformation(metaInformationData);
        }

        private static void RegisterFapiChannel(IBasicLocator locator)
        {
            // Resolves the singleton Fapi execution and hands it to the shared execution manager,
            // which is resolved here rather than registered by Init.
            FapiHiCommandExecution fapiHiCommandExecution = locator.Resolve<FapiHiCommandExecution>();
            var manager = locator.Resolve<IHiCommandExecutionManager>();
            manager.RegisterHiCommandExecution(fapiHiCommandExecution);
        }

        private static void RegisterBasicChannel(IBasicLocator locator)
        {
            // Follows the same steps as the Fapi channel, using the basic execution singleton.
            BasicHiCommandExecution basicHiCommandExecution = locator.Resolve<BasicHiCommandExecution>();
            var manager = locator.Resolve<IHiCommandExecutionManager>();
            manager.RegisterHiCommandExecution(basicHiCommandExecution);
        }
    }
}
