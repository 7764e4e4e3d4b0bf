/*
 * Registers the acoustic module's services as singletons in the service collection, then defers
 * the rest of the setup until the locator reports that it is initialized. The deferred callback
 * unsubscribes itself and then runs three steps that each resolve services from the locator. It
 * registers meta information, hooks the acoustic command execution into the execution manager and
 * marks the Acoustic channel as available, and finally registers the acoustic commands.
 */
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.HiCommands;
using Acoustic.Core.BusinessLayer.HiCommands.CommandFactory;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal;
using Acoustic.Core.Internal.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.MetaInformation;

namespace Acoustic.Core
{
    internal static class AcousticBase
    {
        public static void InitBase(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            // Each RegisterManySingleton call exposes one instance under both the interface and
            // the concrete type.
            collection.RegisterManySingleton<ToneGenerationParameters>(typeof(IToneGenerationParameters), typeof(ToneGenerationParameters));
            collection.RegisterManySingleton<AcousticTone>(typeof(IAcousticTone), typeof(AcousticTone));
            collection.RegisterSingleton<LowPassFilterGenerator>();
            collection.RegisterSingleton<PulseEncoder>();
            collection.RegisterSingleton<Utilities>();
            collection.RegisterSingleton<AcousticCommandExecution>();
            collection.RegisterSingleton<IHiCommandFactory<AcousticCommandBase>, AcousticHiCommandFactory>();
            collection.RegisterSingleton<AcousticHiCommandFactoryRegistration>();
            collection.RegisterSingleton<IArcWrapper, ArcWrapper>();
            collection.RegisterSingleton<IToneGenerationConfigurator, ToneGenerationConfigurator>();
            // The later steps resolve services, so they run from this callback once the locator is
            // initialized rather than during registration.
            basicLocator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);

            void OnLocatorIsInitialized(IBasicLocator locator)
            {
                // Unsubscribing first keeps later initialization notifications from repeating the
                // registrations.
                basicLocator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
                RegisterMetaInformation(locator);
                RegisterChannels(locator);
                RegisterAcousticCommands(locator);
            }
        }

        private static void RegisterAcousticCommands(IBasicLocator locator)
        {
            locator.Resolve<AcousticHiCommandFactoryRegistration>().RegisterAcousticCommands();
        }

        private static void RegisterChannels(IBasicLocator locator)
        {
            var hiCommandExecutionManager = locator.Resolve<IHiCommandExecutionManager>();
            var acousticCommandExecution = locator.Resolve<AcousticCommandExecution>();
            // The execution handler is registered before the channel is announced, so the channel
            // becomes available with its handler already in place.
            hiCommandExecutionManager.RegisterHiCommandExecution(acousticCommandExecution);
            locator.Resolve<IHiChannelManager>().RegisterChannelAvailability(HiCommandChannels.Acoustic);
        }

        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformation = locator.Resolve<IMetaInformationManager>();
            // The meta information is built from this class's own type.
            var metaInformationData = MetaInformationData.FromType(typeof(AcousticBase));
            metaInformation.RegisterInformation(metaInformationData);
        }
    }
}
