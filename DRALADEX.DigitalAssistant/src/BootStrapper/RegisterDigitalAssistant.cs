/*
 * Registers the digital assistant's services into a basic service collection in one of two modes.
 * The fake mode binds the manager and hearing system adapter to fake singletons. The normal mode
 * binds them, plus the type identifier and configuration manager, to real classes with plain
 * Register. Both modes then add the same shared singletons through RegisterDigitalAssistantBase.
 * The FAPI command method takes an already built locator, so it can only run after the container
 * is complete and its dependencies are resolvable.
 */
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.PayloadProcessing;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using DRALADEX.DigitalAssistant.Mocks.DigitalAssistant;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using Component.DigitalAssistant.Models;
using WSA.Foundation.Locator.Basic;
using Component.DigitalAssistant.Chat;
using Foundation.Core.BusinessLayer.Locator;

namespace DRALADEX.DigitalAssistant.BootStrapper
{
    [ExcludeFromCodeCoverage]
    public class RegisterDigitalAssistant
    {
        /// <summary>
        /// Fakes are registered as singletons, so every consumer of the manager or the adapter
        /// shares one fake object and sees the same state.
        /// </summary>
        public static void RegisterDigitalAssistantFakes(IBasicServiceCollection containerBuilder)
        {
            containerBuilder.RegisterSingleton<IDigitalAssistantManager, FakeDigitalAssistantManager>();
            containerBuilder.RegisterSingleton<IHearingSystemAdapter, FakeHearingSystemAdapter>();
            RegisterDigitalAssistantBase(containerBuilder);
        }

        /// <summary>
        /// Unlike the fake path, these four bindings use Register rather than RegisterSingleton, so
        /// their lifetime follows that method's behaviour rather than being fixed to one shared
        /// instance.
        /// </summary>
        public static void RegisterDigitalAssistantNormal(IBasicServiceCollection containerBuilder)
        {
            containerBuilder.Register<IHearingInstrumentTypeIdentifier, HearingInstrumentTypeIdentifier>();
            containerBuilder.Register<IDigitalAssistantManager, Configuration.DigitalAssistant.DigitalAssistantManager>();
            containerBuilder.Register<IDigitalAssistantConfigurationManager, DigitalAssistantConfigurationManager>();
            containerBuilder.Register<IHearingSystemAdapter, Wrapper.Adapter.HearingSystemAdapter>();
            RegisterDigitalAssistantBase(containerBuilder);
        }

        /// <summary>
        /// Maps the digital assistant's HiCommands to their FAPI commands in the FAPI command factory of the completed container.
        /// </summary>
        public static void RegisterDigitalAssistantBluetoothLeFapiCommands(Foundation.Core.BusinessLayer.Locator.IBasicLocator locator)
        {
            // The registration object is built only to call RegisterFapiCommands once. Both of its
            // dependencies are resolved from the locator, so the ParStore access and the FAPI
            // HiCommand factory must already be registered, or Resolve fails before any mapping
            // happens.
            new BusinessLayer.HiCommands.AppFapiHiCommandRegistration(
                locator.Resolve<BluetoothLE.Fapi.Core.ParStore.IParStoreAccess>(),
                locator.Resolve<Foundation.Core.BusinessLayer.HiCommands.CommandFactory.IHiCommandFactory<BluetoothLE.Fapi.Core.HiCommands.FapiHiCommandBase>>()).RegisterFapiCommands();
        }

        /// <summary>
        /// Shared by both modes, so a service added here exists whether fakes or real
        /// implementations are in use.
        /// </summary>
        private static void RegisterDigitalAssistantBase(IBasicServiceCollection containerBuilder)
        {
            containerBuilder.RegisterSingleton<ICloudPersistencyService, CloudPersistencyService>();
            containerBuilder.RegisterSingleton<IDigitalAssistantFacade, DigitalAssistantFacade>();
            containerBuilder.RegisterSingleton<IDigitalAssistantUsageTracker, DigitalAssistantUsageTracker>();
            containerBuilder.RegisterSingleton<IDialogGraphService, DialogGraphService>();
            containerBuilder.RegisterSingleton<IChatFacade, DialogEngineChatFacade>();
            containerBuilder.RegisterSingleton<DigitalAssistantChatContext>();
            containerBuilder.RegisterSingleton<DialogEngineService>();
            // DialogGraphService is registered both behind IDialogGraphService and as its own
            // concrete type, so it can be resolved either way.
            containerBuilder.RegisterSingleton<DialogGraphService>();
            containerBuilder.RegisterSingleton<MlBackendService>();
            // A single HttpClient object is handed to the container, so every consumer that
            // resolves HttpClient receives that same instance.
            containerBuilder.RegisterInstance(new HttpClient());
            containerBuilder.RegisterSingleton<AppContextInformationService>();
            // PayloadProcessor is the only shared registration not made as a singleton.
            containerBuilder.Register<PayloadProcessor>();
        }
    }
}
