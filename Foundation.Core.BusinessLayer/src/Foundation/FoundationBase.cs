/*
 * Starts the foundation layer: stores the bootstrapper configuration, then registers the
 * platform-independent managers and services in the given service collection. Each one is added
 * through RegisterSingleton as an interface paired with its implementation. Init must run before
 * anything reads Configuration or asks the collection for these services.
 */
using Foundation.Core.BusinessLayer.Bootstrapper;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Execution;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Contracts;
using Foundation.Core.Internals.Parser;

namespace Foundation.Core
{
    /// <summary>
    /// Start of the foundation layer for the service-collection generation of the apps: registers
    /// the services that are the same on every platform. The platform layer registers its own
    /// afterwards (permissions, connectivity, environment information, ...).
    /// </summary>
    public static class FoundationBase
    {
        /// <summary>
        /// Null until Init runs; the setter is private, so only Init assigns it, and readers see
        /// the configuration from the latest Init call.
        /// </summary>
        public static FoundationBootstrapperConfiguration Configuration { get; private set; }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, FoundationBootstrapperConfiguration configuration = null)
        {
            // A null argument is replaced by a new default configuration, so Configuration is
            // never null after Init; it is set before any registration.
            Configuration = configuration ?? new FoundationBootstrapperConfiguration();

            // Written as BusinessLayer.HttpManager.HttpManager to name the class, because both a
            // BusinessLayer.HttpManager and a Manager.HttpManager namespace are imported.
            serviceCollection.RegisterSingleton<IHttpManager, BusinessLayer.HttpManager.HttpManager>();
            serviceCollection.RegisterSingleton<ISerializationService, SerializationService>();
            serviceCollection.RegisterSingleton<IMetaInformationManager, MetaInformationManager>();
            serviceCollection.RegisterSingleton<IDebugViewItemService, DebugViewItemService>();
            serviceCollection.RegisterSingleton<ILifecycleManager, LifecycleManager>();
            serviceCollection.RegisterSingleton<IInternalBrandParser, BrandParser>();
            serviceCollection.RegisterSingleton<IProgramNameLabelParser, ProgramNameLabelParser>();
            serviceCollection.RegisterSingleton<IFoundationConfigurationManager, FoundationConfigurationManager>();
            serviceCollection.RegisterSingleton<IProgramManager, ProgramManager>();
            serviceCollection.RegisterSingleton<IFirmwareVolumeManager, FirmwareVolumeManager>();
            serviceCollection.RegisterSingleton<IHiCommandExecutionManager, HiCommandExecutionManager>();
            serviceCollection.RegisterSingleton<IHiChannelManager, HiChannelManager>();
            serviceCollection.RegisterSingleton<IHiCommandQueue, HiCommandQueue>();
            // ActionExecutionManager keeps its per-key task chains in instance fields, so as long
            // as the collection keeps one instance for this registration, every user shares one
            // set of chains and same-key actions stay in order.
            serviceCollection.RegisterSingleton<IActionExecutionManager, ActionExecutionManager>();
            serviceCollection.RegisterSingleton<ILogEntryConfigurator, LogEntryConfigurator>();
            serviceCollection.RegisterSingleton<IFirmwareVersionCheck, FirmwareVersionCheck>();
        }
    }
}
