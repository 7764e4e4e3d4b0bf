using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Execution;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Contracts;
using Foundation.Core.Internals.Parser;

namespace Foundation.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// Start of the foundation layer for the locator generation of the apps: the platform
    /// bootstrapper derives from it, adds its own services and fills in the platform steps.
    /// </summary>
    public abstract class FoundationBootstraperBase
    {
        /// <summary>
        /// Registers the services that are the same on every platform, each as one shared instance.
        /// The database managers use the SQLiteConnection the app registers.
        /// </summary>
        public virtual void RegisterFoundationClasses(ILocator locator)
        {
            locator.RegisterType<HttpManager.HttpManager>().As<IHttpManager>().SingleInstance();
            locator.RegisterType<SerializationService>().As<ISerializationService>().SingleInstance();
            locator.RegisterType<MetaInformationManager>().As<IMetaInformationManager>().SingleInstance();
            locator.RegisterType<DebugViewItemService>().As<IDebugViewItemService>().SingleInstance();
            locator.RegisterType<LifecycleManager>().As<ILifecycleManager>().SingleInstance();
            locator.RegisterType<BrandParser>().As<IInternalBrandParser>().As<IBrandParser>().SingleInstance();
            locator.RegisterType<ProgramNameLabelParser>().As<IProgramNameLabelParser>().SingleInstance();
            locator.RegisterType<FoundationConfigurationManager>().As<IFoundationConfigurationManager>().SingleInstance();
            locator.RegisterType<ProgramManager>().As<IProgramManager>().SingleInstance();
            locator.RegisterType<FirmwareVolumeManager>().As<IFirmwareVolumeManager>().SingleInstance();
            locator.RegisterType<EnvironmentInfoProvider>().As<EnvironmentInfoProvider>().As<IEnvironmentInfoProvider>().SingleInstance();
            locator.RegisterType<HiCommandExecutionManager>().As<IHiCommandExecutionManager>().SingleInstance();
            locator.RegisterType<HiChannelManager>().As<IHiChannelManager>().SingleInstance();
            locator.RegisterType<HiCommandQueue>().As<IHiCommandQueue>().SingleInstance();
            locator.RegisterType<ActionExecutionManager>().As<IActionExecutionManager>().SingleInstance();
            locator.RegisterType<LogEntryConfigurator>().As<ILogEntryConfigurator>().SingleInstance();
            locator.RegisterType<FirmwareVersionCheck>().As<IFirmwareVersionCheck>().SingleInstance();
        }

        /// <summary>
        /// Takes over the platform the app runs on; a null configuration keeps what is set.
        /// </summary>
        public virtual void InitializeFoundationLayer(FoundationBootstrapperConfiguration configuration)
        {
            if (configuration == null)
            {
                return;
            }

            AppData.ApplicationPlatform = configuration.ApplicationPlatform;
        }

        public abstract void InitializeFoundationDatabase();

        public abstract void InitializeFoundationManagers();

        public abstract void StartServerBackendCheck();
    }
}
